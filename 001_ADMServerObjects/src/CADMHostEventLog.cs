using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace ADM.ServerObjects
{
    /// <summary>
    /// The server's events (object 8), or with a null host the console's own events.
    /// &lt;E I Y C N D W M M2/&gt;: Y type, C client MAC, N client name, D "yyyy-MM-dd HH:mm:ss",
    /// W owner, M and M2 messages.
    /// </summary>
    public class CADMHostEventLog : CADMHostListObjects<UInt64, CADMHostEventLog.t_event_info>
    {
        private UInt64 m_nLocalEventID = 0;

        public CADMHostEventLog(ADMHost xADMHost)
            : base(xADMHost, (int)enumADMObjectID.ADM_EVENTLOG, "Query All Event", "E")
        {
        }

        public Dictionary<UInt64, t_event_info> EVENTS
        {
            get { return m_mapList; }
        }

        public int Send_QueryAllEvent()
        {
            return Send_QueryAll();
        }

        public void AddEvent(enumEventType nEventType, string sMessage)
        {
            t_event_info xInfo = new t_event_info();
            xInfo.nEventType = nEventType;
            xInfo.sEventMessage = sMessage;
            xInfo.sEventOwner = "Console";
            // Pre-increment, so the first local event gets ID 1 and IDs only grow.
            m_mapList[++m_nLocalEventID] = xInfo;
        }

        protected override void SetInfo(t_event_info xInfo, XmlNode xNode)
        {
            // A missing Y keeps the current type; a non-numeric Y makes int.Parse throw.
            xInfo.nEventType = (enumEventType)int.Parse(Attr(xNode, "Y", ((int)xInfo.nEventType).ToString()));
            xInfo.sEventClientMAC = Attr(xNode, "C", xInfo.sEventClientMAC);
            xInfo.sEventClientName = Attr(xNode, "N", xInfo.sEventClientName);
            xInfo.sEventOwner = Attr(xNode, "W", xInfo.sEventOwner);
            xInfo.sEventMessage = Attr(xNode, "M", xInfo.sEventMessage);
            xInfo.sEventMessage2 = Attr(xNode, "M2", xInfo.sEventMessage2);
            // Without D the time stays as it was, at first the moment the info was created; any
            // layout other than the exact format throws FormatException.
            if (xNode.Attributes["D"] != null)
            {
                xInfo.dtEventTime = DateTime.ParseExact(xNode.Attributes["D"].Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        public class t_event_info : t_state_info
        {
            public enumEventType nEventType = enumEventType.NONE;
            /// <summary>
            /// Creation time stands until a D attribute arrives.
            /// </summary>
            public DateTime dtEventTime = DateTime.Now;
            public string sEventClientMAC = "";
            public string sEventClientName = "";
            public string sEventOwner = "";
            public string sEventMessage = "";
            public string sEventMessage2 = "";
        }
    }
}
