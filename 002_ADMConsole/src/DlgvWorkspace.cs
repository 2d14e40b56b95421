/*
 * Loads the caller's name array and option dictionary into the boxes; on OK it checks the required
 * boxes, writes every box back into those same objects and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one vWorkspace Connector connection (ServerName, UserName, Password, Domain). OK writes into
    /// the caller's name array and dictionary; the connection manager reads nothing back and relies
    /// on that.
    /// </summary>
    public partial class DlgvWorkspace : DlgConnectBase
    {
        /// <summary>
        /// A new connection: slot 1 holds the type "vWorkspace-connector" and the other slots start
        /// empty.
        /// </summary>
        public DlgvWorkspace()
            : this(new string[] { "", "vWorkspace-connector", "", "" }, new Dictionary<string, string>())
        {
        }

        public DlgvWorkspace(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
            InitializeComponent();
            txt_vWorkspace_ConnectName.Text = cnntName[0];
            // A key missing from the dictionary shows as an empty box.
            txt_vWorkspace_Computer.Text = Value("ServerName", "");
            txt_vWorkspace_Username.Text = Value("UserName", "");
            txt_vWorkspace_Password.Text = Value("Password", "");
            txt_vWorkspace_Domain.Text = Value("Domain", "");
        }

        private void btn_vWorkspace_OK_Click(object sender, EventArgs e)
        {
            // Name and server are required; when one is empty, nothing is written and the dialog
            // stays open.
            if (!CheckFilled(txt_vWorkspace_ConnectName, txt_vWorkspace_Computer))
                return;
            cnntName[0] = txt_vWorkspace_ConnectName.Text;
            // Each key is overwritten or added, and keys not written here stay as they were.
            cnntData["ServerName"] = txt_vWorkspace_Computer.Text;
            cnntData["UserName"] = txt_vWorkspace_Username.Text;
            cnntData["Password"] = txt_vWorkspace_Password.Text;
            cnntData["Domain"] = txt_vWorkspace_Domain.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
