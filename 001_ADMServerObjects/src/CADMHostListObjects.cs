using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ADM.ServerObjects
{
    /// <summary>
    /// Normal / Changed / Deleted state of one list entry, as t_client_info and t_file_info keep
    /// it. A new entry starts Changed so the windows show it once.
    /// </summary>
    public class t_state_info
    {
        private enum enumState { Normarl = 0, Changed = 1, Deleted = 2 };

        private enumState m_nState = enumState.Changed;

        public bool isDeleted() { return (m_nState == enumState.Deleted); }
        public void setDeleted() { m_nState = enumState.Deleted; }
        public bool isChanged() { return (m_nState == enumState.Changed || m_nState == enumState.Deleted); }
        public void setChanged() { m_nState = enumState.Changed; }
        public void resetChanged() { m_nState = enumState.Normarl; }
    }

    /// <summary>
    /// The list part shared by the group, task, event, FTP transfer and schedule handlers: a
    /// "Query All" reply updates the entries it lists, adds the new ones and deletes the others,
    /// an "Update" reply applies A="N",
    /// "C" (only the attributes given) or "D" to each element, keyed by the I attribute; an
    /// element's own A attribute then comes in Ac.
    /// </summary>
    public class CADMHostListObjects<TKey, TInfo> : CADMHostObjects where TInfo : t_state_info, new()
    {
        public ADMHost m_xADMHost = null;
        protected Dictionary<TKey, TInfo> m_mapList = new Dictionary<TKey, TInfo>();
        private int m_nObjectID;
        private string m_sQueryAll;
        private string m_sTag;
        private DateTime m_timeLastSend_QueryAll = new DateTime(0);
        /// <summary>
        /// True while a Query All reply is applied, false for an Update.
        /// </summary>
        protected bool m_blQueryAll = false;

        public CADMHostListObjects(ADMHost xADMHost, int nObjectID, string sQueryAll, string sTag)
        {
            m_xADMHost = xADMHost;
            m_nObjectID = nObjectID;
            m_sQueryAll = sQueryAll;
            m_sTag = sTag;
        }

        /// <summary>
        /// Copies the attributes present on the element into the entry.
        /// </summary>
        protected virtual void SetInfo(TInfo xInfo, XmlNode xNode)
        {
        }

        protected virtual TKey GetKey(string sID)
        {
            return (TKey)Convert.ChangeType(sID, typeof(TKey));
        }

        public int Purge()
        {
            List<TKey> listDelete = new List<TKey>();
            foreach (KeyValuePair<TKey, TInfo> pair in m_mapList)
            {
                if (pair.Value.isDeleted())
                {
                    listDelete.Add(pair.Key);
                }
            }
            foreach (TKey key in listDelete)
            {
                m_mapList.Remove(key);
            }
            return 0;
        }

        /// <summary>
        /// Asks for the whole list, at most once every 2 seconds, when the host is logged on.
        /// </summary>
        protected int Send_QueryAll()
        {
            int nRetu = 0;
            if ((DateTime.Now - m_timeLastSend_QueryAll).TotalSeconds <= 2)
                return nRetu;
            try
            {
                if (m_xADMHost != null && m_xADMHost.getCnntStatus == enumCnntStatus.Connected)
                {
                    nRetu = SendXml(string.Format("<AMS A=\"{0}\" O=\"{1}\"/>", m_sQueryAll, m_nObjectID));
                    m_timeLastSend_QueryAll = DateTime.Now;
                }
            }
            catch (Exception e)
            {
                e.ToString();
                nRetu = -1;
            }
            return nRetu;
        }

        /// <summary>
        /// Sends one NUL-ended AMS request when the socket is connected: 1 sent, -1 not.
        /// </summary>
        protected int SendXml(string sXml)
        {
            if (m_xADMHost.AdminSocket == null || m_xADMHost.AdminSocket.CnntStatus != enumCnntStatus.Connected)
                return -1;
            byte[] arrayBytes = Encoding.UTF8.GetBytes(sXml + "\0");
            m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length);
            return 1;
        }

        public override void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
        {
            if (sError != null && sError.Length > 0)
            {
                MessageBox.Show(String.Format("Action: {0} \n Error:{1}", sAction, sError), "ADM Console",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            bool blQueryAll = (sAction == m_sQueryAll);
            m_blQueryAll = blQueryAll;
            if (!blQueryAll && sAction != "Update")
                return;

            // On a Query All an entry that comes back keeps its object and is updated in place;
            // those missing from the reply are deleted after the loop.
            Dictionary<TKey, TInfo> mapOld = new Dictionary<TKey, TInfo>();
            if (blQueryAll)
            {
                mapOld = new Dictionary<TKey, TInfo>(m_mapList);
                m_mapList.Clear();
            }

            foreach (XmlNode xNode in pxmlReply.SelectNodes("/AMS/" + m_sTag))
            {
                try
                {
                    TKey key = GetKey(xNode.Attributes["I"].Value);
                    XmlAttribute xChange = xNode.Attributes["A"];
                    string sChange = (blQueryAll || xChange == null) ? "N" : xChange.Value;
                    TInfo xInfo;

                    if (sChange == "D")
                    {
                        if (m_mapList.TryGetValue(key, out xInfo))
                            xInfo.setDeleted();
                    }
                    else if ((sChange == "C" && m_mapList.TryGetValue(key, out xInfo)) || mapOld.TryGetValue(key, out xInfo))
                    {
                        SetInfo(xInfo, xNode);
                        xInfo.setChanged();
                        m_mapList[key] = xInfo;
                        mapOld.Remove(key);
                    }
                    else
                    {
                        xInfo = new TInfo();
                        SetInfo(xInfo, xNode);
                        m_mapList[key] = xInfo;
                    }
                }
                catch (Exception e)
                {
                    e.ToString();
                }
            }
            foreach (TInfo xOld in mapOld.Values)
            {
                xOld.setDeleted();
            }
        }

        /// <summary>
        /// The entry's own A attribute: in an Update, A is the change flag, so it comes in Ac.
        /// </summary>
        protected string AttrA(XmlNode xNode, string sOld)
        {
            return Attr(xNode, m_blQueryAll ? "A" : "Ac", sOld);
        }

        protected static string Attr(XmlNode xNode, string sName, string sOld)
        {
            XmlAttribute xAttr = xNode.Attributes[sName];
            return (xAttr == null) ? sOld : xAttr.Value;
        }
    }
}
