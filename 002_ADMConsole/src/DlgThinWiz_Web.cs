using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one web browser connection (type "WEB": URL, HomePage, KioskMode, FullScreen). Like the
    /// other ThinWiz dialogs, mode 1 fixes the name to "default" and shows the auto startup and
    /// shutdown boxes. OK writes into the caller's name array and dictionary, which
    /// Get_Web_rtuData1 and Get_Web_rtuData2 return.
    /// </summary>
    public partial class DlgThinWiz_Web : Form
    {
        int nThinWizMode = 0;
        private string[] cnntName;
        private Dictionary<string, string> cnntData;

        public DlgThinWiz_Web(int nMode = 0)
            : this(new string[] { "", "WEB", "", "" }, new Dictionary<string, string>(), nMode)
        {
        }

        public DlgThinWiz_Web(string[] cnntName, Dictionary<string, string> cnntData, int nMode = 0)
        {
            nThinWizMode = nMode;
            this.cnntName = cnntName;
            this.cnntData = cnntData;
            InitializeComponent();
            if (nThinWizMode == 1)
            {
                txt_Web_ConnectName.Enabled = false;
                txt_Web_ConnectName.Text = "default";
            }
            else
            {
                chk_Web_Autostartup.Visible = false;
                chk_Web_Autoshutdown.Visible = false;
            }
            if (cnntName[0].Length != 0)
                txt_Web_ConnectName.Text = cnntName[0];
            // An array with three slots (no shutdown slot) is read and written as far as it goes.
            chk_Web_Autostartup.Checked = cnntName[2].Length != 0;
            chk_Web_Autoshutdown.Checked = cnntName.Length > 3 && cnntName[3].Length != 0;
            txt_Web_URL.Text = cnntData.ContainsKey("URL") ? cnntData["URL"] : "http://";
            txt_Web_HomePage.Text = cnntData.ContainsKey("HomePage") ? cnntData["HomePage"] : "";
            chk_Web_KioskMode.Checked = cnntData.ContainsKey("KioskMode") && cnntData["KioskMode"] == "1";
            chk_Web_FullScreen.Checked = !cnntData.ContainsKey("FullScreen") || cnntData["FullScreen"] == "1";
        }

        public bool check_Web_Data()
        {
            bool bRtn = true;
            if (txt_Web_ConnectName.Text.Length == 0)
            {
                bRtn = false;
                this.ActiveControl = txt_Web_ConnectName;
            }
            else if (txt_Web_URL.Text.Length == 0)
            {
                bRtn = false;
                this.ActiveControl = txt_Web_URL;
            }
            if (!bRtn)
            {
                MessageBox.Show("Parameter can not be empty.");
            }
            return bRtn;
        }

        public string[] Get_Web_rtuData1()
        {
            return cnntName;
        }

        public Dictionary<string, string> Get_Web_rtuData2()
        {
            return cnntData;
        }

        private void btn_Web_OK_Click(object sender, EventArgs e)
        {
            if (!check_Web_Data())
                return;
            cnntName[0] = txt_Web_ConnectName.Text;
            // The startup slots change only where their boxes are shown; other modes keep them.
            if (nThinWizMode == 1)
            {
                cnntName[2] = chk_Web_Autostartup.Checked ? "0" : "";
                if (cnntName.Length > 3)
                    cnntName[3] = chk_Web_Autoshutdown.Checked ? "0" : "";
            }
            cnntData["URL"] = txt_Web_URL.Text;
            cnntData["HomePage"] = txt_Web_HomePage.Text;
            cnntData["KioskMode"] = chk_Web_KioskMode.Checked ? "1" : "0";
            cnntData["FullScreen"] = chk_Web_FullScreen.Checked ? "1" : "0";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
