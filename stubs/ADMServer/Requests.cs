// Stand-in for the thin-client management server: groups, files and templates, schedules,
// client properties and the device actions, each applied to the held state (see ADMServer.cs).
// Each writes its row to the log (action codes as the console's log window names them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ADMServerStub;
public partial class CADMServer {
    private void DevLog(CSession xSession, int nAction, bool blOk, string strMemo, long nEventID, t_client_info xClient, string strMAC = "") {
        m_xLog.Write("devicelog", xSession, nAction, blOk, strMemo, nEventID, "DeviceID", xClient != null ? xClient.MAC : strMAC,
            "DeviceName", xClient != null ? xClient["N"] : "", "DeviceIP", xClient != null ? xClient["i"] : "");
    }

    private void FileLog(CSession xSession, int nAction, bool blOk, string strMemo, long nEventID, int nType, string strFile) {
        m_xLog.Write("filelog", xSession, nAction, blOk, strMemo, nEventID, "FileType", nType, "FileName", strFile);
    }

    // ---------------------------------------------------------------- groups (O=2)
    private bool GroupRequest(CSession xSession, string strAction, int nObject, XElement xReq, XElement xReply) {
        long nEventID = m_xLog.NextEventID();
        if (strAction == "AddToGroup" || strAction == "RemoveFromGroup") {
            bool blAdd = strAction == "AddToGroup";
            XElement xGroup = m_listGroups.FirstOrDefault(x => At(x, "N") == At(xReq, "G"));
            if (xGroup == null)
                throw new InvalidOperationException("No group named " + At(xReq, "G"));
            List<string> listMoved = new List<string>();
            foreach (string strMAC in Macs(xReq)) {
                t_client_info xClient = Client(strMAC);
                DevLog(xSession, blAdd ? 210 : 211, xClient != null, At(xGroup, "N"), nEventID, xClient, strMAC);
                if (xClient == null)
                    continue;
                xClient["hg"] = blAdd ? At(xGroup, "I") : "0";
                PushClient(xClient, "hg");
                listMoved.Add(xClient.MAC);
            }
            m_xLog.Write("grouplog", xSession, blAdd ? 210 : 211, listMoved.Count > 0, listMoved.Count + " device(s)", nEventID, "GroupName", At(xGroup, "N"));
            return false;
        }
        XElement xG = xReq.Element("G");
        string strName = At(xG, "N"), strTemplate = At(xG, "T");
        XElement xOld = Group(At(xG, "I"));
        if (strAction != "Add Group" && xOld == null)
            throw new InvalidOperationException("No group " + At(xG, "I"));
        if (strAction != "Remove Group" && m_listGroups.Any(x => x != xOld && At(x, "N") == strName))
            throw new InvalidOperationException("Group " + strName + " already exists");
        int nCode = 200;
        switch (strAction) {
            case "Add Group":
                XElement xNew = Item("G", "I", m_listGroups.Max(x => (int)x.Attribute("I")) + 1, "N", strName, "T", strTemplate);
                m_listGroups.Add(xNew);
                Push(2, WithA(xNew, "N"));
                break;
            case "Update Group":
                nCode = 201;
                xOld.SetAttributeValue("N", strName);
                xOld.SetAttributeValue("T", strTemplate);
                Push(2, WithA(xOld, "C"));
                break;
            case "Remove Group":
                nCode = 202;
                if (At(xOld, "I") == "0")
                    throw new InvalidOperationException("The default group cannot be removed");
                strName = At(xOld, "N");
                foreach (t_client_info xClient in m_mapClients.Values.Where(x => x["hg"] == At(xOld, "I"))) {
                    xClient["hg"] = "0";
                    PushClient(xClient, "hg");
                    DevLog(xSession, 211, true, strName, nEventID, xClient);
                }
                m_listGroups.Remove(xOld);
                Push(2, Item("G", "A", "D", "I", At(xOld, "I")));
                break;
        }
        m_xLog.Write("grouplog", xSession, nCode, true, strTemplate, nEventID, "GroupName", strName);
        return false;
    }

    // ---------------------------------------------------------------- files (O=4/3/14)
    private string FilePath(int nObject, string strName) {
        string strDir = nObject == 4 ? "Template" : nObject == 3 ? "Image" : nObject == 14 ? "Component" : null;
        if (strDir == null || string.IsNullOrEmpty(strName) || strName.IndexOfAny(new[] { '/', '\\' }) >= 0 || strName == "..")
            throw new InvalidOperationException("Invalid file " + strName);
        return Path.Combine(m_strFileRoot, strDir, strName);
    }

    private IEnumerable<string> ListFiles(int nObject) {
        return Directory.GetFiles(Path.GetDirectoryName(FilePath(nObject, "x"))).Select(Path.GetFileName).OrderBy(x => x, StringComparer.OrdinalIgnoreCase);
    }

    private string FilePlatform(int nObject, string strName) {
        string strPlatform;
        if (nObject != 4)
            return m_mapFilePlatform.TryGetValue(nObject + "/" + strName, out strPlatform) ? strPlatform : "";
        try { return At(XElement.Load(FilePath(4, strName)), "P"); }
        catch (Exception) { return ""; }
    }

    /// <summary>&lt;F N P S FT&gt;key&lt;/F&gt;, with A="N|C" for an Update.</summary>
    private XElement FileItem(int nObject, string strName, string strChange, string strKey = null) {
        FileInfo xInfo = new FileInfo(FilePath(nObject, strName));
        return Item("F", "A", strChange, "N", strName, "P", FilePlatform(nObject, strName), "S", xInfo.Length, "FT", HexFileTime(xInfo.LastWriteTime), strKey ?? strName);
    }

    private void SetTemplateOfGroups(string strOld, string strNew) {
        foreach (XElement xGroup in m_listGroups.Where(x => At(x, "T") == strOld)) {
            xGroup.SetAttributeValue("T", strNew);
            Push(2, WithA(xGroup, "C", "T"));
        }
    }

    private bool FileRequest(CSession xSession, string strAction, int nObject, XElement xReq, XElement xReply) {
        if (strAction == "WriteTemplateFile")
            nObject = 4; // sent with O="1"
        int nType = nObject == 4 ? 0 : nObject == 3 ? 1 : 2;
        int nBase = 400 + 100 * nType;
        long nEventID = m_xLog.NextEventID();
        string strFile = At(xReq, "F");
        foreach (XElement xF in xReq.Elements("F")) {
            string strName = xF.Value, strTarget = At(xF, "New");
            bool blOk = File.Exists(FilePath(nObject, strName));
            if (!blOk && strAction != "Delete Files")
                throw new InvalidOperationException(strName + " does not exist");
            if (strAction == "Rename File") {
                if (File.Exists(FilePath(nObject, strTarget)))
                    throw new InvalidOperationException(strTarget + " already exists");
                File.Move(FilePath(nObject, strName), FilePath(nObject, strTarget));
                m_mapFilePlatform[nObject + "/" + strTarget] = FilePlatform(nObject, strName);
                Push(nObject, FileItem(nObject, strTarget, "C", strName));
                if (nObject == 4)
                    SetTemplateOfGroups(strName, strTarget);
            }
            else if (strAction == "Copy Files") {
                string strExt = Path.GetExtension(strName), strStem = Path.GetFileNameWithoutExtension(strName);
                strTarget = strStem + " - Copy" + strExt;
                for (int i = 2; File.Exists(FilePath(nObject, strTarget)); i++)
                    strTarget = strStem + " - Copy (" + i + ")" + strExt;
                File.Copy(FilePath(nObject, strName), FilePath(nObject, strTarget));
                m_mapFilePlatform[nObject + "/" + strTarget] = FilePlatform(nObject, strName);
                Push(nObject, FileItem(nObject, strTarget, "N"));
            }
            else if (blOk) { // Delete Files
                File.Delete(FilePath(nObject, strName));
                Push(nObject, Item("F", "A", "D", strName));
                if (nObject == 4)
                    SetTemplateOfGroups(strName, "");
            }
            FileLog(xSession, nBase + (strAction == "Rename File" ? 6 : strAction == "Copy Files" ? 5 : 2), blOk, strTarget == "" ? "" : strName + " -> " + strTarget,
                nEventID, nType, strTarget == "" ? strName : strTarget);
        }
        switch (strAction) {
            case "Import File":
            case "Export File":
                // The console moves the file over FTP first and then reports S=2 (done) or 0.
                bool blDone = At(xReq, "S") == "2" && File.Exists(FilePath(nObject, strFile));
                FileLog(xSession, nBase + (strAction == "Import File" ? 3 : 4), blDone, "", nEventID, nType, strFile);
                if (strAction == "Import File" && blDone)
                    Push(nObject, FileItem(nObject, strFile, "N"), FileItem(nObject, strFile, "C"));
                break;
            case "ReadTemplateFile":
                if (!File.Exists(FilePath(4, strFile)))
                    throw new InvalidOperationException(strFile + " does not exist");
                xReply.SetAttributeValue("F", strFile);
                xReply.Add(XElement.Load(FilePath(4, strFile)));
                return true;
            case "WriteTemplateFile":
                bool blNew = !File.Exists(FilePath(4, strFile));
                XElement xC = new XElement(xReq.Element("C"));
                if (xC.Element("Connection") != null)
                    xC.Element("Connection").SetAttributeValue("Method", null);
                File.WriteAllText(FilePath(4, strFile), xC + "\n");
                Push(4, FileItem(4, strFile, blNew ? "N" : "C"));
                string strParm = At(xReq, "Parm");
                FileLog(xSession, strParm == "Setting" ? 412 : strParm == "Connection" ? 413 : blNew ? 400 : 401, true, "", nEventID, 0, strFile);
                break;
        }
        return false;
    }

    // ---------------------------------------------------------------- schedules (O=5)
    private static readonly Dictionary<string, int> m_mapScheduleCode = new Dictionary<string, int> {
        { "Wakeup On Lan", 712 }, { "Reboot", 713 }, { "Poweroff", 714 }, { "UpdateImage", 715 }
    };

    /// <summary>Writes the schedule's row and returns its event id.</summary>
    private long SchedLog(CSession xSession, int nAction, string strMemo, XElement xS) {
        long nEventID = m_xLog.NextEventID();
        m_xLog.Write("Schedulelog", xSession, nAction, true, strMemo, nEventID, "Scheduledesp", At(xS, "D"));
        return nEventID;
    }

    /// <summary>N from W: "Once yyyy-MM-dd HH:mm", "Daily HH:mm", "Weekly DayOfWeek HH:mm".</summary>
    private static void UpdateNextRun(XElement xS, DateTime dtFrom) {
        string[] arrW = At(xS, "W").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        DateTime dtNext;
        if (arrW.Length == 3 && arrW[0] == "Once")
            dtNext = DateTime.ParseExact(arrW[1] + " " + arrW[2], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
        else if ((arrW.Length == 2 && arrW[0] == "Daily") || (arrW.Length == 3 && arrW[0] == "Weekly")) {
            dtNext = dtFrom.Date + TimeSpan.ParseExact(arrW[arrW.Length - 1], "hh\\:mm", CultureInfo.InvariantCulture);
            if (arrW[0] == "Weekly") {
                DayOfWeek nDay = Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().First(x => x.ToString().StartsWith(arrW[1], StringComparison.OrdinalIgnoreCase));
                dtNext = dtNext.AddDays(((int)nDay - (int)dtNext.DayOfWeek + 7) % 7);
            }
            if (dtNext <= dtFrom)
                dtNext = dtNext.AddDays(arrW[0] == "Weekly" ? 7 : 1);
        }
        else
            throw new FormatException("Bad schedule time '" + At(xS, "W") + "'");
        bool blPassed = dtNext <= dtFrom;
        if (blPassed && At(xS, "St") == "0")
            xS.SetAttributeValue("St", 3);
        xS.SetAttributeValue("N", blPassed ? "" : dtNext.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
    }

    /// <summary>Runs the schedule's action on its clients now (due, or asked by Execute).</summary>
    private void RunSchedule(CSession xSession, XElement xS, int nRunState) {
        string strOldState = At(xS, "St"), strAction = At(xS, "A");
        xS.SetAttributeValue("St", nRunState);
        xS.SetAttributeValue("L", Now());
        Push(5, WithA(xS, "C", "St", "L"));
        int nCode;
        // The run's device rows carry its schedule row's event id, by which the log finds them.
        long nEventID = SchedLog(xSession, m_mapScheduleCode.TryGetValue(strAction, out nCode) ? nCode : 716, strAction, xS);
        try { DeviceAction(xSession, strAction, xS, Macs(xS), "Schedule: " + At(xS, "D"), nEventID); }
        catch (Exception e) { AddEvent(3, null, "Schedule: " + At(xS, "D"), strAction + " failed", e.Message); }
        After(2 * m_dDelay + 0.5, () => {
            if (!m_listSchedules.Contains(xS))
                return;
            bool blOnce = At(xS, "W").StartsWith("Once");
            xS.SetAttributeValue("St", strOldState == "5" ? 5 : blOnce ? 2 : 0);
            xS.SetAttributeValue("N", "");
            if (!blOnce)
                UpdateNextRun(xS, DateTime.Now);
            Push(5, WithA(xS, "C", "St", "N"));
        });
    }

    private bool ScheduleRequest(CSession xSession, string strAction, int nObject, XElement xReq, XElement xReply) {
        XElement xReqS = xReq.Element("S");
        if (strAction == "Add Schedule" || strAction == "Modify Schedule") {
            bool blAdd = strAction == "Add Schedule";
            XElement xS = blAdd ? Item("S", "I", m_nNextID++, "St", 0, "L", "")
                                : m_listSchedules.FirstOrDefault(x => At(x, "I") == At(xReqS, "I"));
            if (xS == null)
                throw new InvalidOperationException("No schedule " + At(xReqS, "I"));
            XElement xTry = new XElement(xS);
            foreach (string strTag in new[] { "D", "A", "W", "F" })
                xTry.SetAttributeValue(strTag, (string)xReqS.Attribute(strTag) ?? At(xS, strTag));
            if (!m_mapScheduleCode.ContainsKey(At(xTry, "A")))
                throw new InvalidOperationException("Schedule action not supported: " + At(xTry, "A"));
            if (At(xTry, "St") == "2" || At(xTry, "St") == "3")
                xTry.SetAttributeValue("St", 0);
            if (xReqS.Elements("C").Any() || blAdd) {
                xTry.Elements("C").Remove();
                xTry.Add(Macs(xReqS).Select(x => new XElement("C", x)));
            }
            UpdateNextRun(xTry, DateTime.Now);
            xS.ReplaceAll(xTry.Attributes(), xTry.Nodes());
            if (blAdd)
                m_listSchedules.Add(xS);
            Push(5, WithA(xS, blAdd ? "N" : "C"));
            SchedLog(xSession, blAdd ? 700 : 701, At(xS, "A"), xS);
            return false;
        }
        foreach (XElement xId in xReq.Elements("S")) {
            XElement xS = m_listSchedules.FirstOrDefault(x => At(x, "I") == At(xId, "I"));
            if (xS == null)
                throw new InvalidOperationException("No schedule " + At(xId, "I"));
            switch (strAction) {
                case "ScheduleInfo":
                    xReply.Add(new XElement(xS));
                    return true;
                case "Schedule Pending":
                case "Schedule Resume":
                    bool blPend = strAction == "Schedule Pending";
                    xS.SetAttributeValue("St", blPend ? 5 : 0);
                    if (!blPend)
                        UpdateNextRun(xS, DateTime.Now);
                    Push(5, WithA(xS, "C", "St", "N"));
                    SchedLog(xSession, blPend ? 710 : 711, "", xS);
                    break;
                case "Schedule Delete":
                    m_listSchedules.Remove(xS);
                    Push(5, Item("S", "A", "D", "I", At(xS, "I")));
                    SchedLog(xSession, 702, "", xS);
                    break;
                case "Schedule Execute":
                    SchedLog(xSession, 716, "", xS);
                    RunSchedule(xSession, xS, 6);
                    break;
            }
        }
        return false;
    }

    // ---------------------------------------------------------------- client properties (O=1)
    private bool PropertyRequest(CSession xSession, string strAction, int nObject, XElement xReq, XElement xReply) {
        long nEventID = m_xLog.NextEventID();
        XElement xC = xReq.Element("C");
        List<t_client_info> listClients = (xReq.Element("Client") != null ? xReq.Element("Client").Elements("MAC").Select(x => x.Value) : new[] { At(xReq, "Client") })
            .Select(Client).Where(x => x != null).ToList();
        int nCode = 0;
        switch (strAction) {
            case "LoadProperty":
                if (listClients.Count == 0)
                    throw new InvalidOperationException("Unknown client " + At(xReq, "Client"));
                t_client_info xClient = listClients[0];
                xReply.SetAttributeValue("Client", xClient.MAC);
                xReply.SetAttributeValue("Param", At(xReq, "Param"));
                if (At(xReq, "Param") == "Connection")
                    xReply.Add(new XElement(xClient.xCnnt));
                else {
                    XElement xGroup = Group(xClient["hg"] == "" ? "0" : xClient["hg"]);
                    XElement xSetting = new XElement(xClient.xSetting);
                    xSetting.AddFirst(Item("K", "N", "Terminal Name", "V", xClient["N"]), Item("K", "N", "Group Name", "V", xGroup != null ? At(xGroup, "N") : ""));
                    xReply.Add(new XElement("C", xSetting));
                }
                return true;
            case "SetProperty":
                bool blSetting = At(xReq, "Param") == "Setting";
                XElement xTask = AddTask("SetProperty", (blSetting ? "Control panel settings" : "Connections") + " for " + listClients.Count + " client(s)");
                foreach (t_client_info xTarget in listClients) {
                    if (blSetting) {
                        MergeSetting(xTarget.xSetting, xC.Element("Setting"));
                        XElement xName = xC.Element("Setting").Elements("K").FirstOrDefault(x => At(x, "N") == "Terminal Name");
                        if (xName != null && At(xName, "V") != "" && At(xName, "V") != xTarget["N"]) {
                            xTarget["N"] = At(xName, "V");
                            PushClient(xTarget, "N");
                        }
                        if (At(xReq, "rb") == "1" && xTarget["s"] == "16")
                            Restart(xTarget, m_dDelay, xSession.strUser, "Restarted to apply settings");
                    }
                    else
                        ApplyConnection(xTarget.xCnnt, xC);
                    AddEvent(1, xTarget, xSession.strUser, blSetting ? "Control panel settings changed" : "Connection settings changed");
                    DevLog(xSession, blSetting ? 329 : 330, true, "", nEventID, xTarget);
                }
                FinishTask(xTask, listClients.Count > 0, "Applied to " + listClients.Count + " client(s)");
                return false;
            case "SetClientADSSO":
                nCode = 316;
                listClients.ForEach(x => MergeSetting(x.xSetting, xC.Element("Setting")));
                xReply.SetAttributeValue("Finish", listClients.Count > 0 ? "1" : "0");
                break;
            case "SetClientMemo":
                nCode = 325;
                foreach (t_client_info xTarget in listClients) {
                    xTarget["m"] = At(xReq, "m");
                    xTarget["pn"] = At(xReq, "pn");
                    PushClient(xTarget, "m", "pn");
                }
                break;
            case "LoadUndefined":
                xReply.SetAttributeValue("Enable", At(m_xUndefined, "Enable") == "1" ? "1" : "0");
                if (At(m_xUndefined, "Enable") == "1")
                    xReply.Add(m_xUndefined.Element("C"));
                return true;
            case "SetUndefined":
                bool blEnable = At(xReq, "Enable") == "1";
                m_xUndefined.SetAttributeValue("Enable", blEnable ? "1" : "0");
                if (blEnable) {
                    m_xUndefined.Elements("C").Remove();
                    m_xUndefined.Add(xC);
                }
                DevLog(xSession, 327, true, blEnable ? "Enabled" : "Disabled", nEventID, null);
                return false;
        }
        listClients.ForEach(x => DevLog(xSession, nCode, true, "", nEventID, x));
        return strAction == "SetClientADSSO";
    }

    // ---------------------------------------------------------------- device actions (O=1)
    private void Restart(t_client_info xClient, double dSeconds, string strOwner, string strDone) {
        xClient["a"] = "1";
        Busy(xClient, dSeconds, strOwner, strDone);
    }

    /// <summary>Status 32 (busy) now, 16 (online, or strEnd) with an event after dSeconds.</summary>
    private void Busy(t_client_info xClient, double dSeconds, string strOwner, string strDone, string strEnd = "16") {
        xClient["s"] = "32";
        PushClient(xClient, "s", "a");
        After(dSeconds, () => {
            xClient["s"] = strEnd;
            xClient["a"] = "0";
            xClient["t"] = Now();
            PushClient(xClient, "s", "a", "t", "w", "y");
            AddEvent(1, xClient, strOwner, strDone);
        });
    }

    private string CheckDevice(string strAction, t_client_info xClient, XElement xReq, string strFile) {
        if (strAction == "RemoveFromList")
            return null;
        if (xClient["s"] == "32")
            return "Device is busy";
        bool blOnline = xClient["s"] == "16";
        if (strAction == "Wakeup On Lan")
            return blOnline ? "Device is already online" : null;
        if (!blOnline)
            return "Device is offline";
        if (strAction == "AMS Authentication") {
            if (At(xReq, "P") == xClient.strAuthPassword)
                return null;
            xClient["z"] = "0";
            PushClient(xClient, "z");
            return "Authentication password is incorrect";
        }
        if (xClient["z"] != "1" && strAction != "Console VNC Viewer")
            return "Device is not authorized";
        string strPlatform = FilePlatform(3, strFile);
        if (strAction == "UpdateImage" && strPlatform != "" && strPlatform != xClient["o"])
            return "Image " + strFile + " is for " + strPlatform;
        return null;
    }

    private static readonly Dictionary<string, int> m_mapDeviceCode = new Dictionary<string, int> {
        { "AMS Authentication", 310 }, { "Poweroff", 311 }, { "Reboot", 312 }, { "Wakeup On Lan", 313 }, { "MessageBox", 314 },
        { "ApplyTemplate", 317 }, { "CreateTemplate", 318 }, { "UpdateComponent", 319 }, { "UpdateImage", 320 }, { "CloneImage", 321 },
        { "ResetDefault", 322 }, { "SetEWF", 324 }, { "RemoveFromList", 326 }, { "Console VNC Viewer", 328 },
        { "SetEWF Enable", 331 }, { "SetEWF Commit", 332 }, { "SetEWF CommitDisable", 333 }
    };

    private void DeviceAction(CSession xSession, string strAction, XElement xReq, List<string> listMAC, string strOwner, long nEventID = 0) {
        XElement xFirstC = xReq.Element("C");
        string strFile = (string)xReq.Attribute("F") ?? (xFirstC != null ? At(xFirstC, "F") : "");
        string strEWF = At(xReq, "EWFCMD");
        int nCode;
        if (!m_mapDeviceCode.TryGetValue(strAction + " " + strEWF, out nCode) && !m_mapDeviceCode.TryGetValue(strAction, out nCode))
            throw new InvalidOperationException("Action not supported: " + strAction);
        // File actions: templates (type 0, O=4), images (1, O=3), components (2, O=14).
        int nFileType = strAction.EndsWith("Template") ? 0 : strAction.EndsWith("Image") ? 1 : strAction == "UpdateComponent" ? 2 : -1;
        int nFileObject = new[] { 4, 3, 14, 0 }[nFileType < 0 ? 3 : nFileType];
        if (nFileType >= 0 && strAction != "CreateTemplate" && strAction != "CloneImage" && !File.Exists(FilePath(nFileObject, strFile)))
            throw new InvalidOperationException(strFile + " does not exist");
        if (nFileType >= 0)
            FilePath(nFileObject, strFile); // checks the name

        if (nEventID == 0)
            nEventID = m_xLog.NextEventID();
        XElement xTask = AddTask(strAction, strAction + (strFile != "" ? " " + strFile : "") + " for " + listMAC.Count + " client(s)");
        int nFail = 0;
        foreach (string strMAC in listMAC) {
            t_client_info xClient = Client(strMAC);
            string strError = xClient == null ? "Unknown client " + strMAC : CheckDevice(strAction, xClient, xReq, strFile);
            DevLog(xSession, nCode, strError == null, strError ?? strFile, nEventID, xClient, strMAC);
            if (strError != null) {
                nFail++;
                AddEvent(2, xClient, strOwner, strAction + " failed", strError);
            }
            else
                StartDeviceAction(strAction, xClient, xReq, strFile, strEWF, strOwner);
        }
        if (nFileType >= 0)
            FileLog(xSession, new[] { 411, 511, 610 }[nFileType] - (strAction == "CreateTemplate" || strAction == "CloneImage" ? 1 : 0),
                nFail < listMAC.Count, listMAC.Count - nFail + " device(s)", nEventID, nFileType, strFile);
        string strResult = nFail == 0 ? "Done for " + listMAC.Count + " client(s)" : "Failed for " + nFail + " of " + listMAC.Count + " client(s)";
        double dWait = (nCode == 310 || nCode == 314 || nCode == 326 || nCode == 328) ? 0 : nCode == 313 || nFileType > 0 ? 2 * m_dDelay : m_dDelay;
        After(dWait + 0.1, () => FinishTask(xTask, nFail == 0, strResult));
    }

    private void StartDeviceAction(string strAction, t_client_info xClient, XElement xReq, string strFile, string strEWF, string strOwner) {
        switch (strAction) {
            case "AMS Authentication":
                xClient["z"] = "1";
                PushClient(xClient, "z");
                AddEvent(1, xClient, strOwner, "Device authorized");
                break;
            case "MessageBox":
                xClient["p"] = At(xReq, "MM");
                PushClient(xClient, "p");
                AddEvent(1, xClient, strOwner, "Message shown", xClient["p"]);
                break;
            case "Console VNC Viewer":
                AddEvent(1, xClient, strOwner, "VNC viewer session opened", xClient["i"] + ":5900");
                break;
            case "RemoveFromList":
                m_mapClients.Remove(xClient.MAC);
                Push(1, Item("C", "A", "D", xClient.MAC));
                AddEvent(1, xClient, strOwner, "Removed from the client list");
                break;
            case "Poweroff":
                xClient["a"] = "A";
                Busy(xClient, m_dDelay, strOwner, "Powered off", "0");
                break;
            case "Wakeup On Lan":
                Busy(xClient, 2 * m_dDelay, strOwner, "Woke up on LAN");
                break;
            case "Reboot":
                Restart(xClient, m_dDelay, strOwner, "Rebooted");
                break;
            case "SetEWF":
                xClient["y"] = strEWF == "CommitDisable" ? "0" : "1";
                Restart(xClient, m_dDelay, strOwner, "EWF " + strEWF + " done");
                break;
            case "ResetDefault":
                xClient.xSetting = new XElement(xClient.xSeedSetting);
                xClient.xCnnt = new XElement(xClient.xSeedCnnt);
                Restart(xClient, m_dDelay, strOwner, "Reset to default settings");
                break;
            case "ApplyTemplate":
                XElement xTemplate = XElement.Load(FilePath(4, strFile));
                if (xTemplate.Element("Setting") != null)
                    MergeSetting(xClient.xSetting, xTemplate.Element("Setting"), false);
                ApplyConnection(xClient.xCnnt, xTemplate);
                Restart(xClient, m_dDelay, strOwner, "Template " + strFile + " applied");
                break;
            case "CreateTemplate":
                Busy(xClient, m_dDelay, strOwner, "Template " + strFile + " created");
                After(m_dDelay, () => {
                    XElement xNew = Item("C", "T", "Template", "FC", "1", "CT", DateTimeOffset.Now.ToUnixTimeSeconds(), "P", xClient["o"],
                        "V", xClient["r"], "TW", xClient["TW"], "H", xClient["H"], new object[] { new XElement(xClient.xSetting), xClient.xCnnt.Elements() });
                    XElement xNet = xNew.Element("Setting").Element("Net");
                    if (xNet != null && xNet.Element("Adapter1") != null) {
                        SetKey(xNet.Element("Adapter1"), "DHCP", "1");
                        SetKey(xNet.Element("Adapter1"), "IP", "");
                    }
                    bool blNew = !File.Exists(FilePath(4, strFile));
                    File.WriteAllText(FilePath(4, strFile), xNew + "\n");
                    Push(4, FileItem(4, strFile, blNew ? "N" : "C"));
                });
                break;
            case "UpdateImage":
            case "UpdateComponent":
            case "CloneImage":
                int nObject = strAction == "UpdateComponent" ? 14 : 3;
                XElement xFTP = AddFTP(xClient, strAction == "CloneImage" ? "Upload" : "DownLoad", strFile);
                Busy(xClient, 2 * m_dDelay, strOwner, strAction == "UpdateImage" ? "Firmware updated to " + strFile
                    : strAction == "CloneImage" ? "Firmware cloned to " + strFile : "Component installed: " + strFile);
                if (strAction == "UpdateImage")
                    After(2 * m_dDelay - 0.01, () => xClient["w"] = strFile);
                if (strAction == "CloneImage")
                    After(2 * m_dDelay - 0.01, () => {
                        // The client's image is the file it was last updated with, if the server has it.
                        string strSource = FilePath(3, xClient["w"] == "" ? "-" : xClient["w"]);
                        bool blNew = !File.Exists(FilePath(3, strFile));
                        if (File.Exists(strSource))
                            File.WriteAllBytes(FilePath(3, strFile), File.ReadAllBytes(strSource));
                        else
                            File.WriteAllText(FilePath(3, strFile), "AFW1 firmware image cloned from " + xClient["N"] + " (" + xClient.MAC + "); platform=" + xClient["o"] + "\n");
                        m_mapFilePlatform["3/" + strFile] = xClient["o"];
                        Push(3, FileItem(3, strFile, blNew ? "N" : "C"));
                    });
                After(2 * m_dDelay - 0.01, () => FinishFTP(xFTP, new FileInfo(FilePath(nObject, strFile)).Length));
                break;
        }
    }
}
