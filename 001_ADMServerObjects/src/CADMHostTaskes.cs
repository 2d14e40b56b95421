using System;
using System.Collections.Generic;
using System.Xml;

namespace ADM.ServerObjects
{
    /// <summary>
    /// The server's tasks (object 6), or with a null host the console's own tasks (one per host
    /// connection loop). Server tasks: &lt;T I A M R S B E/&gt;, B and E hex FILETIMEs.
    /// </summary>
    public class CADMHostTaskes : CADMHostListObjects<UInt64, CADMHostTaskes.t_task_info>
    {
        private UInt64 m_nLocalTaskID = 0;

        public CADMHostTaskes(ADMHost xADMHost)
            : base(xADMHost, (int)enumADMObjectID.ADM_TASK, "Query All Task", "T")
        {
        }

        public Dictionary<UInt64, t_task_info> TASKES
        {
            get { return m_mapList; }
        }

        public int Send_QueryAllTask()
        {
            return Send_QueryAll();
        }

        public void AddTask(t_task_info xTaskInfo)
        {
            // Pre-increment, so local task IDs start at 1 and only grow.
            m_mapList[++m_nLocalTaskID] = xTaskInfo;
        }

        protected override void SetInfo(t_task_info xInfo, XmlNode xNode)
        {
            xInfo.strAction = AttrA(xNode, xInfo.strAction);
            xInfo.strMessage = Attr(xNode, "M", xInfo.strMessage);
            xInfo.strRunning = Attr(xNode, "R", xInfo.strRunning);
            xInfo.strState = Attr(xNode, "S", xInfo.strState);
            // B and E are hex; when one is missing, the current value goes through ToString("X")
            // and back, so it is kept, negatives included; for example "FF" gives 255.
            xInfo.ftStart = Convert.ToInt64(Attr(xNode, "B", xInfo.ftStart.ToString("X")), 16);
            xInfo.ftFinish = Convert.ToInt64(Attr(xNode, "E", xInfo.ftFinish.ToString("X")), 16);
        }

        public class t_task_info : t_state_info
        {
            /// <summary>
            /// Starts as the creation time in FILETIME form; ftFinish stays 0 until an E attribute
            /// sets it.
            /// </summary>
            public long ftStart = DateTime.Now.ToFileTime();
            public long ftFinish = 0;
            public string strAction = "";
            public string strMessage = "";
            public string strRunning = "";
            public string strState = "";

            public string Action1
            {
                // These setters call setChanged; assigning the fields directly does not.
                set { strAction = value; setChanged(); }
            }

            public string Message
            {
                set { strMessage = value; setChanged(); }
            }
        }
    }
}
