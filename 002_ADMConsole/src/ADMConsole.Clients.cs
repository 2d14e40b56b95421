using System.Collections.Generic;
using ADM.ServerObjects;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    /// <summary>
    /// The client lists (one document per group of a server) and the RDP and VNC windows of a
    /// client; each document removes itself from its list when it closes.
    /// </summary>
    public partial class ADMConsole
    {
        public List<DocClients> m_listDocClients = new List<DocClients>();
        public List<CDocRDP> m_listDocRDP = new List<CDocRDP>();
        public List<CDocVNC> m_listDocVNC = new List<CDocVNC>();

        public void ShowGroupList(ADMHost xHost, CADMHostGroups.t_group_info xGroupInfo)
        {
            foreach (DocClients xDoc in m_listDocClients)
            {
                if (xDoc.m_xADMHost == xHost && xDoc.m_xGroupInfo.nGroupID == xGroupInfo.nGroupID)
                {
                    xDoc.Activate();
                    return;
                }
            }

            DocClients xNewDoc = new DocClients(xHost.HostName + " - " + xGroupInfo.strGroupName, xHost, xGroupInfo);
            m_listDocClients.Add(xNewDoc);
            xNewDoc.Show(dockPanel, DockState.Document);
        }

        /// <summary>
        /// The group is gone: its client lists close.
        /// </summary>
        public void CloseDocumentsByHostGroup(ADMHost xHost, CADMHostGroups.t_group_info xGroupInfo)
        {
            foreach (DocClients xDoc in new List<DocClients>(m_listDocClients))
            {
                if (xDoc.m_xADMHost == xHost && xDoc.m_xGroupInfo.nGroupID == xGroupInfo.nGroupID)
                {
                    xDoc.Close();
                }
            }
        }

        /// <summary>
        /// A remote desktop to the client; the document asks for the account first.
        /// </summary>
        public void ShowDocRDP(ADMHost xHost, CADMHostClients.t_client_info xClientInfo)
        {
            foreach (CDocRDP xDoc in m_listDocRDP)
            {
                if (xDoc.m_xADMHost == xHost && xDoc.m_xClientInfo.MAC == xClientInfo.MAC)
                {
                    xDoc.Activate();
                    return;
                }
            }

            CDocRDP xNewDoc = new CDocRDP(this, xHost, xClientInfo);
            m_listDocRDP.Add(xNewDoc);
            xNewDoc.Show(dockPanel, DockState.Document);
        }

        public void ShowDocVNC(ADMHost xHost, CADMHostClients.t_client_info xClientInfo)
        {
            foreach (CDocVNC xDoc in m_listDocVNC)
            {
                if (xDoc.m_xADMHost == xHost && xDoc.m_xClientInfo.MAC == xClientInfo.MAC)
                {
                    xDoc.Activate();
                    return;
                }
            }

            CDocVNC xNewDoc = new CDocVNC(this, xHost, xClientInfo);
            m_listDocVNC.Add(xNewDoc);
            xNewDoc.Show(dockPanel, DockState.Document);
        }
    }
}
