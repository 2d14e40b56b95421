/*
 * Keeps one ADM server connection: its address, credentials and start setting, a set of helper
 * components that each handle one kind of server object, and a worker thread that drives a
 * CAdminSocketConsole through connecting, receiving and sending. start claims m_eventRunThread
 * before it launches threadMain, and the thread signals that event when it exits; stop clears the
 * loop flag and can wait for that signal. Server replies arrive in ParseControlCommandByObjectID,
 * which hands each one to the component that matches its object id. Most public methods build an
 * AMS XML command string, encode it as UTF-8 and pass it to SendCommand as MSG_XML_DATA.
 * getXElement and the XElement constructor save and restore the host with its credentials
 * encrypted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Threading;

namespace ADM.ServerObjects
{
    /// <summary>
    /// Each helper component is built with a reference back to this host, and each one reaches the
    /// connection and shared state through it.
    /// </summary>
    public class ADMHost
    {
        #region "Data Memeber"

        /// <summary>
        /// Owning object; its xOptions supplies the reconnect settings read in
        /// SetAutoConnectFromOption.
        /// </summary>
        private ADMServerObjects m_xADMServerObjects;

        /// <summary>
        /// Address passed to the socket when it is created. After construction only the XML and
        /// address constructors set it, and ChangeProperties does not change it.
        /// </summary>
        private string m_sHostIP = "";
        /// <summary>
        /// May stay empty; the HostName getter then fills it from the IP the first time it is read.
        /// </summary>
        private string m_sHostName = "";
        private int m_nHostPort;
        private string m_sUsername = "";
        private string m_sPassword = "";
        /// <summary>
        /// start(false) launches the worker only while this is above zero. The default of 1 means a
        /// host starts unless a saved AutoStart value says otherwise.
        /// </summary>
        private int m_nAutoStart = 1;

        /// <summary>
        /// Worker created by each successful start call; it runs threadMain.
        /// </summary>
        private Thread m_startThread = null;
        /// <summary>
        /// Status record that threadMain and the status methods fill with Action1 and Message
        /// strings. It can be null (the address-only constructor never sets it), so each write is
        /// checked first.
        /// </summary>
        private CADMHostTaskes.t_task_info m_pTaskInfo = null;

        /// <summary>
        /// Loop flag for threadMain. It is true while no worker is wanted; start sets it false just
        /// before launching the thread, and stop sets it true so the loop ends after its current
        /// pass.
        /// </summary>
        private bool m_blExitThread = true;
        /// <summary>
        /// Created signaled, so the first start passes straight through. A successful wait resets
        /// it, and it is signaled again only when threadMain ends or stop(true) sets it, so a
        /// second start waits while a worker is still running.
        /// </summary>
        private AutoResetEvent m_eventRunThread = new AutoResetEvent(true);

        /// <summary>
        /// Gate for GetClientStatus, released by SetClientUnlock. Because it starts signaled, the
        /// first caller passes at once; each later caller blocks until the next unlock.
        /// </summary>
        private AutoResetEvent m_eventClientSet = new AutoResetEvent(true);

        /// <summary>
        /// When false, threadMain tries one connection after start and then makes no more attempts.
        /// </summary>
        private bool m_blAutoReconnect = true;
        /// <summary>
        /// Seconds between reconnects, passed to the socket when it is created and kept in step by
        /// SetAutoConnect and SetAutoConnectFromOption.
        /// </summary>
        private int m_nReconnectIntervalSec = 5;

        /// <summary>
        /// Server settings collected by ParseControlCommand from K elements (name N, value V).
        /// Entries are only ever added here, never removed.
        /// </summary>
        public Dictionary<string, string> dictServerSetting = new Dictionary<string, string>();
        public Dictionary<string, t_send_ticket> m_dicTicketEvent = new Dictionary<string, t_send_ticket>();

        /// <summary>
        /// Read by isConnectFail. It is public, and nothing in this class changes it from false.
        /// </summary>
        public bool m_blLogonFail = false;
        private CADMHostLog m_xHostLog = null;

        /// <summary>
        /// Created either by the address-only constructor or lazily by threadMain on its first
        /// pass. It is then kept for the life of the host, including across stop and start.
        /// </summary>
        private CAdminSocketConsole m_pAdminSocket;

        private CADMHostParser m_pADMHostParser = null;
        private CADMHostAuth m_xAuthentication = null;
        private CADMHostFilesComponent m_xFilesComponent = null;
        private CADMHostFilesFirmware m_xFilesFirmware = null;
        private CADMHostFilesTemplate m_xFilesTemplate = null;
        private CADMHostClients m_xClients = null;
        private CADMHostTaskes m_xTaskes = null;
        private CADMHostGroups m_xHostGroups = null;
        private CADMHostFTPXmit m_xFTPXmit = null;
        private CADMHostEventLog m_xEvent = null;
        private CADMHostSchedule m_xSchedule = null;

        /// <summary>
        /// Set to 1 by ParseControlCommand once more than three server settings have been
        /// collected; this class never resets it.
        /// </summary>
        public int nEditServerEvent = 0;

        /// <summary>
        /// Set true by threadMain the first time any data is received, and never set back to false
        /// here.
        /// </summary>
        public bool blAccountCheck = false;
        #endregion

        #region "Propery"
        public CADMHostLog xHostLog
        {
            get { return (m_xHostLog); }
        }

        public string HostIP
        {
            get { return (m_sHostIP.ToString()); }
        }
        public int nPort
        {
            get { return (m_nHostPort); }
        }
        public string Username
        {
            get { return (m_sUsername.ToString()); }
        }
        public string Password
        {
            get { return (m_sPassword.ToString()); }
        }
        public int AutoStart
        {
            get { return (m_nAutoStart); }
        }

        /// <summary>
        /// Plain storage behind ServerState; nothing else in this class reads or writes it.
        /// </summary>
        private int m_nServerState = 0;
        public string HostName
        {
            get
            {
                if ((m_sHostName == null) ||
                    (m_sHostName.Length == 0))
                {
                    m_sHostName = HostIP;
                    if (m_sHostName == "127.0.0.1")
                    {
                        m_sHostName = SystemInformation.ComputerName;
                    }
                }
                return (m_sHostName);
            }
        }
        public bool AccountCheck
        {
            get { return blAccountCheck; }
        }

        /// <summary>
        /// Reports Connected only when the socket is connected and its login has finished. A socket
        /// that is connected but still logging in is reported as Connecting, other socket states
        /// pass through unchanged, and no socket at all is reported as Disconnected.
        /// </summary>
        public enumCnntStatus getCnntStatus
        {
            get
            {
                if (m_pAdminSocket != null)
                {
                    if (m_pAdminSocket.CnntStatus == enumCnntStatus.Connected)
                    {
                        if (m_pAdminSocket.LoginFinished)
                        {
                            return enumCnntStatus.Connected;
                        }
                        else
                        {
                            return (enumCnntStatus.Connecting);
                        }
                    }
                    else
                    {
                        return (m_pAdminSocket.CnntStatus);
                    }
                }
                else
                {
                    return (enumCnntStatus.Disconnected);
                }
            }
        }

        /// <summary>
        /// Raw socket state without the login check; the worker loop uses it to decide when to
        /// connect, pump data or reset. Each read queries the socket again, so values can differ
        /// within one pass.
        /// </summary>
        private enumCnntStatus _CnntStatus
        {
            get
            {
                if (m_pAdminSocket != null)
                {
                    return (m_pAdminSocket.CnntStatus);
                }
                return (enumCnntStatus.Disconnected);
            }
        }

        public CADMHostParser Parser
        {
            get { return (m_pADMHostParser); }
        }
        /// <summary>
        /// Returns the same object as AdminSocket.
        /// </summary>
        public CAdminSocketConsole pAdminSocket
        {
            get { return (m_pAdminSocket); }
        }
        public int ServerState
        {
            get { return (m_nServerState); }
            set { m_nServerState = value; }
        }
        public CADMHostTaskes.t_task_info pTaskInfo
        {
            get { return (m_pTaskInfo); }
        }
        public CAdminSocketConsole AdminSocket
        {
            get { return m_pAdminSocket; }
        }
        public CADMHostAuth xAuth
        {
            get { return m_xAuthentication; }
        }
        public CADMHostFilesComponent xComponent
        {
            get { return m_xFilesComponent; }
        }
        public CADMHostFilesFirmware xFirmware
        {
            get { return m_xFilesFirmware; }
        }
        public CADMHostFilesTemplate xTemplate
        {
            get { return m_xFilesTemplate; }
        }
        public CADMHostClients xClients
        {
            get { return m_xClients; }
        }
        public CADMHostTaskes xTaskes
        {
            get { return m_xTaskes; }
        }
        public CADMHostGroups xHostGroups
        {
            get { return m_xHostGroups; }
        }
        public CADMHostFTPXmit xFTPXmit
        {
            get { return m_xFTPXmit; }
        }
        public CADMHostEventLog xEvent
        {
            get { return m_xEvent; }
        }
        public CADMHostSchedule xSchedule
        {
            get { return m_xSchedule; }
        }
        /// <summary>
        /// Setting this swaps the record that threadMain writes to. The loop reads the field on
        /// every write, so a new record is used from the next status update on.
        /// </summary>
        public CADMHostTaskes.t_task_info xTaskInfo
        {
            get { return (m_pTaskInfo); }
            set { m_pTaskInfo = value; }
        }

        #endregion

        #region "Constructor"
        /******************* Constructor *******************/
        public ADMHost(ADMServerObjects xADMServerObjects, CADMHostTaskes.t_task_info pTaskInfo)
        {
            // Base constructor: stores the owner and the status record, builds every component,
            // then applies the reconnect options. The address, port and credentials stay empty
            // here, and no socket is created; threadMain creates one on its first pass.
            m_xADMServerObjects = xADMServerObjects;
            m_pTaskInfo = pTaskInfo;

            m_pADMHostParser = new CADMHostParser(this);
            m_xAuthentication = new CADMHostAuth(this);
            m_xFilesComponent = new CADMHostFilesComponent(this);
            m_xFilesTemplate = new CADMHostFilesTemplate(this);
            m_xFilesFirmware = new CADMHostFilesFirmware(this);
            m_xClients = new CADMHostClients(this);
            m_xTaskes = new CADMHostTaskes(this);
            m_xHostGroups = new CADMHostGroups(this);
            m_xFTPXmit = new CADMHostFTPXmit(this);
            m_xEvent = new CADMHostEventLog(this);
            m_xSchedule = new CADMHostSchedule(this);
            m_xHostLog = new CADMHostLog(this);

            // Reading the options can throw if a value is missing or not a number. The exception
            // is discarded, so the defaults of auto-reconnect on and 5 seconds stay in place.
            try
            {
                if (m_xADMServerObjects.xOptions != null)
                {
                    SetAutoConnectFromOption(true);
                }
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
        }
        /// <summary>
        /// Chains to the base constructor first, so the components and reconnect options are set up
        /// before the address and credentials are stored.
        /// </summary>
        public ADMHost(ADMServerObjects xADMServerObjects, CADMHostTaskes.t_task_info pTaskInfo,
                        string sHostIP, int nPort, string sUsername, string sPassword)
            : this(xADMServerObjects, pTaskInfo)
        {
            m_sHostIP = sHostIP;
            // A port of 0 is replaced by 12; any other value, including a negative one, is kept as
            // given.
            if (nPort == 0)
            {
                m_nHostPort = 12;
            }
            else
            {
                m_nHostPort = nPort;
            }
            m_sUsername = sUsername;
            m_sPassword = sPassword;
        }

        /// <summary>
        /// Stands alone rather than chaining, and leaves m_pTaskInfo null, so every status write in
        /// this class is skipped for hosts built this way. It also creates the socket immediately
        /// instead of leaving that to threadMain.
        /// </summary>
        public ADMHost(ADMServerObjects xADMServerObjects, string sHostIP, int nPort, string sUsername, string sPassword)
        {
            m_xADMServerObjects = xADMServerObjects;
            m_sHostIP = sHostIP;
            if (nPort == 0)
            {
                m_nHostPort = 12;
            }
            else
            {
                m_nHostPort = nPort;
            }
            m_sUsername = sUsername;
            m_sPassword = sPassword;

            m_pADMHostParser = new CADMHostParser(this);
            m_xAuthentication = new CADMHostAuth(this);
            m_xFilesComponent = new CADMHostFilesComponent(this);
            m_xFilesTemplate = new CADMHostFilesTemplate(this);
            m_xFilesFirmware = new CADMHostFilesFirmware(this);
            m_xClients = new CADMHostClients(this);
            m_xTaskes = new CADMHostTaskes(this);
            m_xHostGroups = new CADMHostGroups(this);
            m_xFTPXmit = new CADMHostFTPXmit(this);
            m_xEvent = new CADMHostEventLog(this);
            m_xSchedule = new CADMHostSchedule(this);
            m_xHostLog = new CADMHostLog(this);
            

            try
            {
                if (m_xADMServerObjects.xOptions != null)
                {
                    SetAutoConnectFromOption(true);
                }
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }

            // Created after SetAutoConnectFromOption so that the socket starts with the interval
            // from the options. threadMain sees a socket that already exists and reuses it.
            m_pAdminSocket = new CAdminSocketConsole(this, m_sHostIP, m_nReconnectIntervalSec);

        }
        /// <summary>
        /// Restores a host saved by getXElement, reading the Name, IP, Port, Username, Password and
        /// AutoStart child elements in that order. A missing element or a value that does not parse
        /// throws; fields already read keep their values and the rest keep their defaults. Example:
        /// if Port holds "abc", Name and IP are set, the port stays 0 (not replaced by 12) and the
        /// credentials stay empty.
        /// </summary>
        public ADMHost(ADMServerObjects xADMServerObjects, CADMHostTaskes.t_task_info pTaskInfo, XElement xmlElement)
            : this(xADMServerObjects, pTaskInfo)
        {
            try
            {
                m_sHostName = xmlElement.Element("Name").Value;
                m_sHostIP = xmlElement.Element("IP").Value;
                m_nHostPort = int.Parse(xmlElement.Element("Port").Value);
                // The key strings passed to the AES helper here must match the ones getXElement
                // uses, or saved credentials will not decrypt.
                m_sUsername = Pelrevik.Utility.Crypto.DecryptStringAES(xmlElement.Element("Username").Value, "USER_KEY_PLACEHOLDER");
                m_sPassword = Pelrevik.Utility.Crypto.DecryptStringAES(xmlElement.Element("Password").Value, "PASSWORD_KEY_PLACEHOLDER");
                m_nAutoStart = int.Parse(xmlElement.Element("AutoStart").Value);
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
        }
        #endregion

        ~ADMHost()
        {
        }

        /// <summary>
        /// Changes the stored credentials, port and start setting. If a worker is running, it is
        /// stopped with a wait and then started again with force, so the start setting cannot
        /// prevent the restart. The IP is not changed here.
        /// </summary>
        public void ChangeProperties(string sUsername, string sPassword, int nPort, int nAutoStart)
        {
            m_sUsername = sUsername;
            m_sPassword = sPassword;
            m_nHostPort = nPort;
            m_nAutoStart = nAutoStart;

            // The flag is false only between a start and a stop, so an idle host just stores the
            // new values without launching a thread.
            if (m_blExitThread == false)
            {
                stop(true);
                start(true);
            }
        }

        public bool isConnectFail()
        {
            return (m_blLogonFail);
        }

        /// <summary>
        /// Gives the same answer as getCnntStatus == Connected: true only with a socket that is
        /// connected and whose login has finished.
        /// </summary>
        public bool isConnectOK()
        {
            bool blConn = false;
            try
            {
                if ((m_pAdminSocket != null) &&
                    (m_pAdminSocket.CnntStatus == enumCnntStatus.Connected) &&
                    (m_pAdminSocket.LoginFinished))
                {
                    blConn = true;
                }
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
            return (blConn);
        }

        /// <summary>
        /// The reverse of the XML constructor. It writes the stored name field directly rather than
        /// the HostName property, so the name is empty unless it was set or HostName was read
        /// earlier. If encryption throws, the element that comes back holds only Name, IP and Port;
        /// it is null only if creating the element itself fails.
        /// </summary>
        public XElement getXElement()
        {
            XElement xeHostParam = null;
            try
            {
                xeHostParam = new XElement("Server");

                xeHostParam.Add(new XElement("Name", m_sHostName));
                xeHostParam.Add(new XElement("IP", m_sHostIP));
                xeHostParam.Add(new XElement("Port", m_nHostPort.ToString()));
                xeHostParam.Add(new XElement("Username", Pelrevik.Utility.Crypto.EncryptStringAES(m_sUsername, "USER_KEY_PLACEHOLDER")));
                xeHostParam.Add(new XElement("Password", Pelrevik.Utility.Crypto.EncryptStringAES(m_sPassword, "PASSWORD_KEY_PLACEHOLDER")));
                xeHostParam.Add(new XElement("AutoStart", m_nAutoStart.ToString()));
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
            return (xeHostParam);
        }

        /// <summary>
        /// With blForce false the worker starts only when AutoStart is above zero. It waits up to 3
        /// seconds for the previous worker to signal its exit. If that signal does not come, it
        /// returns false and starts nothing; otherwise it returns true.
        /// </summary>
        public bool start(bool blForce)
        {
            bool blStart = false;

            if (blForce || (m_nAutoStart > 0))
            {
                if (m_eventRunThread.WaitOne(3000, false))
                {
                    // Must be cleared before the thread starts, or threadMain would see the exit
                    // flag and leave at once.
                    m_blExitThread = false;
                    // The thread gets default settings, so it is a foreground thread, and the
                    // process stays up until its loop exits.
                    m_startThread = new Thread(new ParameterizedThreadStart(threadMain));
                    m_startThread.Start();
                    blStart = true;
                }
            }
            return (blStart);
        }

        /// <summary>
        /// Asks the worker to stop and always returns 1. Without a wait it returns at once, and the
        /// event stays unsignaled until the thread finishes its current pass (up to about a second
        /// of sleep).
        /// </summary>
        public int stop(bool blWait)
        {
            m_blExitThread = true;

            if (blWait == true)
            {
                // The wait consumes the exit signal, and setting the event again right after puts
                // it back for the next start. If the 5-second wait times out, the event is set
                // anyway, so a start can then run alongside an old thread that has not finished.
                m_eventRunThread.WaitOne(5000, false);
                m_eventRunThread.Set();
            }

            return (1);
        }
        /******************* Socket *******************/
        private void ReceiveCallback(System.IAsyncResult ar)
        {
        }

        /// <summary>
        /// Splits a buffer into packets. Each packet has a 5-byte header whose bytes 1 to 4 give
        /// the payload length, lowest byte first; byte 0 is not read. Example: header bytes x, 16,
        /// 1, 0, 0 give 16 + 256 = 272 payload bytes, so 277 bytes must remain. Returns the number
        /// of complete packets handed on; a partial packet at the end stops the loop.
        /// </summary>
        private int ParserReceiveData(byte[] bytesInData)
        {
            int nDataReceived = 0;
            try
            {
                int nDataInLen = bytesInData.Length;
                int idx = 0;
                while (nDataInLen >= 5)
                {
                    byte[] bytePackage = null;
                    int nPackageSize = 0;
                    // When the top length byte is 128 or more, the sum overflows int. Either the
                    // overflow itself or the resulting negative array size throws, the catch ends
                    // parsing, and the count reached so far is returned.
                    nPackageSize = bytesInData[idx + 1] + (256 * bytesInData[idx + 2]) + (65536 * bytesInData[idx + 3]) + (16777216 * bytesInData[idx + 4]);
                    if (nDataInLen < (nPackageSize + 5))
                    {
                        break;
                    }

                    bytePackage = new byte[nPackageSize];
                    Array.Copy(bytesInData, idx + 5, bytePackage, 0, nPackageSize);

                    ParserReceivePackage(bytePackage);
                    nDataReceived++;

                    idx = idx + nPackageSize + 5;
                    nDataInLen -= (nPackageSize + 5);
                    // When the buffer is used up exactly, both counters drop to 0 and the loop
                    // condition ends the pass.
                    if (nDataInLen <= 0)
                    {
                        nDataInLen = 0;
                        idx = 0;
                    }
                }
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
            return (nDataReceived);
        }

        /// <summary>
        /// Returns 1 for a non-null packet that parses, 0 for null, and -1 after any exception,
        /// whose text is stored in the status record. Because the count is raised before parsing, a
        /// parse failure changes it from 1 to -1.
        /// </summary>
        private int ParserReceivePackage(byte[] bytesData)
        {
            int nQty = 0;
            try
            {
                if (bytesData != null)
                {
                    int nDataInLen = bytesData.Length;
                    nQty++;

                    // Drops trailing bytes after the last '>' (such as the NUL that ends outgoing
                    // messages) so that LoadXml sees only markup. A packet with no '>' shrinks to
                    // an empty string, and parsing it throws.
                    while ((nDataInLen > 0) && (bytesData[nDataInLen - 1] != 62)) // '>'
                    {
                        nDataInLen -= 1;
                    }

                    string xsCodeBlock = Encoding.UTF8.GetString(bytesData, 0, nDataInLen);

                    XmlDocument xmlReply = new XmlDocument();
                    xmlReply.LoadXml(xsCodeBlock);

                    // Only a root whose first node is named ADM is examined, and the search stops
                    // at its first R attribute. If the document starts with an XML declaration,
                    // FirstChild is that declaration and nothing matches.
                    if (xmlReply.FirstChild.Name == "ADM")
                    {
                        int nCount = xmlReply.FirstChild.Attributes.Count;
                        for (int i = 0; i < nCount; i++)
                        {
                            if (xmlReply.FirstChild.Attributes[i].Name == "R")
                            {
                                String sResponse = xmlReply.FirstChild.Attributes[i].Value;
                                break;
                            }
                        }
                    }
                }
            }
            catch (System.Exception aE)
            {
                if (m_pTaskInfo != null)
                {
                    m_pTaskInfo.Message = aE.ToString();
                }
                nQty = -1;
            }
            return (nQty);
        }

        /// <summary>
        /// Worker loop. Each pass creates the socket if needed, reports and clears a connect error,
        /// tries to connect when allowed, and, while connected, processes received data and pending
        /// sends. It then resets the connection after a receive or send error and sleeps 1 second,
        /// unless something happened that calls for another pass right away.
        /// </summary>
        private void threadMain(object TransMsg)
        {
            int nPause = 1000;

            enumCnntStatus oldstatus = enumCnntStatus.Disconnected;
            // Guarantees at least one connection attempt even when auto-reconnect is off.
            bool blConnectFirstTime = true;

            if (m_pTaskInfo != null)
            {
                m_pTaskInfo.Action1 = "Start";
            }

            while (m_blExitThread == false)
            {
                // Reset on every pass; a step that did work sets it to 0 so the next pass runs
                // without sleeping.
                nPause = 1000;
                try
                {
                    if (m_pAdminSocket == null)
                    {
                        m_pAdminSocket = new CAdminSocketConsole(this, m_sHostIP, m_nReconnectIntervalSec);
                        nPause = 0;
                    }
                    if (m_pAdminSocket != null)
                    {
                        // The error is copied into the status record before the next attempt, and
                        // ResetError is called so the same failure is reported only once.
                        if (_CnntStatus == enumCnntStatus.ConnectError)
                        {
                            if (m_pTaskInfo != null)
                            {
                                m_pTaskInfo.Action1 = "ConnectError";
                                m_pTaskInfo.Message = m_pAdminSocket.strError;
                            }
                            m_pAdminSocket.ResetError();
                        }
                        if (_CnntStatus != enumCnntStatus.Connected)
                        {
                            // With auto-reconnect off, the loop keeps going after the first
                            // attempt but never calls CreateConnection again, and idles at
                            // 1-second steps until it is stopped.
                            if ((m_blAutoReconnect) || (blConnectFirstTime))
                            {
                                // Only 1 and -1 are reported; any other result leaves the status
                                // record unchanged.
                                int nStatus = m_pAdminSocket.CreateConnection();
                                switch (nStatus)
                                {
                                    case 1: // Connecting Or Connected
                                        if (m_pTaskInfo != null)
                                        {
                                            m_pTaskInfo.Action1 = "Connecting";
                                        }
                                        break;
                                    case -1: // Fail
                                        if (m_pTaskInfo != null)
                                        {
                                            m_pTaskInfo.Action1 = "Connect fail";
                                        }
                                        break;
                                    default: // Denied
                                        break;
                                }
                                blConnectFirstTime = false;
                            } // isAutoReconnect
                        } // CnntStatus != enumCnntStatus.Connected
                        // Status is read again here because CreateConnection may already have
                        // connected within this same pass.
                        if (_CnntStatus == enumCnntStatus.Connected)
                        {
                            // oldstatus comes from the end of the previous pass, so "Connect" is
                            // reported once for each transition into Connected, not on every pass.
                            if (oldstatus != enumCnntStatus.Connected)
                            {
                                if (m_pTaskInfo != null)
                                {
                                    m_pTaskInfo.Action1 = "Connect";
                                    m_pTaskInfo.Message = "Establish connection with " + m_pAdminSocket.ConnectIP;
                                }
                            }

                            // Any received data marks the account as checked and skips the sleep,
                            // so further data is processed at once.
                            int nRecvLen = m_pAdminSocket.ParserReceivedData();
                            if (nRecvLen > 0)
                            {
                                nPause = 0;
                                blAccountCheck = true;
                            }
                            
                            int nSndLen = m_pAdminSocket.CheckSendData(); 
                            if (nSndLen > 0)
                            {
                                nPause = 0;
                            }
                        } // CnntStatus = enumCnntStatus.Connected
                        // Resetting takes the socket out of its error state, so the next pass
                        // treats the host as not connected and may reconnect if allowed.
                        if ((_CnntStatus == enumCnntStatus.ReceiveError) ||
                            (_CnntStatus == enumCnntStatus.SendError))
                        {
                            m_pAdminSocket.ResetConnection();
                        }

                        // Read after any reset in this pass, so a reset connection counts as a
                        // fresh transition next time.
                        oldstatus = _CnntStatus;
                    }
                }
                catch (System.Exception aE)
                {
                    // An exception only ends the current pass; the loop continues, sleeping unless
                    // the pause was already set to 0 before the throw.
                    aE.ToString();
                }
                if (nPause > 0)
                {
                    Thread.Sleep(nPause);
                }
            } // while (m_blExitThread == false)

            // The socket is cleared but kept, so a later start reuses the same object.
            if (m_pAdminSocket != null)
            {
                m_pAdminSocket.Clear();
            }
            if (m_pTaskInfo != null)
            {
                m_pTaskInfo.Action1 = "Exit";
            }

            // Must come last: start and stop wait on this signal, and setting it earlier would let
            // a new worker start while this one is still tidying up.
            m_eventRunThread.Set();

        }
        /******************* Status Function *******************/
        public void ShowConnectStatus(string strStatus, int nType)
        {
            if (m_pTaskInfo != null)
            {
                m_pTaskInfo.Message = strStatus;
            }
        }
        /// <summary>
        /// Decodes the bytes as UTF-8 before passing them to ShowConnectStatus.
        /// </summary>
        public void ShowStatusRaw(byte[] status, int nType)
        {
            ShowConnectStatus(Encoding.UTF8.GetString(status), nType);
        }

        public void SetIcon()
        {
        }
        /// <summary>
        /// Reads "ServerAutoReconnect" (above zero turns it on) and "ServerAutoReconnectInterval"
        /// (seconds). Both are parsed before anything is stored, so a bad value in either leaves
        /// both settings unchanged. The interval is stored and sent to the socket only while
        /// auto-reconnect is on and the value differs. Example: "0" and "10" turn auto-reconnect
        /// off and keep the old 5 seconds.
        /// </summary>
        public void SetAutoConnectFromOption(bool blForce)
        {
            try
            {
                bool blAutoReconnect = true;
                int nInterval = 5;
                if (int.Parse(m_xADMServerObjects.xOptions.GetValue("ServerAutoReconnect")) > 0)
                {
                    blAutoReconnect = true;
                }
                else
                {
                    blAutoReconnect = false;
                }
                nInterval = int.Parse(m_xADMServerObjects.xOptions.GetValue("ServerAutoReconnectInterval"));
                if (m_blAutoReconnect != blAutoReconnect)
                {
                    m_blAutoReconnect = blAutoReconnect;
                }
                if ((m_blAutoReconnect == true) && (m_nReconnectIntervalSec != nInterval))
                {
                    m_nReconnectIntervalSec = nInterval;
                    if (m_pAdminSocket != null)
                    {
                        m_pAdminSocket.ReconnectInterval = nInterval;
                    }
                }
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
        }

        /// <summary>
        /// Unlike the options path, it stores the interval even when auto-reconnect is being turned
        /// off, and it always passes the interval to an existing socket.
        /// </summary>
        public void SetAutoConnect(bool blAutoReconnect, int nInterval)
        {
            try
            {
                m_blAutoReconnect = blAutoReconnect;
                m_nReconnectIntervalSec = nInterval;
                if (m_pAdminSocket != null)
                {
                    m_pAdminSocket.ReconnectInterval = nInterval;
                }
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
        }

        /// <summary>
        /// Returns the clients component's live dictionary itself, so later sends and replies
        /// change what the caller holds.
        /// </summary>
        public Dictionary<string, string> GetClientSetting()
        {
            return xClients.dictClientSetting;
        }

        /// <summary>
        /// Takes the gate (auto-reset, so a second caller waits for SetClientUnlock), then spins
        /// without sleeping until the clients' setting dictionary has at least one entry. If no
        /// entry ever arrives, it does not return. The settings overloads of sendSetPropery empty
        /// that dictionary, so a later call waits for fresh data.
        /// </summary>
        public bool GetClientStatus()
        {
            m_eventClientSet.WaitOne();
          
            while (xClients.dictClientSetting.Count == 0) ;

            return true;
        }
        public void SetClientUnlock()
        {
            m_eventClientSet.Set();
           
        }

    
        /// <summary>
        /// Asks every component to query its full list, in the order shown. An exception from one
        /// request skips all later ones, and the result is 1 either way.
        /// </summary>
        public int SendQueryAll()
        {
            try
            {
                m_xHostGroups.Send_QueryAllGroup();
                m_xClients.Send_QueryAllClient();
                m_xFilesComponent.Send_QueryAllFiles();
                m_xFilesFirmware.Send_QueryAllFiles();
                m_xFilesTemplate.Send_QueryAllFiles();
                m_xFTPXmit.Send_QueryAllFTPXmit();
                m_xEvent.Send_QueryAllEvent();
                m_xSchedule.Send_QueryAllSchedule();
                m_xTaskes.Send_QueryAllTask();
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
            return (1);
        }
        /// <summary>
        /// The group name goes into the G attribute, and Clients is placed unchanged as element
        /// content, so the caller supplies that markup. This method has no connection check; a
        /// missing socket throws, is caught, and gives 0. It returns 1 once SendCommand has been
        /// called.
        /// </summary>
        public int SendAddClientToGroup(String strGroupName,string Clients)
        {
            int nStatus = 0;
            try
            {
                
                // Every AMS command here ends with a NUL character, which becomes part of the
                // encoded bytes and of the length sent.
                String xmlAddToGroup = string.Format("<AMS A=\"AddToGroup\" G=\"{0}\" >{1}</AMS>\0", strGroupName, Clients);
                
                  byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlAddToGroup);
                    AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                    nStatus = 1;
               
            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
            return nStatus;
        }
        /// <summary>
        /// Same shape and return values as SendAddClientToGroup, but with the RemoveFromGroup
        /// action.
        /// </summary>
        public int SendRemoveClientFromGroup(String strGroupName, string Clients)
        {
            int nStatus = 0;
            try
            {

                String xmlRemoveFromGroup = string.Format("<AMS A=\"RemoveFromGroup\" G=\"{0}\" >{1}</AMS>\0", strGroupName, Clients);

                byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlRemoveFromGroup);
                AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                nStatus = 1;

            }
            catch (System.Exception aE)
            {
                aE.ToString();
            }
            return nStatus;
        }

       /// <summary>
       /// Casts the id to enumADMObjectID and forwards the action, error text and reply to the
       /// matching component. Server replies go to this class's own ParseControlCommand. Ids not
       /// listed are ignored, and 1 is returned in every case.
       /// </summary>
       public int ParseControlCommandByObjectID(int nObjectID,string sAction, string sError, XmlDocument pxmlReply)
        {
            switch (((enumADMObjectID)nObjectID))
            {
                case enumADMObjectID.ADM_CLIENT:
                    m_xClients.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_FIRMWARE:
                    m_xFilesFirmware.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_TEMPLATE:
                    m_xFilesTemplate.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_COMPONENT:
                    m_xFilesComponent.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_SCHEDULE:
                    m_xSchedule.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_TASK:
                    m_xTaskes.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_FTP:
                    m_xFTPXmit.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_EVENTLOG:
                    m_xEvent.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_GROUP:
                    m_xHostGroups.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_SERVER:
                    ParseControlCommand(sAction, sError, pxmlReply);
                    break;
                case enumADMObjectID.ADM_SERVERLOG:
                    m_xHostLog.ParseControlCommand(sAction, sError, pxmlReply);
                    break;
            }
            return (1);
        }

       /// <summary>
       /// Each console command acts on the host passed in, not on this instance, and sends only
       /// while that host's socket reports Connected, which is the raw socket state without the
       /// login check. It returns 1 after sending and -1 when not connected or on any exception.
       /// Example: MAC "ab12" is sent as &lt;C&gt;AB12&lt;/C&gt;.
       /// </summary>
       public int AuthClient(ADMHost m_xADMHost, string sMAC, string sPassword)
       {
           int nStatus = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // The password goes into the P attribute with XML special characters escaped.
                    // The MAC is the text of a single C element.
                    String xmlAuth = "<AMS A=\"AMS Authentication\" O=\"1\" P=\"" + System.Security.SecurityElement.Escape(sPassword) + "\"><C>" + sMAC.ToUpper() + "</C></AMS>\0";

                    byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlAuth);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                    nStatus = 1;
                }
            }
            catch (System.Exception aE)
            {
                aE.ToString();
                nStatus = -1;
            }

            return nStatus;
       }
       /// <summary>
       /// Sends one C element per MAC, each in upper case; an empty list still sends the command
       /// with no C elements.
       /// </summary>
       public int AuthClient(ADMHost m_xADMHost, List<string> sMAC, string sPassword)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string xmlAuth = "";
                   String strPackage = "";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i].ToString().ToUpper() + "</C>";
                   }

                   xmlAuth = "<AMS A=\"AMS Authentication\" O=\"1\" P=\"" + System.Security.SecurityElement.Escape(sPassword) + "\">" + strPackage + "</AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlAuth);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }

           return nStatus;
       }
       /// <summary>
       /// Same pattern as AuthClient, with the "Wakeup On Lan" action and no password.
       /// </summary>
       public int WakeOnLan(ADMHost m_xADMHost, string sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   String xmlWakeupOnLan = "<AMS A=\"Wakeup On Lan\" O=\"1\" ><C>" + sMAC.ToUpper() + "</C></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlWakeupOnLan);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }

           return nStatus;
       }
       /// <summary>
       /// Builds one upper-case C element for each MAC in the list and sends them in a single
       /// command.
       /// </summary>
       public int WakeOnLan(ADMHost m_xADMHost, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string xmlWakeupOnLan = "";
                   String strPackage = "";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i].ToString().ToUpper() + "</C>";
                   }

                   xmlWakeupOnLan = "<AMS A=\"Wakeup On Lan\" O=\"1\" >" + strPackage.ToUpper() + "</AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlWakeupOnLan);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }

           return nStatus;
       }
       /// <summary>
       /// A single MAC, in upper case, is sent with the Poweroff action.
       /// </summary>
       public int PowerOff(ADMHost m_xADMHost, string sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   String xmlPowerOff = "<AMS A=\"Poweroff\" O=\"1\" ><C>" + sMAC.ToUpper() + "</C></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlPowerOff);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }

           return nStatus;
       }
       /// <summary>
       /// A list form of PowerOff: one C element for each MAC, all in one command.
       /// </summary>
       public int PowerOff(ADMHost m_xADMHost, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string xmlPowerOff = "";
                   String strPackage = "";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i].ToString().ToUpper() + "</C>";
                   }

                   xmlPowerOff = "<AMS A=\"Poweroff\" O=\"1\" >" + strPackage.ToUpper() + "</AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlPowerOff);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }

           return nStatus;
       }

       /// <summary>
       /// Only a list form exists for Reboot; it builds the same C elements as the other list
       /// commands.
       /// </summary>
       public int Reboot(ADMHost m_xADMHost, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string xmlReboot = "";
                   String strPackage = "";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i].ToString().ToUpper() + "</C>";
                   }

                   xmlReboot = "<AMS A=\"Reboot\" O=\"1\" >" + strPackage.ToUpper() + "</AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlReboot);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }

       /// <summary>
       /// EWFCMD is placed into the EWFCMD attribute as given, so it must already be valid
       /// attribute text; the MAC is sent in upper case.
       /// </summary>
       public int EWFControl(ADMHost m_xADMHost, string sMAC, string EWFCMD)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   String xmlEWFContoler = "<AMS A=\"SetEWF\" EWFCMD=\"" + EWFCMD + "\" O=\"1\" ><C>" + sMAC.ToUpper() + "</C></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlEWFContoler);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }

       /// <summary>
       /// List form of EWFControl: the same EWFCMD attribute applies to every MAC in the command.
       /// </summary>
       public int EWFControl(ADMHost m_xADMHost, List<string> sMAC, string EWFCMD)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string xmlEWFContoler = "";
                   String strPackage = "";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i].ToString().ToUpper() + "</C>";
                   }

                   xmlEWFContoler = "<AMS A=\"SetEWF\" EWFCMD=\"" + EWFCMD + "\" O=\"1\" >" + strPackage.ToUpper() + "</AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlEWFContoler);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Handles a server-object reply. A non-empty error is first shown in a modal message box,
       /// which blocks the calling thread until it is closed. Then every K element anywhere in the
       /// reply is added to dictServerSetting as N→V. The dictionary is never emptied here, so a
       /// repeated key throws on Add and only that node is skipped.
       /// </summary>
       public void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
       {
           if ((sError != null) &&
               (sError.Length > 0))
           {
               try
               {
                   string strMsg = string.Format("Action: {0} \n Error:{1}", sAction, sError);
                   DialogResult resultRetry = MessageBox.Show(strMsg, "ADM Console",
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Error,
                                                                MessageBoxDefaultButton.Button1);
               }
               catch (System.Exception aE)
               {
                   aE.ToString();
               }
           }
           try
           {
               XmlNodeList ctrlNodes = pxmlReply.SelectNodes("//K");
               foreach (XmlNode ctrlNode in ctrlNodes)
               {
                   try
                   {
                       // A node without an N or V attribute, or with a key already stored, throws
                       // and is skipped; the remaining nodes are still read.
                       dictServerSetting.Add(ctrlNode.Attributes["N"].Value, ctrlNode.Attributes["V"].Value);
                   }
                   catch (System.Exception aE)
                   {
                       aE.ToString();
                   }
               }
               // Checked after every reply, against the total collected so far. Example: five
               // distinct K nodes give a count of 5, which is more than 3, so the flag becomes 1.
               if (dictServerSetting.Count > 3)
               {
                   nEditServerEvent = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
           }
       }
       #region Console Function

       /// <summary>
       /// An A810 device reported a change through the console's listener: the client list is
       /// queried again so the change shows.
       /// </summary>
       public int A810UpdCmd(ADMHost m_xADMHost, string sParam)
       {
           // The result is whatever Send_QueryAllClient returns for the given host.
           return m_xADMHost.xClients.Send_QueryAllClient();
       }

       /// <summary>
       /// Puts one C element per MAC, unchanged in case, and the password in the PW attribute.
       /// Returns 1 when the host's socket reports Connected and -1 otherwise or on an exception.
       /// </summary>
       public int sendResetAuthPassword(ADMHost m_xADMHost, string sAuthPassword, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string strPackage = "";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i] + "</C>";
                   }
                   String xmlResetPassword = "<AMS A=\"SetResetAuthPassword\" PW=\"" + sAuthPassword + "\" O=\"1\">" + strPackage + "</AMS>\0";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlResetPassword);

                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }

           return nStatus;
       }

       /// <summary>
       /// Clears the clients component's connection-edit flag before anything else, even when not
       /// connected, then requests the Connection property of the client with this MAC.
       /// </summary>
       public int sendLoadPropery(ADMHost m_xADMHost, string sMAC, string Type)
       {
           m_xADMHost.xClients.nEditConnectionEvent = 0;
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   String xmlLoadPropertry = "<AMS A=\"LoadProperty\" Client=\"" + sMAC + "\" Param=\"Connection\" O=\"1\" />\0";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlLoadPropertry);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       public int sendSetPropery(ADMHost m_xADMHost, Dictionary<string, string> ClientData, string sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string Setting = "";
                   foreach (KeyValuePair<string, string> KVpair in ClientData)
                   {
                       string strValue = KVpair.Value;
                       // These are the keys the second pass writes under Net/Adapter1; skipping
                       // them here keeps them from appearing twice.
                       if (KVpair.Key == "DHCP" || KVpair.Key == "IP" || KVpair.Key == "MASK" || KVpair.Key == "GW"
                           || KVpair.Key == "DNSDHCP" || KVpair.Key == "DNS1" || KVpair.Key == "DNS2" || KVpair.Key == "WINSDHCP" || KVpair.Key == "WINS1" || KVpair.Key == "WINS2")
                       {
                           continue;
                       }
                       if (KVpair.Key == "TimeZoneLX")
                       {
                           // Only TimeZoneLX has its angle brackets escaped; every other value is
                           // written as given.
                           strValue = KVpair.Value.Replace("<", "&lt;").Replace(">", "&gt;"); ;
                       }
                       Setting = Setting + "<K N=\"" + KVpair.Key + "\" V=\"" + strValue + "\" />";
                   }
                   // The Net/Adapter1 wrapper is always written, so a dictionary with no network
                   // keys gives an empty adapter element.
                   Setting = Setting + "<Net><Adapter1>";//canot change;
                   foreach (KeyValuePair<string, string> KVpair in ClientData)
                   {
                       switch (KVpair.Key)
                       {
                           // ClientData[key] is the same value as the current pair's value, so the
                           // order of these elements follows the dictionary's enumeration.
                           case "DHCP": Setting = Setting + "<K N=\"DHCP\" V=\"" + ClientData["DHCP"] + "\" />";
                               break;
                           case "IP": Setting = Setting + "<K N=\"IP\" V=\"" + ClientData["IP"] + "\" />";
                               break;
                           case "MASK": Setting = Setting + "<K N=\"MASK\" V=\"" + ClientData["MASK"] + "\" />";
                               break;
                           case "GW": Setting = Setting + "<K N=\"GW\" V=\"" + ClientData["GW"] + "\" />";
                               break;
                           case "DNSDHCP": Setting = Setting + "<K N=\"DNSDHCP\" V=\"" + ClientData["DNSDHCP"] + "\" />";
                               break;
                           case "DNS1": Setting = Setting + "<K N=\"DNS1\" V=\"" + ClientData["DNS1"] + "\" />";
                               break;
                           case "DNS2": Setting = Setting + "<K N=\"DNS2\" V=\"" + ClientData["DNS2"] + "\" />";
                               break;
                           case "WINSDHCP": Setting = Setting + "<K N=\"WINSDHCP\" V=\"" + ClientData["WINSDHCP"] + "\" />";
                               break;
                           case "WINS1": Setting = Setting + "<K N=\"WINS1\" V=\"" + ClientData["WINS1"] + "\" />";
                               break;
                           case "WINS2": Setting = Setting + "<K N=\"WINS2\" V=\"" + ClientData["WINS2"] + "\" />";
                               break;
                           default:
                               break;
                       }
                   }
                   Setting = Setting + "</Adapter1></Net>";

                   String xmlSetPermission = "<AMS A=\"SetProperty\" Param=\"Setting\" O=\"1\"><C n=\"1310\">" +
                                       "<Setting>" + Setting + "</Setting></C><Client><MAC>" + sMAC + "</MAC></Client></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetPermission);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   // Emptied after sending so that GetClientStatus waits for the next settings
                   // reply rather than returning old data.
                   m_xADMHost.xClients.dictClientSetting.Clear();
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Same as the three-argument form, plus an rb attribute: "1" when blReboot is true,
       /// otherwise "0".
       /// </summary>
       public int sendSetPropery(ADMHost m_xADMHost, Dictionary<string, string> ClientData, string sMAC, bool blReboot)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string Setting = "";
                   // Placed on the root AMS element rather than inside the Setting block.
                   string strOption = blReboot ? "1" : "0";
                   foreach (KeyValuePair<string, string> KVpair in ClientData)
                   {
                       string strValue = KVpair.Value;
                       if (KVpair.Key == "DHCP" || KVpair.Key == "IP" || KVpair.Key == "MASK" || KVpair.Key == "GW"
                          || KVpair.Key == "DNSDHCP" || KVpair.Key == "DNS1" || KVpair.Key == "DNS2" || KVpair.Key == "WINSDHCP" || KVpair.Key == "WINS1" || KVpair.Key == "WINS2")
                       {
                           continue;
                       }
                       if (KVpair.Key == "TimeZoneLX")
                       {
                           strValue = KVpair.Value.Replace("<", "&lt;").Replace(">", "&gt;"); ;
                       }
                       Setting = Setting + "<K N=\"" + KVpair.Key + "\" V=\"" + strValue + "\" />";
                   }
                   Setting = Setting + "<Net><Adapter1>";//canot change;
                   foreach (KeyValuePair<string, string> KVpair in ClientData)
                   {
                       switch (KVpair.Key)
                       {
                           case "DHCP": Setting = Setting + "<K N=\"DHCP\" V=\"" + ClientData["DHCP"] + "\" />";
                               break;
                           case "IP": Setting = Setting + "<K N=\"IP\" V=\"" + ClientData["IP"] + "\" />";
                               break;
                           case "MASK": Setting = Setting + "<K N=\"MASK\" V=\"" + ClientData["MASK"] + "\" />";
                               break;
                           case "GW": Setting = Setting + "<K N=\"GW\" V=\"" + ClientData["GW"] + "\" />";
                               break;
                           case "DNSDHCP": Setting = Setting + "<K N=\"DNSDHCP\" V=\"" + ClientData["DNSDHCP"] + "\" />";
                               break;
                           case "DNS1": Setting = Setting + "<K N=\"DNS1\" V=\"" + ClientData["DNS1"] + "\" />";
                               break;
                           case "DNS2": Setting = Setting + "<K N=\"DNS2\" V=\"" + ClientData["DNS2"] + "\" />";
                               break;
                           case "WINSDHCP": Setting = Setting + "<K N=\"WINSDHCP\" V=\"" + ClientData["WINSDHCP"] + "\" />";
                               break;
                           case "WINS1": Setting = Setting + "<K N=\"WINS1\" V=\"" + ClientData["WINS1"] + "\" />";
                               break;
                           case "WINS2": Setting = Setting + "<K N=\"WINS2\" V=\"" + ClientData["WINS2"] + "\" />";
                               break;
                           default:
                               break;
                       }
                   }
                   Setting = Setting + "</Adapter1></Net>";

                   String xmlSetPermission = "<AMS A=\"SetProperty\" Param=\"Setting\" O=\"1\" rb=\"" + strOption + "\"><C n=\"1310\">" +
                                       "<Setting>" + Setting + "</Setting></C><Client><MAC>" + sMAC + "</MAC></Client></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetPermission);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   m_xADMHost.xClients.dictClientSetting.Clear();
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Each key is a string array: [0] connection name, [1] type, and [2] non-empty marks an
       /// autostart entry. One Cnnt element with its Option K list is written per entry. Autostart
       /// entries are numbered from 0 in dictionary order. Example: [2] values "", "x", "y" give
       /// Seq 0 and 1 to the second and third entries. An array with fewer than three items throws,
       /// and nothing is sent.
       /// </summary>
       public int sendSetPropery(ADMHost m_xADMHost, Dictionary<string[], Dictionary<string, string>> CnntData, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string sCnntOption = "";
                   string sClient = "";
                   string sAutoStart = "";
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       Dictionary<string, string> dicConfig = KVpair.Value;

                       sCnntOption += "<Cnnt Name=\"" + arrCnntSetting[0] + "\" Type=\"" + arrCnntSetting[1] + "\"><Option>";
                       foreach (KeyValuePair<string, string> KVCnntpair in dicConfig)
                       {
                           sCnntOption += "<K N=\"" + KVCnntpair.Key + "\" V=\"" + KVCnntpair.Value + "\" /> ";
                       }
                       sCnntOption += "</Option></Cnnt>";
                   }
                   sAutoStart = "<AutoStart>";
                   // Starts at -1 so the first autostart entry is numbered 0.
                   int iSEQ = -1;
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       if (arrCnntSetting[2] != "")
                       {
                           iSEQ += 1;
                           sAutoStart += "<Cnnt N=\"" + arrCnntSetting[0] + "\" Seq=\"" + iSEQ + "\" Type=\"" + arrCnntSetting[1] + "\" />";
                       }
                   }
                   sAutoStart += "</AutoStart>";
                   // All MACs go into one Client element, so a single command configures every
                   // listed client.
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       sClient = sClient + "<MAC>" + sMAC[i] + "</MAC>";

                   }

                   String xmlSetPermission = "<AMS A=\"SetProperty\" Param=\"Connection\" O=\"1\"><C n=\"1310\">" +
                                       "<Connection Method=\"Reset\">" + sCnntOption + "</Connection>" + sAutoStart +
                                       "</C><Client>" + sClient + "</Client></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetPermission);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   // Cleared after sending, so connection settings received later start from
                   // empty.
                   m_xADMHost.xClients.dictConnectSetting.Clear();
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Same as the three-argument connection form, plus three AutoStart attributes, each "1"
       /// only when the list holds that exact name. Example: a list holding only HideCnntMgr gives
       /// AutoShutdown="0" AutoSHMode="0" HideCnntMgr="1". An empty list gives all three as "0",
       /// the same as a list with none of the names.
       /// </summary>
       public int sendSetPropery(ADMHost m_xADMHost, Dictionary<string[], Dictionary<string, string>> CnntData, List<string> sMAC, List<string> sCnntShutdownMode)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string sCnntOption = "";
                   string sClient = "";
                   string sAutoStart = "";
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       Dictionary<string, string> dicConfig = KVpair.Value;

                       sCnntOption += "<Cnnt Name=\"" + arrCnntSetting[0] + "\" Type=\"" + arrCnntSetting[1] + "\"><Option>";
                       foreach (KeyValuePair<string, string> KVCnntpair in dicConfig)
                       {
                           sCnntOption += "<K N=\"" + KVCnntpair.Key + "\" V=\"" + KVCnntpair.Value + "\" /> ";
                       }
                       sCnntOption += "</Option></Cnnt>";
                   }
                   if (sCnntShutdownMode.Count > 0)
                   {
                       sAutoStart = "<AutoStart ";
                       sAutoStart += sCnntShutdownMode.Contains("AutoShutdown") ? "AutoShutdown=\"1\" " : "AutoShutdown=\"0\" ";
                       sAutoStart += sCnntShutdownMode.Contains("AutoSHMode") ? "AutoSHMode=\"1\" " : "AutoSHMode=\"0\" ";
                       sAutoStart += sCnntShutdownMode.Contains("HideCnntMgr") ? "HideCnntMgr=\"1\" " : "HideCnntMgr=\"0\" "; ;

                       sAutoStart += ">";
                   }
                   else {
                       sAutoStart = "<AutoStart AutoShutdown=\"0\" AutoSHMode=\"0\" HideCnntMgr=\"0\" >";
                   }

                   int iSEQ = -1;
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       if (arrCnntSetting[2] != "")
                       {
                           iSEQ += 1;
                           sAutoStart += "<Cnnt N=\"" + arrCnntSetting[0] + "\" Seq=\"" + iSEQ + "\" Type=\"" + arrCnntSetting[1] + "\" />";
                       }
                   }
                   sAutoStart += "</AutoStart>";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       sClient = sClient + "<MAC>" + sMAC[i] + "</MAC>";
                   }

                   String xmlSetPermission = "<AMS A=\"SetProperty\" Param=\"Connection\" O=\"1\"><C n=\"1310\">" +
                                       "<Connection Method=\"Reset\">" + sCnntOption + "</Connection>" + sAutoStart +
                                       "</C><Client>" + sClient + "</Client></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetPermission);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   m_xADMHost.xClients.dictConnectSetting.Clear();
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Adds a Global block holding one Cnnt of type ICA, with a K element for each configData
       /// pair written as given. An empty configData gives an empty Cnnt element; the rest matches
       /// the shutdown-mode form.
       /// </summary>
       public int sendSetPropery(ADMHost m_xADMHost, Dictionary<string[], Dictionary<string, string>> CnntData, List<string> sMAC, List<string> sCnntShutdownMode, Dictionary<string, string> configData)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string sCnntOption = "";
                   string sClient = "";
                   string sAutoStart = "";
                   string sGlobalConfig = "";
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       Dictionary<string, string> dicConfig = KVpair.Value;

                       sCnntOption += "<Cnnt Name=\"" + arrCnntSetting[0] + "\" Type=\"" + arrCnntSetting[1] + "\"><Option>";
                       foreach (KeyValuePair<string, string> KVCnntpair in dicConfig)
                       {
                           sCnntOption += "<K N=\"" + KVCnntpair.Key + "\" V=\"" + KVCnntpair.Value + "\" /> ";
                       }
                       sCnntOption += "</Option></Cnnt>";
                   }
                   if (sCnntShutdownMode.Count > 0)
                   {
                       sAutoStart = "<AutoStart ";
                       sAutoStart += sCnntShutdownMode.Contains("AutoShutdown") ? "AutoShutdown=\"1\" " : "AutoShutdown=\"0\" ";
                       sAutoStart += sCnntShutdownMode.Contains("AutoSHMode") ? "AutoSHMode=\"1\" " : "AutoSHMode=\"0\" ";
                       sAutoStart += sCnntShutdownMode.Contains("HideCnntMgr") ? "HideCnntMgr=\"1\" " : "HideCnntMgr=\"0\" "; ;

                       sAutoStart += ">";
                   }
                   else
                   {
                       sAutoStart = "<AutoStart AutoShutdown=\"0\" AutoSHMode=\"0\" HideCnntMgr=\"0\" >";
                   }

                   int iSEQ = -1;
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       if (arrCnntSetting[2] != "")
                       {
                           iSEQ += 1;
                           sAutoStart += "<Cnnt N=\"" + arrCnntSetting[0] + "\" Seq=\"" + iSEQ + "\" Type=\"" + arrCnntSetting[1] + "\" />";
                       }
                   }
                   sAutoStart += "</AutoStart>";
                   foreach (var kvPair in configData)
                   {
                       sGlobalConfig += "<K N=\"" + kvPair.Key + "\" V=\"" + kvPair.Value + "\" />";
                   }
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       sClient = sClient + "<MAC>" + sMAC[i] + "</MAC>";

                   }

                   String xmlSetPermission = "<AMS A=\"SetProperty\" Param=\"Connection\" O=\"1\"><C n=\"1310\">" +
                                       "<Connection Method=\"Reset\">" + sCnntOption + "</Connection>" + sAutoStart + "<Global><Cnnt Type=\"ICA\">" + sGlobalConfig + "</Cnnt></Global>" +
                                       "</C><Client>" + sClient + "</Client></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetPermission);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   m_xADMHost.xClients.dictConnectSetting.Clear();
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Here the AutoStart attributes come straight from AutoStartupAction as name="number".
       /// Example: AutoShutdown→1 and HideCnntMgr→0 give &lt;AutoStart AutoShutdown="1"
       /// HideCnntMgr="0" &gt;. An empty dictionary gives an AutoStart tag with no attributes.
       /// </summary>
       public int sendSetPropery(ADMHost m_xADMHost, Dictionary<string[], Dictionary<string, string>> CnntData, List<string> sMAC, Dictionary<string, int> AutoStartupAction, Dictionary<string, string> configData)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string sCnntOption = "";
                   string sClient = "";
                   string sAutoStart = "";
                   string sGlobalConfig = "";
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       Dictionary<string, string> dicConfig = KVpair.Value;

                       sCnntOption += "<Cnnt Name=\"" + arrCnntSetting[0] + "\" Type=\"" + arrCnntSetting[1] + "\"><Option>";
                       foreach (KeyValuePair<string, string> KVCnntpair in dicConfig)
                       {
                           sCnntOption += "<K N=\"" + KVCnntpair.Key + "\" V=\"" + KVCnntpair.Value + "\" /> ";
                       }
                       sCnntOption += "</Option></Cnnt>";
                   }
                  
                        sAutoStart = "<AutoStart ";
                       foreach (var kv in AutoStartupAction) {
                           sAutoStart += kv.Key+"=\"" +kv.Value + "\" ";

                       }
                       sAutoStart += "> ";
                   int iSEQ = -1;
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       if (arrCnntSetting[2] != "")
                       {
                           iSEQ += 1;
                           sAutoStart += "<Cnnt N=\"" + arrCnntSetting[0] + "\" Seq=\"" + iSEQ + "\" Type=\"" + arrCnntSetting[1] + "\" />";
                       }
                   }
                   sAutoStart += "</AutoStart>";

                   foreach (var kvPair in configData)
                   {
                       sGlobalConfig += "<K N=\"" + kvPair.Key + "\" V=\"" + kvPair.Value + "\" />";
                   }
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       sClient = sClient + "<MAC>" + sMAC[i] + "</MAC>";

                   }

                   String xmlSetPermission = "<AMS A=\"SetProperty\" Param=\"Connection\" O=\"1\"><C n=\"1310\">" +
                                       "<Connection Method=\"Reset\">" + sCnntOption + "</Connection>" + sAutoStart + "<Global><Cnnt Type=\"ICA\">" + sGlobalConfig + "</Cnnt></Global>" +
                                       "</C><Client>" + sClient + "</Client></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetPermission);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   m_xADMHost.xClients.dictConnectSetting.Clear();
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Like the basic connection form, plus an AutoShutdown list built from array item [3] the
       /// same way AutoStart uses [2], with its own counter from 0. Every key array needs at least
       /// four items. Example: [2]="x", [3]="" puts the entry in AutoStart only.
       /// </summary>
       public int sendSetThinWizConnectPropery(ADMHost m_xADMHost, Dictionary<string[], Dictionary<string, string>> CnntData, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string sCnntOption = "";
                   string sClient = "";
                   string sAutoStart = "";
                   string sAutoShutdown = "";
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       Dictionary<string, string> dicConfig = KVpair.Value;

                       sCnntOption += "<Cnnt Name=\"" + arrCnntSetting[0] + "\" Type=\"" + arrCnntSetting[1] + "\"><Option>";
                       foreach (KeyValuePair<string, string> KVCnntpair in dicConfig)
                       {
                           sCnntOption += "<K N=\"" + KVCnntpair.Key + "\" V=\"" + KVCnntpair.Value + "\" /> ";
                       }
                       sCnntOption += "</Option></Cnnt>";
                   }
                   sAutoStart = "<AutoStart>";

                   int iSEQ = -1;
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       if (arrCnntSetting[2] != "")
                       {
                           iSEQ += 1;
                           sAutoStart += "<Cnnt N=\"" + arrCnntSetting[0] + "\" Seq=\"" + iSEQ + "\" Type=\"" + arrCnntSetting[1] + "\" />";
                       }
                   }
                   sAutoStart += "</AutoStart>";

                   sAutoShutdown = "<AutoShutdown> ";
                   int iSEQ1 = -1;
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in CnntData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       if (arrCnntSetting[3] != "")
                       {
                           iSEQ1 += 1;
                           sAutoShutdown += "<Cnnt N=\"" + arrCnntSetting[0] + "\" Seq=\"" + iSEQ1 + "\" Type=\"" + arrCnntSetting[1] + "\" />";
                       }
                   }
                   sAutoShutdown += "</AutoShutdown>";

                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       sClient = sClient + "<MAC>" + sMAC[i] + "</MAC>";

                   }

                   String xmlSetPermission = "<AMS A=\"SetProperty\" Param=\"Connection\" O=\"1\"><C n=\"1310\">" +
                                       "<Connection Method=\"Reset\">" + sCnntOption + "</Connection>" + sAutoStart + sAutoShutdown +
                                       "</C><Client>" + sClient + "</Client></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetPermission);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   m_xADMHost.xClients.dictConnectSetting.Clear();
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }

       /// <summary>
       /// Sends a single MAC as the text of one C element that also carries the file name (F) and a
       /// D attribute; the MAC is not converted to upper case.
       /// </summary>
       public int sendFirmwareClone(ADMHost m_xADMHost, string Filename, string sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   String xmlFirmwareClone = "<AMS A=\"CloneImage\" O=\"1\"><C F=\"" + Filename + "\" D=\"CloneImage\">" + sMAC + "</C></AMS>\0";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlFirmwareClone);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// The file name goes on the root element, and the MACs are sent in one C element each,
       /// unchanged in case.
       /// </summary>
       public int sendFirmwareUpdate(ADMHost m_xADMHost, string Filename, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string strPackage = "";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i] + "</C>";
                   }
                   String xmlFirmwareClone = "<AMS A=\"UpdateImage\" F=\"" + Filename + "\" O=\"1\">" + strPackage + "</AMS>\0";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlFirmwareClone);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Adds a RESETSID element, "1" or "0", ahead of the C elements; otherwise the same as the
       /// two-list form.
       /// </summary>
       public int sendFirmwareUpdate(ADMHost m_xADMHost, string Filename, bool blResetSID, List<string> sMAC)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string strPackage = "";
                   String strResetSID = blResetSID ? "1" : "0";
                   for (int i = 0; i < sMAC.Count; i++)
                   {
                       strPackage = strPackage + "<C>" + sMAC[i] + "</C>";
                   }
                   String xmlFirmwareClone = "<AMS A=\"UpdateImage\" F=\"" + Filename + "\" O=\"1\"><RESETSID>" + strResetSID + "</RESETSID>" + strPackage + "</AMS>\0";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlFirmwareClone);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }

       /// <summary>
       /// Unlike the other commands here, this string has no trailing NUL, so only the XML bytes
       /// are sent.
       /// </summary>
       public int sendLoadServerOption(ADMHost m_xADMHost)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   String xmlReset = "<AMS A=\"Load Server Options\" O=\"0\" />";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlReset);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Escapes both angle brackets in every value before writing K elements inside ServerOption.
       /// Example: "a&lt;b" is sent as "a&amp;lt;b"; quotes and ampersands are written as given.
       /// </summary>
       public int sendApplyServerOption(ADMHost m_xADMHost, Dictionary<string, string> ServerData)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string Setting = "";
                   foreach (KeyValuePair<string, string> KVpair in ServerData)
                   {
                       string strValue = KVpair.Value;
                       strValue = strValue.Replace("<", "&lt;");
                       strValue = strValue.Replace(">", "&gt;");
                       Setting = Setting + "<K N=\"" + KVpair.Key + "\" V=\"" + strValue + "\" />";
                   }
                   String xmlReset = "<AMS A=\"Apply Server Options\" O=\"0\" >" +
                                       " <ServerOption>" + Setting + "</ServerOption></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlReset);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Builds the settings block the same way as sendSetPropery, adds a SupportedCnnt element
       /// with one attribute per protocol, and adds the connection and AutoStart blocks. All of
       /// this goes in one SetUndefined command with Enable="1". Example: protocols X and Y give
       /// &lt;SupportedCnnt X="1" Y="1" /&gt;. No client dictionaries are cleared here.
       /// </summary>
       public int sendDeploy(ADMHost m_xADMHost, Dictionary<string, string> TemplateData, List<string> sSupProtocol, Dictionary<string[], Dictionary<string, string>> ConnectionData)
       {
           int nStatus = -1;
           string sAutoStart = "";
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   string Setting = "";
                   foreach (KeyValuePair<string, string> KVpair in TemplateData)
                   {
                       string strValue = KVpair.Value;
                       if (KVpair.Key == "DHCP" || KVpair.Key == "IP" || KVpair.Key == "MASK" || KVpair.Key == "GW"
                           || KVpair.Key == "DNSDHCP" || KVpair.Key == "DNS1" || KVpair.Key == "DNS2" || KVpair.Key == "WINSDHCP" || KVpair.Key == "WINS1" || KVpair.Key == "WINS2")
                       {
                           continue;
                       }
                       if (KVpair.Key == "TimeZoneLX")
                       {
                           strValue = KVpair.Value.Replace("<", "&lt;").Replace(">", "&gt;");
                       }
                       Setting = Setting + "<K N=\"" + KVpair.Key + "\" V=\"" + strValue + "\" />";
                   }

                   Setting = Setting + "<Net><Adapter1>";//canot change;
                   foreach (KeyValuePair<string, string> KVpair in TemplateData)
                   {
                       switch (KVpair.Key)
                       {
                           case "DHCP": Setting = Setting + "<K N=\"DHCP\" V=\"" + TemplateData["DHCP"] + "\" />";
                               break;
                           case "IP": Setting = Setting + "<K N=\"IP\" V=\"" + TemplateData["IP"] + "\" />";
                               break;
                           case "MASK": Setting = Setting + "<K N=\"MASK\" V=\"" + TemplateData["MASK"] + "\" />";
                               break;
                           case "GW": Setting = Setting + "<K N=\"GW\" V=\"" + TemplateData["GW"] + "\" />";
                               break;
                           case "DNSDHCP": Setting = Setting + "<K N=\"DNSDHCP\" V=\"" + TemplateData["DNSDHCP"] + "\" />";
                               break;
                           case "DNS1": Setting = Setting + "<K N=\"DNS1\" V=\"" + TemplateData["DNS1"] + "\" />";
                               break;
                           case "DNS2": Setting = Setting + "<K N=\"DNS2\" V=\"" + TemplateData["DNS2"] + "\" />";
                               break;
                           case "WINSDHCP": Setting = Setting + "<K N=\"WINSDHCP\" V=\"" + TemplateData["WINSDHCP"] + "\" />";
                               break;
                           case "WINS1": Setting = Setting + "<K N=\"WINS1\" V=\"" + TemplateData["WINS1"] + "\" />";
                               break;
                           case "WINS2": Setting = Setting + "<K N=\"WINS2\" V=\"" + TemplateData["WINS2"] + "\" />";
                               break;
                           default:
                               break;
                       }
                   }
                   Setting = Setting + "</Adapter1></Net>";//canot change;

                   String SupportedCnnt = "";
                   foreach (string strProto in sSupProtocol)
                   {
                       SupportedCnnt = SupportedCnnt + strProto + "=\"1\" ";

                   }

                   SupportedCnnt = "<SupportedCnnt " + SupportedCnnt + "/>";

                   string sCnntOption = "";
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in ConnectionData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       Dictionary<string, string> dicConfig = KVpair.Value;
                       sCnntOption += "<Cnnt Name=\"" + arrCnntSetting[0] + "\" Type=\"" + arrCnntSetting[1] + "\"><Option>";
                       foreach (KeyValuePair<string, string> KVCnntpair in dicConfig)
                       {
                           sCnntOption += "<K N=\"" + KVCnntpair.Key + "\" V=\"" + KVCnntpair.Value + "\" /> ";
                       }
                       sCnntOption += "</Option></Cnnt>";
                   }
                   sAutoStart = "<AutoStart>";
                   int iSEQ = -1;
                   foreach (KeyValuePair<string[], Dictionary<string, string>> KVpair in ConnectionData)
                   {
                       string[] arrCnntSetting = KVpair.Key;
                       if (arrCnntSetting[2] != "")
                       {
                           iSEQ += 1;
                           sAutoStart += "<Cnnt N=\"" + arrCnntSetting[0] + "\" Seq=\"" + iSEQ + "\" Type=\"" + arrCnntSetting[1] + "\" />";
                       }
                   }
                   sAutoStart += "</AutoStart>";
                   // No Client element is included; this command configures defaults rather than
                   // listed MACs.
                   String xmlSetDeploy = "<AMS A=\"SetUndefined\" Enable=\"1\" O=\"1\"><C><Setting>" + Setting + "</Setting>" +
                       "<Connection Method=\"Reset\">" + SupportedCnnt + sCnntOption + "</Connection>" + sAutoStart + "</C></AMS>\0";

                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlSetDeploy);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Sends SetUndefined with Enable="0" and no settings. The undefined-edit flag is reset only
       /// when connected, unlike sendLoadPropery, which resets its flag before checking.
       /// </summary>
       public int sendDeploy(ADMHost m_xADMHost)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   m_xADMHost.xClients.nEditUndefinedEvent = 0;
                   String xmlReset = "<AMS A=\"SetUndefined\" O=\"1\" Enable=\"0\" />\0";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlReset);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }

       /// <summary>
       /// Resets the undefined-edit flag before sending the LoadUndefined request, but only while
       /// the socket reports Connected.
       /// </summary>
       public int loadDeploy(ADMHost m_xADMHost)
       {
           int nStatus = -1;
           try
           {
               if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   m_xADMHost.xClients.nEditUndefinedEvent = 0;
                   String xmlReset = "<AMS A=\"LoadUndefined\" O=\"1\" />\0";
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlReset);
                   m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       /// <summary>
       /// Sends the MAC as given, not converted to upper case, inside one C element. Returns 1
       /// after sending and -1 when not connected or on an exception.
       /// </summary>
       public int sendVNCView(ADMHost xADMHost, string sMAC)
       {
           int nStatus = -1;
           try
           {
               if (xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
               {
                   String xmlVNCView = String.Format("<AMS A=\"Console VNC Viewer\" O=\"1\" ><C>{0}</C></AMS>\0", sMAC);
                   byte[] sendMsg = System.Text.Encoding.UTF8.GetBytes(xmlVNCView);
                   xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, sendMsg, sendMsg.Length);
                   nStatus = 1;
               }
           }
           catch (System.Exception aE)
           {
               aE.ToString();
               nStatus = -1;
           }
           return nStatus;
       }
       #endregion
      
    }
}
