using System;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Asks for the password the selected clients are authorized with; with a title (the RDP
    /// window's "open account") it asks for an account as well. rtuAuthAccount() and
    /// rtuAuthPassword() give what was typed.
    /// </summary>
    public partial class DlgAuthentication : Form
    {
        public DlgAuthentication()
        {
            InitializeComponent();
            labelAccount.Visible = false;
            textAccount.Visible = false;
            labelPassword.Top = labelAccount.Top;
            textPassword.Top = textAccount.Top;
            buttonOK.Top -= 29;
            buttonCancel.Top -= 29;
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height - 29);
        }

        public DlgAuthentication(string strTitle)
        {
            InitializeComponent();
            this.Text = strTitle;
        }

        public string rtuAuthAccount()
        {
            return textAccount.Text.Trim();
        }

        public string rtuAuthPassword()
        {
            return textPassword.Text;
        }

        private void DlgAuthentication_Shown(object sender, EventArgs e)
        {
            if (textAccount.Visible)
                textAccount.Focus();
            else
                textPassword.Focus();
        }
    }
}
