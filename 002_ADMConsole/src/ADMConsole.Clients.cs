using System.Collections.Generic;
using ADM.ServerObjects;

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
            ShowDocument(m_listDocClients, xDoc => xDoc.m_xADMHost == xHost && xDoc.m_xGroupInfo.nGroupID == xGroupInfo.nGroupID,
                () => new DocClients(xHost.HostName + " - " + xGroupInfo.strGroupName, xHost, xGroupInfo));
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
            ShowDocument(m_listDocRDP, xDoc => xDoc.m_xADMHost == xHost && xDoc.m_xClientInfo.MAC == xClientInfo.MAC,
                () => new CDocRDP(this, xHost, xClientInfo));
        }

        public void ShowDocVNC(ADMHost xHost, CADMHostClients.t_client_info xClientInfo)
        {
            ShowDocument(m_listDocVNC, xDoc => xDoc.m_xADMHost == xHost && xDoc.m_xClientInfo.MAC == xClientInfo.MAC,
                () => new CDocVNC(this, xHost, xClientInfo));
        }
    }
}
