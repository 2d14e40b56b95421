// Stand-in for the thin-client management server: the state it holds (seeded from
// data/admserver.xml and the file folder) and the dispatch of the requests of shared/protocol.md.
// Replies answer the requesting console; changes are pushed as R="Update" to all consoles.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace ADMServerStub;
public partial class CADMServer {
    public class t_client_info {
        public XElement xC;          // <C s= z= N= … >MAC</C> as Query All Client lists it
        public XElement xSetting;    // <Setting><K/>*<Net><Adapter1><K/>*</Adapter1></Net></Setting>
        public XElement xCnnt;       // <C><Connection/><AutoStart/><AutoShutdown/><Global/></C>
        public XElement xSeedSetting, xSeedCnnt;
        public string strAuthPassword = "";
        public string MAC { get { return xC.Value; } }
        public string this[string strTag] {
            get { return At(xC, strTag); }
            set { xC.SetAttributeValue(strTag, value); }
        }
    }

    private delegate bool RequestHandler(CSession xSession, string strAction, int nObject, XElement xReq, XElement xReply);

    private readonly object m_lock = new object();
    private readonly XElement m_xData;
    private readonly List<CSession> m_listSessions = new List<CSession>();
    private readonly Dictionary<string, t_client_info> m_mapClients = new Dictionary<string, t_client_info>();
    private readonly List<XElement> m_listGroups, m_listSchedules;
    private readonly List<XElement> m_listTasks = new List<XElement>(), m_listEvents = new List<XElement>(), m_listFTP = new List<XElement>();
    private readonly Dictionary<string, string> m_mapFilePlatform = new Dictionary<string, string>();
    private readonly List<KeyValuePair<DateTime, Action>> m_listDelayed = new List<KeyValuePair<DateTime, Action>>();
    private readonly Dictionary<string, RequestHandler> m_mapHandlers = new Dictionary<string, RequestHandler>();
    private readonly XElement m_xUndefined;
    private ulong m_nNextID = 1;
    private readonly double m_dDelay;
    private readonly CLogDb m_xLog;
    public readonly string m_strFileRoot;

    public string ServerName {
        get { lock (m_lock) { return Opt("ServerName", At(m_xData, "Name")).Replace(' ', '-'); } }
    }

    public CADMServer(string strData, string strWork, double dDelay) {
        m_dDelay = dDelay;
        m_xData = XElement.Load(Path.Combine(strData, "admserver.xml"));
        m_strFileRoot = Path.Combine(strWork, "files");
        if (Directory.Exists(m_strFileRoot))
            Directory.Delete(m_strFileRoot, true);
        foreach (string strDir in new[] { "Template", "Image", "Component" }) {
            Directory.CreateDirectory(Path.Combine(m_strFileRoot, strDir));
            string strSrc = Path.Combine(strData, "files", strDir);
            if (Directory.Exists(strSrc))
                foreach (string strFile in Directory.GetFiles(strSrc))
                    File.Copy(strFile, Path.Combine(m_strFileRoot, strDir, Path.GetFileName(strFile)));
        }
        m_xLog = new CLogDb(Path.Combine(strWork, "admlog.db"));

        Dictionary<string, XElement> mapProfiles = m_xData.Element("Profiles").Elements("Profile").ToDictionary(x => At(x, "Id"));
        foreach (XElement xClient in m_xData.Element("Clients").Elements("Client")) {
            XElement xProfile = mapProfiles[At(xClient, "Profile")];
            t_client_info xInfo = new t_client_info();
            xInfo.xC = new XElement(xClient.Element("C"));
            xInfo.xSetting = new XElement(xProfile.Element("Setting"));
            if (xClient.Element("Setting") != null)
                MergeSetting(xInfo.xSetting, xClient.Element("Setting"));
            SetKey(xInfo.xSetting.Element("Net").Element("Adapter1"), "IP", xInfo["i"]);
            xInfo.xCnnt = new XElement(xProfile.Element("C"));
            xInfo.xSeedSetting = new XElement(xInfo.xSetting);
            xInfo.xSeedCnnt = new XElement(xInfo.xCnnt);
            xInfo.strAuthPassword = At(xClient, "AuthPassword");
            if (xInfo["a"] == "")
                xInfo["a"] = "0";
            m_mapClients[xInfo.MAC] = xInfo;
        }
        m_listGroups = m_xData.Element("Groups").Elements("G").ToList();
        m_listSchedules = m_xData.Element("Schedules").Elements("S").ToList();
        foreach (XElement xF in m_xData.Element("Files").Elements("F"))
            m_mapFilePlatform[At(xF, "O") + "/" + At(xF, "N")] = At(xF, "P");
        m_xUndefined = m_xData.Element("Undefined");
        foreach (XElement xS in m_listSchedules) {
            m_nNextID = Math.Max(m_nNextID, (ulong)xS.Attribute("I") + 1);
            xS.SetAttributeValue("L", At(xS, "L"));
            UpdateNextRun(xS, DateTime.Now);
        }

        foreach (string strA in new[] { "AddToGroup", "RemoveFromGroup", "Add Group", "Update Group", "Remove Group" })
            m_mapHandlers[strA] = GroupRequest;
        foreach (string strA in new[] { "Rename File", "Copy Files", "Delete Files", "Import File", "Export File", "ReadTemplateFile", "WriteTemplateFile" })
            m_mapHandlers[strA] = FileRequest;
        foreach (string strA in new[] { "Schedule Pending", "Schedule Resume", "Schedule Delete", "Schedule Execute", "ScheduleInfo", "Add Schedule", "Modify Schedule" })
            m_mapHandlers[strA] = ScheduleRequest;
        foreach (string strA in new[] { "LoadProperty", "SetProperty", "SetClientADSSO", "SetClientMemo", "LoadUndefined", "SetUndefined" })
            m_mapHandlers[strA] = PropertyRequest;
        foreach (string strA in new[] { "AMS Authentication", "Wakeup On Lan", "Poweroff", "Reboot", "SetEWF", "MessageBox", "ResetDefault",
                                        "RemoveFromList", "Console VNC Viewer", "CreateTemplate", "ApplyTemplate", "CloneImage", "UpdateImage", "UpdateComponent" })
            m_mapHandlers[strA] = (s, a, o, xReq, r) => { DeviceAction(s, a, xReq, Macs(xReq), s.strUser); return false; };
    }

    // ---------------------------------------------------------------- sessions
    public bool Logon(CSession xSession, string strUser, string strPassword) {
        lock (m_lock) {
            bool blOk = m_xData.Element("Users").Elements("User").Any(x => At(x, "Name") == strUser && At(x, "Password") == strPassword);
            m_xLog.Write("systemlog", xSession, 110, blOk, blOk ? "" : "Password is incorrect", 0);
            if (blOk)
                m_listSessions.Add(xSession);
            return blOk;
        }
    }

    public void Logout(CSession xSession) {
        lock (m_lock) {
            if (m_listSessions.Remove(xSession))
                m_xLog.Write("systemlog", xSession, 111, true, "", 0);
        }
    }

    private void Push(int nObject, params XElement[] arrItems) {
        XElement xPush = Item("AMS", "R", "Update", "O", nObject, arrItems);
        foreach (CSession xSession in m_listSessions)
            xSession.SendXml(xPush);
    }

    private void PushClient(t_client_info xClient, params string[] arrTags) {
        Push(1, new XElement("C", new XAttribute("A", "C"), arrTags.Select(x => new XAttribute(x, xClient[x])), xClient.MAC));
    }

    private void After(double dSeconds, Action xAction) {
        m_listDelayed.Add(new KeyValuePair<DateTime, Action>(DateTime.Now.AddSeconds(dSeconds), xAction));
    }

    /// <summary>Runs delayed steps of device actions and due schedules, twice a second.</summary>
    public void TimerLoop() {
        while (true) {
            Thread.Sleep(500);
            lock (m_lock) {
                DateTime dtNow = DateTime.Now;
                foreach (KeyValuePair<DateTime, Action> xDue in m_listDelayed.Where(x => x.Key <= dtNow).OrderBy(x => x.Key).ToList()) {
                    m_listDelayed.Remove(xDue);
                    try { xDue.Value(); }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                }
                DateTime dtNext;
                foreach (XElement xS in m_listSchedules.ToList())
                    if (At(xS, "St") == "0" && DateTime.TryParse(At(xS, "N"), CultureInfo.InvariantCulture, DateTimeStyles.None, out dtNext) && dtNext <= dtNow)
                        RunSchedule(null, xS, 1);
            }
        }
    }

    // ---------------------------------------------------------------- dispatch
    public void Request(CSession xSession, string strXml) {
        XElement xReq;
        try { xReq = XElement.Parse(strXml); }
        catch (System.Xml.XmlException) {
            // Some senders put values into attributes unescaped; a bare '&' is the usual case.
            try { xReq = XElement.Parse(Regex.Replace(strXml, "&(?!(amp|lt|gt|quot|apos|#[0-9]+|#x[0-9a-fA-F]+);)", "&amp;")); }
            catch (System.Xml.XmlException e) {
                xSession.SendXml(Item("AMS", "R", "Unknown", "Err", "Malformed request: " + e.Message));
                return;
            }
        }
        string strAction = At(xReq, "A");
        string strObject = (string)xReq.Attribute("O");
        XElement xReply = Item("AMS", "R", strAction, "O", strObject);
        lock (m_lock) {
            try {
                if (!Dispatch(xSession, strAction, strObject == null ? -1 : int.Parse(strObject), xReq, xReply))
                    return;
            }
            catch (Exception e) {
                xReply = Item("AMS", "R", strAction, "Err", e.Message, "O", strObject);
            }
            xSession.SendXml(xReply);
        }
    }

    /// <summary>Applies one request. Returns true when xReply is to be sent back.</summary>
    private bool Dispatch(CSession xSession, string strAction, int nObject, XElement xReq, XElement xReply) {
        RequestHandler xHandler;
        if (m_mapHandlers.TryGetValue(strAction, out xHandler))
            return xHandler(xSession, strAction, nObject, xReq, xReply);
        switch (strAction) {
            case "Query All Client": xReply.Add(m_mapClients.Values.Select(x => new XElement(x.xC))); break;
            case "Query All Group": xReply.Add(m_listGroups.Select(x => new XElement(x))); break;
            case "Query All Files": xReply.Add(ListFiles(nObject).Select(x => FileItem(nObject, x, null))); break;
            case "Query All Task": xReply.Add(m_listTasks.Select(x => new XElement(x))); break;
            case "Query All Event": xReply.Add(m_listEvents.Select(x => new XElement(x))); break;
            case "Query All FTPXmit": xReply.Add(m_listFTP.Select(x => new XElement(x))); break;
            case "Query All Schedule": xReply.Add(m_listSchedules.Select(x => new XElement("S", x.Attributes()))); break;
            case "Load Server Options": xReply.Add(m_xData.Element("ServerOption")); break;
            case "Apply Server Options":
                foreach (XElement xK in xReq.Descendants("K"))
                    SetKey(m_xData.Element("ServerOption"), At(xK, "N"), At(xK, "V"));
                break;
            case "Select Cmd":
            case "Select LimitCmd":
            case "Select Report File":
                m_xLog.Select(xReq, xReply);
                break;
            default:
                throw new InvalidOperationException("Request not supported: " + strAction);
        }
        return true;
    }

    // ---------------------------------------------------------------- helpers
    private static string At(XElement x, string strName) {
        return (string)x.Attribute(strName) ?? "";
    }

    private static List<string> Macs(XElement xParent) {
        return xParent.Elements("C").Select(x => x.Value.Trim().ToUpperInvariant()).ToList();
    }

    private string Opt(string strName, string strDefault) {
        XElement xK = m_xData.Element("ServerOption").Elements("K").FirstOrDefault(x => At(x, "N") == strName);
        return xK != null ? At(xK, "V") : strDefault;
    }

    private static void SetKey(XElement xParent, string strName, string strValue) {
        XElement xK = xParent.Elements("K").FirstOrDefault(x => At(x, "N") == strName);
        if (xK == null)
            xParent.Add(xK = new XElement("K", new XAttribute("N", strName)));
        xK.SetAttributeValue("V", strValue);
    }

    /// <summary>Copies the K values of a Setting (and its Net/Adapter1) into another.</summary>
    private static void MergeSetting(XElement xTarget, XElement xSource, bool blNet = true) {
        foreach (XElement xK in xSource.Elements("K").Where(x => At(x, "N") != "Terminal Name" && At(x, "N") != "Group Name"))
            SetKey(xTarget, At(xK, "N"), At(xK, "V"));
        XElement xAdapter = xSource.Element("Net") != null ? xSource.Element("Net").Element("Adapter1") : null;
        if (blNet && xAdapter != null) {
            if (xTarget.Element("Net") == null)
                xTarget.Add(new XElement("Net", new XElement("Adapter1")));
            foreach (XElement xK in xAdapter.Elements("K"))
                SetKey(xTarget.Element("Net").Element("Adapter1"), At(xK, "N"), At(xK, "V"));
        }
    }

    /// <summary>
    /// Replaces the connection list (keeping the client's SupportedCnnt) and the AutoStart,
    /// AutoShutdown and Global parts the source carries, as Connection Method="Reset" asks.
    /// </summary>
    private static void ApplyConnection(XElement xTarget, XElement xSource) {
        xTarget.Element("Connection").Elements("Cnnt").Remove();
        if (xSource.Element("Connection") != null)
            xTarget.Element("Connection").Add(xSource.Element("Connection").Elements("Cnnt"));
        foreach (string strPart in new[] { "AutoStart", "AutoShutdown", "Global" })
            if (xSource.Element(strPart) != null) {
                xTarget.Elements(strPart).Remove();
                xTarget.Add(xSource.Element(strPart));
            }
    }

    private t_client_info Client(string strMAC) {
        t_client_info xClient;
        m_mapClients.TryGetValue((strMAC ?? "").Trim().ToUpperInvariant(), out xClient);
        return xClient;
    }

    private XElement Group(string strID) {
        return m_listGroups.FirstOrDefault(x => At(x, "I") == strID);
    }

    /// <summary>
    /// An Update item: the change mark A="N|C|D" and the item's attributes (all of them, or
    /// only I and arrTags for a change); the item's own A attribute travels as Ac.
    /// </summary>
    private static XElement WithA(XElement xItem, string strChange, params string[] arrTags) {
        return new XElement(xItem.Name, new XAttribute("A", strChange), xItem.Attributes()
            .Where(x => arrTags.Length == 0 || x.Name == "I" || arrTags.Contains(x.Name.LocalName))
            .Select(x => new XAttribute(x.Name == "A" ? "Ac" : x.Name.LocalName, x.Value)));
    }

    /// <summary>
    /// An element with attributes from name/value pairs (a null value leaves one out); an odd last
    /// argument is its content.
    /// </summary>
    private static XElement Item(string strTag, params object[] arrArgs) {
        XElement xItem = new XElement(strTag);
        for (int i = 0; i + 1 < arrArgs.Length; i += 2)
            xItem.SetAttributeValue((string)arrArgs[i], arrArgs[i + 1]);
        if (arrArgs.Length % 2 == 1)
            xItem.Add(arrArgs[arrArgs.Length - 1]);
        return xItem;
    }

    private static string HexFileTime(DateTime dt) {
        return dt.ToFileTime().ToString("X");
    }

    private static string Now() {
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
    }

    private XElement AddTask(string strAction, string strMessage) {
        XElement xTask = Item("T", "I", m_nNextID++, "A", strAction, "M", strMessage, "R", "Running", "S", "Processing", "B", HexFileTime(DateTime.Now), "E", "0");
        m_listTasks.Add(xTask);
        Push(6, WithA(xTask, "N"));
        return xTask;
    }

    private void FinishTask(XElement xTask, bool blOk, string strMessage) {
        xTask.SetAttributeValue("R", "Done");
        xTask.SetAttributeValue("S", blOk ? "Success" : "Failed");
        xTask.SetAttributeValue("M", strMessage);
        xTask.SetAttributeValue("E", HexFileTime(DateTime.Now));
        Push(6, WithA(xTask, "C", "R", "S", "M", "E"));
    }

    /// <summary>nType: 0 none, 1 information, 2 warning, 3 error.</summary>
    private void AddEvent(int nType, t_client_info xClient, string strOwner, string strMessage, string strMessage2 = "") {
        XElement xEvent = Item("E", "I", m_nNextID++, "Y", nType, "C", xClient != null ? xClient.MAC : "", "N", xClient != null ? xClient["N"] : "",
            "D", Now(), "W", strOwner ?? "", "M", strMessage, "M2", strMessage2);
        m_listEvents.Add(xEvent);
        Push(8, WithA(xEvent, "N"));
    }

    private XElement AddFTP(t_client_info xClient, string strAction, string strFile) {
        XElement xFTP = Item("X", "I", m_nNextID++, "C", xClient["N"], "A", strAction, "F", strFile, "P", "0%", "R", "0 KB/s", "E", "",
            "D", strAction == "Upload" ? 1 : 0, "S", 1);
        m_listFTP.Add(xFTP);
        Push(7, WithA(xFTP, "N"));
        return xFTP;
    }

    private void FinishFTP(XElement xFTP, long nBytes) {
        xFTP.SetAttributeValue("P", "100%");
        xFTP.SetAttributeValue("R", string.Format(CultureInfo.InvariantCulture, "{0:0.0} KB/s", nBytes / 1024.0 / Math.Max(0.1, 2 * m_dDelay)));
        xFTP.SetAttributeValue("S", 2);
        Push(7, WithA(xFTP, "C", "P", "R", "S"));
    }
}
