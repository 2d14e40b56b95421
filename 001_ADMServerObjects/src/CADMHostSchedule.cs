using System;
using System.Collections.Generic;
using System.Security;
using System.Text;
using System.Xml;

namespace ADM.ServerObjects
{
    /// <summary>
    /// The server's schedules (object 5): &lt;S I St D A W N L F/&gt;. A "ScheduleInfo" reply
    /// carries one schedule in full, with its clients as &lt;C&gt;MAC&lt;/C&gt; children, and sets
    /// EDITSCHEDULEEVENT for the edit dialog.
    /// </summary>
    public class CADMHostSchedule : CADMHostListObjects<ulong, CADMHostSchedule.t_schedule_info>
    {
        private int m_nEditScheduleEvent = 0;

        public CADMHostSchedule(ADMHost xADMHost)
            : base(xADMHost, (int)enumADMObjectID.ADM_SCHEDULE, "Query All Schedule", "S")
        {
        }

        public Dictionary<ulong, t_schedule_info> SCHEDULES
        {
            get { return m_mapList; }
        }

        public int EDITSCHEDULEEVENT
        {
            get { return m_nEditScheduleEvent; }
            set { m_nEditScheduleEvent = value; }
        }

        public int Send_QueryAllSchedule()
        {
            return Send_QueryAll();
        }

        public int DoRequestSelectedTaskAct(ADMHost xADMHost, string strAct, string strID)
        {
            return DoRequestSelectedTaskAct(xADMHost, strAct, new List<string>(new string[] { strID }));
        }

        public int DoRequestSelectedTaskAct(ADMHost xADMHost, string strAct, List<string> listID)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string strID in listID)
            {
                // Each ID is parsed as ulong before anything is sent, so a non-numeric ID throws
                // FormatException and only digits reach the XML.
                sb.AppendFormat("<S I=\"{0}\"/>", ulong.Parse(strID));
            }
            // strAct goes into the A attribute without escaping, so it must hold no quote or
            // ampersand; the request goes through the given host's schedule object, not
            // necessarily this one.
            return xADMHost.xSchedule.SendXml(string.Format("<AMS A=\"{0}\" O=\"5\">{1}</AMS>", strAct, sb));
        }

        /// <summary>
        /// "Add Schedule" (nScheduleID 0) or "Modify Schedule": the fields DlgSchedule edits and the
        /// clients the schedule runs on.
        /// </summary>
        public int Send_EditSchedule(ulong nScheduleID, string strDescription, string strAction, string strSchedule, string strParamFilename, List<string> listMAC)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string strMAC in listMAC)
            {
                sb.AppendFormat("<C>{0}</C>", SecurityElement.Escape(strMAC));
            }
            return SendXml(string.Format("<AMS A=\"{0}\" O=\"5\"><S {1}D=\"{2}\" A=\"{3}\" W=\"{4}\" F=\"{5}\">{6}</S></AMS>",
                nScheduleID == 0 ? "Add Schedule" : "Modify Schedule", nScheduleID == 0 ? "" : "I=\"" + nScheduleID + "\" ",
                SecurityElement.Escape(strDescription), SecurityElement.Escape(strAction), SecurityElement.Escape(strSchedule),
                SecurityElement.Escape(strParamFilename), sb));
        }

        public override void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
        {
            if (sAction == "ScheduleInfo")
            {
                XmlNode xNode = pxmlReply.SelectSingleNode("/AMS/S");
                if (xNode != null)
                {
                    t_schedule_info xInfo;
                    ulong nID = ulong.Parse(xNode.Attributes["I"].Value);
                    if (!m_mapList.TryGetValue(nID, out xInfo))
                    {
                        xInfo = new t_schedule_info();
                        m_mapList[nID] = xInfo;
                    }
                    m_blQueryAll = true;
                    SetInfo(xInfo, xNode);
                    // Clients are replaced, not merged, so a client dropped on the server
                    // disappears here too.
                    xInfo.listClients.Clear();
                    foreach (XmlNode xClient in xNode.SelectNodes("C"))
                    {
                        xInfo.listClients.Add(xClient.InnerText);
                    }
                    // Set last, once the info and its clients are complete; it stays 1 until
                    // EDITSCHEDULEEVENT is set back.
                    m_nEditScheduleEvent = 1;
                }
                return;
            }
            // Any other action goes to the base handler.
            base.ParseControlCommand(sAction, sError, pxmlReply);
        }

        protected override void SetInfo(t_schedule_info xInfo, XmlNode xNode)
        {
            xInfo.nScheduleID = ulong.Parse(Attr(xNode, "I", xInfo.nScheduleID.ToString()));
            // St is the state attribute, distinct from the element name S.
            xInfo.nState = int.Parse(Attr(xNode, "St", xInfo.nState.ToString()));
            xInfo.strDescription = Attr(xNode, "D", xInfo.strDescription);
            // m_Description is kept equal to strDescription after every update.
            xInfo.m_Description = xInfo.strDescription;
            xInfo.strAction = AttrA(xNode, xInfo.strAction);
            xInfo.strSchedule = Attr(xNode, "W", xInfo.strSchedule);
            xInfo.strNextTime = Attr(xNode, "N", xInfo.strNextTime);
            xInfo.strLastTime = Attr(xNode, "L", xInfo.strLastTime);
            xInfo.m_ParamFilename = Attr(xNode, "F", xInfo.m_ParamFilename);
        }

        public class t_schedule_info : t_state_info
        {
            public ulong nScheduleID = 0;
            public int nState = 0;
            public string strDescription = "";
            public string strAction = "";
            public string strSchedule = "";
            public string strNextTime = "";
            public string strLastTime = "";
            public string m_Description = "";
            public string m_ParamFilename = "";
            public List<string> listClients = new List<string>();
        }
    }
}
