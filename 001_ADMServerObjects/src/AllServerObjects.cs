using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;


namespace ADM.ServerObjects
{
	/// <summary>
	/// Each instance gets a new GUID string at construction and an AutoResetEvent that starts
	/// unsignaled, so a WaitOne on it blocks until Set is called.
	/// </summary>
	public class t_send_ticket
	{
		public XmlDocument xmlReply;
		public string sReplyTaskID;
		public string sTrcket = Guid.NewGuid().ToString();
		public AutoResetEvent xAutoResetEvent = new AutoResetEvent(false);
	}

    /// <summary>
    /// Holds the host list, the broadcast servers and the local task and event logs, and starts or
    /// stops them together; hosts added while the server is started are started at once.
    /// </summary>
    public class ADMServerObjects
    {
        /// <summary>
        /// The finalizer only drops references and stops nothing; stopping is up to nStop or
        /// MyFreeAll.
        /// </summary>
        ~ADMServerObjects()
        {
            m_listHost = null;
            m_xBroadcastServers = null;

        }

        public List<ADMHost> AllHost
        {
            get { return m_listHost; }
        }
        public COptions xOptions
        {
            get { return m_xOptions; }
        }

        /// <summary>
        /// Searched linearly by exact HostIP string, and no locking is shown around it.
        /// </summary>
        public List<ADMHost> m_listHost = new List<ADMHost>();
        public ADMBroadcastServers m_xBroadcastServers;
        /// <summary>
        /// Each host's task info is registered here when the host is created, so the host also
        /// appears as a local task.
        /// </summary>
        public CADMHostTaskes m_xLocalTaskes = new CADMHostTaskes(null);
        public CADMHostEventLog m_xLocalEvents = new CADMHostEventLog(null);
        /// <summary>
        /// Set by nStart and cleared by nStop; GetHostByIP, AddHost and LoadServerList read it to
        /// decide whether to start a new host immediately.
        /// </summary>
        public bool blServerStarted = false;
        public COptions m_xOptions = null;

        public ADMServerObjects(COptions xOptions)
        {
            m_xOptions = xOptions;
            // The broadcast servers get a back-reference to this object.
            m_xBroadcastServers = new ADMBroadcastServers(this);
        }

        /// <summary>
        /// Stops the broadcast servers with waiting, stops every host without waiting, then empties
        /// the list; task infos are not marked deleted here.
        /// </summary>
        private int MyFreeAll()
        {
            m_xBroadcastServers.stop(true);

            // The count is captured once, which holds because nothing is added or removed inside
            // the loop.
            for (int i = m_listHost.Count, j = 0; j < i; j++)
            {
                ADMHost xADMHost = m_listHost[j];

                xADMHost.stop(false);
                m_listHost[j] = null;
            }
            m_listHost.Clear();

            return 1;
        }
        /// <summary>
        /// Returns the first host whose HostIP equals sHostIP exactly; on a miss it returns null
        /// unless blCreate is true, in which case it builds a host with port 0 and null
        /// credentials.
        /// </summary>
        public ADMHost GetHostByIP(string sHostIP, bool blCreate)
        {
            ADMHost xADMHost = null;
            for (int i = m_listHost.Count, j = 0; j < i; j++)
            {
                if (m_listHost[j].HostIP == sHostIP)
                {
                    xADMHost = m_listHost[j];
                    break;
                }
            }
            if (xADMHost == null)
            {
                if (blCreate)
                {
                    CADMHostTaskes.t_task_info t_TaskInfo = new CADMHostTaskes.t_task_info();
                    // The label is set before the host exists, so it can only use the given IP.
                    t_TaskInfo.Action1 = "Host(" + sHostIP + ")";

                    xADMHost = new ADMHost(this, t_TaskInfo, sHostIP, 0, null, null);

                    m_listHost.Add(xADMHost);
                    m_xLocalTaskes.AddTask(t_TaskInfo);
                    if (blServerStarted)
                    {
                        xADMHost.start(false);
                    }

                }
            }
            return xADMHost;
        }

        /// <summary>
        /// A duplicate IP returns the existing host unchanged, so the new port and credentials are
        /// ignored.
        /// </summary>
        public ADMHost AddHost(string sHostIP, int nPort, string sUsername, string sPassword)
        {
            ADMHost xADMHostResult = null;
            foreach (ADMHost xADMHost in m_listHost)
            {
                if (xADMHost.HostIP == sHostIP)
                {
                    xADMHostResult = xADMHost;
                    break;
                }
            }
            if (xADMHostResult == null)
            {
                CADMHostTaskes.t_task_info t_TaskInfo = new CADMHostTaskes.t_task_info();
                xADMHostResult = new ADMHost(this, t_TaskInfo, sHostIP, nPort, sUsername, sPassword);

                // The label is set after construction so it can include HostName and HostIP read
                // from the new host.
                t_TaskInfo.Action1 = "Host(" + xADMHostResult.HostName + " " + xADMHostResult.HostIP + ")";

                m_listHost.Add(xADMHostResult);
                m_xLocalTaskes.AddTask(t_TaskInfo);

                if (blServerStarted)
                {
                    xADMHostResult.start(false);
                }
            }
            return xADMHostResult;
        }

        /// <summary>
        /// Stops the host, marks its task deleted and removes it from the list; any exception is
        /// swallowed, so a failure can leave the host in the list.
        /// </summary>
        public void RemoveHost(ADMHost xHost)
        {
            try
            {
                if (xHost != null)
                {
                    xHost.stop(false);

                    if (xHost.xTaskInfo != null)
                    {
                        xHost.xTaskInfo.setDeleted();
                    }

                    m_listHost.Remove(xHost);
                }
            }
            catch (Exception exp)
            {
                exp.ToString();
            }

        }



        /// <summary>
        /// Replaces all hosts with the children of Root/ServerList in the file and always returns
        /// 1, even if loading fails.
        /// </summary>
        public int LoadServerList(string strFilename)
        {
            int nResult = 1;

            MyFreeAll();
            if (blServerStarted)
            {
                // MyFreeAll stopped the broadcast servers, so they are restarted here when the
                // server is running.
                m_xBroadcastServers.start();
            }

            try
            {
                XDocument xdoc = XDocument.Load(strFilename);
                // A file without a ServerList element throws here, and the outer catch leaves the
                // host list empty.
                var xElements = xdoc.Root.Element("ServerList").Elements();

                foreach (var v in xElements)
                {
                    try
                    {
                        CADMHostTaskes.t_task_info t_TaskInfo = new CADMHostTaskes.t_task_info();

                        ADMHost xADMHostResult = null;

                        xADMHostResult = new ADMHost(this, t_TaskInfo, v);

                        t_TaskInfo.Action1 = "Host(" + xADMHostResult.HostName + " " + xADMHostResult.HostIP + ")";


                        // The host is added before ServerAutoStart is parsed, so a non-numeric
                        // option leaves it listed but not started.
                        m_listHost.Add(xADMHostResult);
                        m_xLocalTaskes.AddTask(t_TaskInfo);

                        if (blServerStarted == true)
                        {
                            // Hosts start only when the server is running and ServerAutoStart
                            // parses to more than 0; for example, "0" loads hosts without starting
                            // them.
                            if (int.Parse(m_xOptions.GetValue("ServerAutoStart")) > 0)
                            {
                                xADMHostResult.start(false);
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        exp.ToString();
                    }
                }

            }
            catch (Exception exp)
            {
                exp.ToString();
            }

            return nResult;
        }

        /// <summary>
        /// Writes the current hosts into the file's ServerList and keeps the rest of the existing
        /// document; it returns -1 only if building or saving the document fails.
        /// </summary>
        public int SaveServerList(string strFilename)
        {
            int nResult = 1;

            XDocument xdoc = null;

            XElement xElementSeverList = new XElement("ServerList");
            try
            {

                foreach (ADMHost v in m_listHost)
                {
                    try
                    {
                        XElement xElement = v.getXElement();

                        // Hosts whose getXElement returns null are left out of the saved list.
                        if (xElement != null)
                        {
                            xElementSeverList.Add(xElement);
                        }
                    }
                    catch (Exception exp)
                    {
                        exp.ToString();
                    }
                }

            }
            catch (Exception exp)
            {
                exp.ToString();
            }

            try
            {
                // A missing or unreadable file leaves xdoc null, and a new document with an ADM
                // root is created below.
                xdoc = XDocument.Load(strFilename);
            }
            catch (Exception exp)
            {
                exp.ToString();
            }

            try
            {

                if (xdoc == null)
                {
                    XElement xElementConfig = new XElement("ADM", xElementSeverList);

                    xdoc = new XDocument(new XDeclaration("1", "utf-8", "yes"), new Object[] { xElementConfig });
                }
                else
                {
                    try
                    {
                        // If there is no ServerList yet, Remove is called on null and throws; that
                        // is caught so the new list is still appended.
                        xdoc.Root.Element("ServerList").Remove();
                    }
                    catch (Exception exp)
                    {
                        exp.ToString();
                    }

                    xdoc.Root.Add(xElementSeverList);
                }
                if (xdoc != null)
                {
                    xdoc.Save(strFilename);
                }
            }
            catch (Exception exp)
            {
                exp.ToString();
                nResult = -1;
            }

            return nResult;
        }

        public int nStop(bool blWait, bool blClear)
        {
            m_xBroadcastServers.stop(blWait);

            // This first pass makes every host begin stopping without waiting, before the second
            // pass below.
            foreach (ADMHost v in m_listHost)
            {
                v.stop(false);
            }

            for (int i = m_listHost.Count, j = 0; j < i; j++)
            {
                // The second pass passes true when either blWait or blClear is set; for example,
                // nStop(false, true) passes true.
                m_listHost[j].stop(blWait ? true : blClear);
                if (blClear == true)
                {
                    m_listHost[j] = null;
                }
            }
            if (blClear == true)
            {
                m_listHost.Clear();
            }

            blServerStarted = false;
            return 1;
        }

        public int nStart()
        {
            // The flag is set before the hosts start, so a host added by GetHostByIP or AddHost
            // from here on is started at once.
            blServerStarted = true;

            if (m_xLocalEvents != null)
            {
                m_xLocalEvents.AddEvent(enumEventType.INFORMATION, "System startup");
            }

            m_xBroadcastServers.start();

            foreach (ADMHost v in m_listHost)
            {
                v.start(false);
            }

            return 1;
        }

    }
}
