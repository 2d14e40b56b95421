using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one 2X Client connection (ServerName, UserName, Password, Domain). OK writes into
    /// the caller's name array and dictionary; the connection manager reads nothing back and relies
    /// on that.
    /// </summary>
    public partial class Dlg2X : DlgConnectBase
    {
        public Dlg2X()
            : this(new string[] { "", "TWOX", "", "" }, new Dictionary<string, string>())
        {
        }

        public Dlg2X(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
            InitializeComponent();
            txt_2X_ConnectName.Text = cnntName[0];
            txt_2X_Computer.Text = Value("ServerName", "");
            txt_2X_Username.Text = Value("UserName", "");
            txt_2X_Password.Text = Value("Password", "");
            txt_2X_Domain.Text = Value("Domain", "");
        }

        private void btn_2X_OK_Click(object sender, EventArgs e)
        {
            if (!CheckFilled(txt_2X_ConnectName, txt_2X_Computer))
                return;
            cnntName[0] = txt_2X_ConnectName.Text;
            cnntData["ServerName"] = txt_2X_Computer.Text;
            cnntData["UserName"] = txt_2X_Username.Text;
            cnntData["Password"] = txt_2X_Password.Text;
            cnntData["Domain"] = txt_2X_Domain.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
