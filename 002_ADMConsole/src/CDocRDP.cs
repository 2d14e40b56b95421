/*
 * Shows a remote desktop session to one client as a dockable document tab. The constructor points
 * the embedded desktop control at the client's IP address and asks for an account and password. It
 * connects only when that dialog returns OK. Closing the tab removes it from the console's
 * m_listDocRDP, so the console's list holds only open sessions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    public partial class CDocRDP : DockContent
    {
        public ADMConsole m_xConsole;
        public ADM.ServerObjects.CADMHostClients.t_client_info m_xClientInfo = null;
        public ADM.ServerObjects.ADMHost m_xADMHost = null;

        public CDocRDP(ADMConsole xConsole, ADM.ServerObjects.ADMHost xADMHost,ADM.ServerObjects.CADMHostClients.t_client_info xClientInfo)
        {
            m_xConsole = xConsole;
            m_xADMHost = xADMHost;
            m_xClientInfo = xClientInfo;

            // RDPCtrl only exists after InitializeComponent, so the server, user name and password
            // must be set after this call.
            InitializeComponent();
            RDPCtrl.Server = xClientInfo.IP;
            DlgAuthentication xDlg = new DlgAuthentication("open account");
            xDlg.ShowDialog();
            if (xDlg.DialogResult == DialogResult.OK)
            {
                RDPCtrl.UserName = xDlg.rtuAuthAccount();
                // The password is set through the control's non-scriptable interface taken from
                // GetOcx, not through an RDPCtrl property; it has to be in place before Connect.
                MSTSCLib.IMsTscNonScriptable lx = (MSTSCLib.IMsTscNonScriptable)RDPCtrl.GetOcx();
                lx.ClearTextPassword = xDlg.rtuAuthPassword();
                RDPCtrl.Connect();
                Text = RDPCtrl.Server;
            }
        }
        private void CDocRDP_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The loop stops as soon as this instance is removed, so the enumerator never
                // advances over the changed collection. Any exception goes to ErrorControl under
                // "CloseRDP" and is not rethrown.
                foreach (CDocRDP xChild in m_xConsole.m_listDocRDP)
                {
                    if (xChild == this)
                    {
                        m_xConsole.m_listDocRDP.Remove(xChild);
                        break;
                    }
                }
            }
            catch(Exception ec)
            {
                String szErr = ec.ToString();
                new ErrorControl("CloseRDP",szErr);
            }
        }
    }
}
