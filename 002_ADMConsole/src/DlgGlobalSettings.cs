using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits the global ICA settings sent as Global/Cnnt Type="ICA": the names of the primary and
    /// two backup server groups (TcpGroupName1-3). Other keys pass through. OK writes into the
    /// dictionary it was given (a new one when none), which returnConfigData returns.
    /// </summary>
    public partial class DlgGlobalSettings : Form
    {
        private Dictionary<string, string> ConfigData;
        /// <summary>
        /// The caller's mode (1 from the connection manager); the page looks the same in every mode.
        /// </summary>
        private int nMode;

        public DlgGlobalSettings(Dictionary<string, string> ConfigData, int nMode)
        {
            this.ConfigData = (ConfigData != null) ? ConfigData : new Dictionary<string, string>();
            this.nMode = nMode;
            InitializeComponent();
            txt_Global_TcpGroupName1.Text = Value("TcpGroupName1", "Primary 1");
            txt_Global_TcpGroupName2.Text = Value("TcpGroupName2", "Backup 1");
            txt_Global_TcpGroupName3.Text = Value("TcpGroupName3", "Backup 2");
        }

        private string Value(string strKey, string strDefault)
        {
            return ConfigData.ContainsKey(strKey) ? ConfigData[strKey] : strDefault;
        }

        public Dictionary<string, string> returnConfigData()
        {
            return ConfigData;
        }

        private void btn_Global_OK_Click(object sender, EventArgs e)
        {
            foreach (TextBox txt in new TextBox[] { txt_Global_TcpGroupName1, txt_Global_TcpGroupName2, txt_Global_TcpGroupName3 })
            {
                if (txt.Text.Length == 0)
                {
                    this.ActiveControl = txt;
                    MessageBox.Show("Parameter can not be empty.");
                    return;
                }
            }
            ConfigData["TcpGroupName1"] = txt_Global_TcpGroupName1.Text;
            ConfigData["TcpGroupName2"] = txt_Global_TcpGroupName2.Text;
            ConfigData["TcpGroupName3"] = txt_Global_TcpGroupName3.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
