using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one VNC connection (ServerName, Port, Password, ViewOnly). The password row shows only
    /// after SetSupportVNCPassword(true); otherwise Password is left as it was. OK writes into the
    /// caller's name array and dictionary, which rtuData1 and rtuData2 return.
    /// </summary>
    public partial class DlgVNC : DlgConnectBase
    {
        private bool blSupportVNCPassword = false;

        public DlgVNC()
            : this(new string[] { "", "VNC", "", "" }, new Dictionary<string, string>())
        {
        }

        public DlgVNC(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
            InitializeComponent();
            int nPort;
            txt_VNC_ConnectName.Text = cnntName[0];
            txt_VNC_Computer.Text = Value("ServerName", "");
            num_VNC_Port.Value = (int.TryParse(Value("Port", ""), out nPort) && nPort > 0 && nPort < 65536) ? nPort : 5900;
            txt_VNC_Password.Text = Value("Password", "");
            chk_VNC_ViewOnly.Checked = Value("ViewOnly", "0") == "1";
            SetSupportVNCPassword(false);
        }

        public void SetSupportVNCPassword(bool blState = true)
        {
            blSupportVNCPassword = blState;
            label4.Visible = blState;
            txt_VNC_Password.Visible = blState;
        }

        private void btn_VNC_OK_Click(object sender, EventArgs e)
        {
            if (!CheckFilled(txt_VNC_ConnectName, txt_VNC_Computer))
                return;
            cnntName[0] = txt_VNC_ConnectName.Text;
            cnntData["ServerName"] = txt_VNC_Computer.Text;
            cnntData["Port"] = ((int)num_VNC_Port.Value).ToString();
            if (blSupportVNCPassword)
                cnntData["Password"] = txt_VNC_Password.Text;
            cnntData["ViewOnly"] = chk_VNC_ViewOnly.Checked ? "1" : "0";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
