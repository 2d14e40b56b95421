using System;
using System.Windows.Forms;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    /// <summary>
    /// A client's screen through VNC: the viewer is pointed at the client's IP on the VNC port
    /// (the server has asked the client to start its VNC server, DocClients' VNC Viewer).
    /// </summary>
    public partial class CDocVNC : DockContent
    {
        public const int VNC_PORT = 5900;
        public ADMConsole m_xConsole;
        public ADM.ServerObjects.CADMHostClients.t_client_info m_xClientInfo = null;
        public ADM.ServerObjects.ADMHost m_xADMHost = null;

        public CDocVNC(ADMConsole xConsole, ADM.ServerObjects.ADMHost xADMHost, ADM.ServerObjects.CADMHostClients.t_client_info xClientInfo)
        {
            m_xConsole = xConsole;
            m_xADMHost = xADMHost;
            m_xClientInfo = xClientInfo;

            InitializeComponent();
            VNCCtrl.Connect(xClientInfo.IP, VNC_PORT);
            Text = "VNC - " + xClientInfo.NAME + " (" + xClientInfo.IP + ")";
        }

        private void CDocVNC_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                m_xConsole.m_listDocVNC.Remove(this);
            }
            catch (Exception ec)
            {
                String szErr = ec.ToString();
                new ErrorControl("CloseVNC", szErr);
            }
        }
    }
}
