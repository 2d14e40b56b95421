using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one remote application connection (ServerName, UserName, Password, Domain,
    /// RemoteProgram). OK writes into the caller's name array and dictionary, which rtuData1 and
    /// rtuData2 return.
    /// </summary>
    public partial class DlgRemoteApps : DlgConnectBase
    {
        public DlgRemoteApps()
            : this(new string[] { "", "RemoteApp", "", "" }, new Dictionary<string, string>())
        {
        }

        public DlgRemoteApps(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
            InitializeComponent();
            txt_RemoteApps_ConnectName.Text = cnntName[0];
            txt_RemoteApps_Computer.Text = Value("ServerName", "");
            txt_RemoteApps_Username.Text = Value("UserName", "");
            txt_RemoteApps_Password.Text = Value("Password", "");
            txt_RemoteApps_Domain.Text = Value("Domain", "");
            txt_RemoteApps_Program.Text = Value("RemoteProgram", "");
        }

        private void btn_RemoteApps_OK_Click(object sender, EventArgs e)
        {
            // Name, server and program are required; the first empty one gets the focus.
            if (!CheckFilled(txt_RemoteApps_ConnectName, txt_RemoteApps_Computer, txt_RemoteApps_Program))
                return;
            cnntName[0] = txt_RemoteApps_ConnectName.Text;
            cnntData["ServerName"] = txt_RemoteApps_Computer.Text;
            cnntData["UserName"] = txt_RemoteApps_Username.Text;
            cnntData["Password"] = txt_RemoteApps_Password.Text;
            cnntData["Domain"] = txt_RemoteApps_Domain.Text;
            cnntData["RemoteProgram"] = txt_RemoteApps_Program.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
