/*
 * Builds the AMS command messages that a template-mode file handler sends to a connected host to
 * rename, copy, delete, read, write, import and export files. Each public method checks that the
 * host's AdminSocket reports Connected, concatenates one XML-style string, appends a zero
 * character, encodes it as UTF-8 and hands the bytes to SendCommand with the DFC_GENERAL_ADM_REQ
 * code. Each returns 1 once the bytes were handed over and -1 when the socket is not connected or
 * anything throws; no reply is read here. The write overloads share one layout for settings,
 * network values, connections and auto-start lists, and each adds a few parts.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;


namespace ADM.ServerObjects
{
    /// <summary>
    /// Template-mode variant of CADMHostFiles. Every method takes the target host as a parameter
    /// rather than reading it from a field, so one instance can send to whichever host the caller
    /// passes in.
    /// </summary>
    public class CADMHostFilesTemplate : CADMHostFiles
    {
        /// <summary>
        /// Hands the host and the TEMPLATE mode value, cast to int, to the CADMHostFiles
        /// constructor. Nothing else is set up here.
        /// </summary>
        public CADMHostFilesTemplate(ADMHost xADMHost)
            : base(xADMHost, (int)enumFMode.TEMPLATE)
        {

        }

        /// <summary>
        /// The finalizer body is empty, so it releases nothing of its own.
        /// </summary>
        ~CADMHostFilesTemplate()
        {

        }

        #region FileCommit
        /// <summary>
        /// Rename File
        /// </summary>
        public int FileRename(ADMHost m_xADMHost, string OriginalFileName, string TranslationFileName)
        {
            // Asks the host to rename one file. It starts at -1 and switches to 1 only after
            // SendCommand returns, so any early exit or exception leaves the failure value in
            // place.
            int nReturn = -1;

            try
            {
                // When the socket is in any state other than Connected, nothing is built or sent
                // and the method falls through to return -1 without raising an error.
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // The new name goes into the New attribute and the current name becomes the
                    // text of the F element. Both names are inserted exactly as given. The
                    // trailing "\0" is added before encoding, so the zero byte is part of the
                    // buffer and is counted in its length.
                    string strSendingData = "<AMS A=\"Rename File\" O=\"4\" T=\"1\"><F New=\"" + TranslationFileName + "\">" + OriginalFileName + "</F></AMS>" + "\0";
                    // UTF-8 can use several bytes for one character. The length passed on is
                    // therefore the byte count, not the string length. For example, a name holding
                    // one two-byte character makes sendBuf one byte longer than
                    // strSendingData.Length.
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    // The same function code, DFC_GENERAL_ADM_REQ, is used for every message in
                    // this class. The A attribute inside the payload is what tells the commands
                    // apart.
                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    // 1 means only that SendCommand returned without throwing. Whether the host
                    // carried out the rename is not checked in this method.
                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                // Any exception ends here, including a null host, a null socket or a failure
                // inside SendCommand. The caller sees only -1.
                string strEx = ex.ToString();

                nReturn = -1;
            }

            return nReturn;
        }

        /// <summary>
        /// Duplicate File
        /// </summary>
        public int FileDuplicate(ADMHost m_xADMHost, string sFilename)
        {
            // Asks the host to copy a single file. It follows the same connect-check, build,
            // encode and send sequence as FileRename and returns 1 or -1 in the same way.
            int nReturn = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // A Copy Files request carries only the source name in one F element. No
                    // target name is sent, so the name of the copy is not chosen here.
                    string strSendingData = "<AMS A=\"Copy Files\" O=\"4\" T=\"1\"><F>" + sFilename + "</F></AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }

            return nReturn;
        }

        /// <summary>
        /// List form of the copy request. All names travel in one message as repeated F elements
        /// rather than one message per file, so the host receives them together.
        /// </summary>
        public int FileDuplicate(ADMHost m_xADMHost, List<string> sFilenameList)
        {
            int nReturn = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSendingData = "";
                    string strFName = "";
                    // Wraps each name in its own F element in list order. For example,
                    // ["a.tpl","b.tpl"] becomes <F>a.tpl</F><F>b.tpl</F>. An empty list still
                    // sends a Copy Files request with no F element and returns 1. A null entry
                    // throws on ToString, which ends with -1.
                    for (int i = 0; i < sFilenameList.Count; i++)
                    {
                        strFName += "<F>" + sFilenameList[i].ToString() + "</F>";
                    }

                    // The F elements are placed directly inside AMS with the same A, O and T
                    // attributes as the single-file form, so the host sees the same command shape.
                    strSendingData = "<AMS A=\"Copy Files\" O=\"4\" T=\"1\">" + strFName + "</AMS>\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }

            return nReturn;
        }

        /// <summary>
        /// Delete File 
        /// </summary>
        public int FileDelete(ADMHost m_xADMHost, string sFilename)
        {
            // Asks the host to delete a single file. The layout matches the single-file copy
            // request, with only the A attribute changed to Delete Files.
            int nReturn = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSendingData = "<AMS A=\"Delete Files\" O=\"4\" T=\"1\"><F>" + sFilename + "</F></AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }

            return nReturn;
        }

        /// <summary>
        /// List form of the delete request. As with the list copy, one message carries every name
        /// and a null list throws inside the try block, so the method returns -1.
        /// </summary>
        public int FileDelete(ADMHost m_xADMHost, List<string> sFilenameList)
        {
            int nReturn = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSendingData = "";
                    string strFName = "";
                    for (int i = 0; i < sFilenameList.Count; i++)
                    {
                        // Builds the F elements in list order. An empty list produces a Delete
                        // Files request with no names, which is still sent and still reported as
                        // 1.
                        strFName = strFName + "<F>" + sFilenameList[i].ToString() + "</F>";
                    }

                    strSendingData = "<AMS A=\"Delete Files\" O=\"4\" T=\"1\">" + strFName + "</AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }

            return nReturn;
        }
        #endregion
        
        #region FileTransfer
        /// <summary>
        /// 호스트의 템플릿 파일의 열기를 요청한다.
        /// </summary>
        /// <param name="m_xADMHost">호스트</param>
        /// <param name="sFilename">파일이름</param>
        public int sendReadTemplateFile(ADMHost m_xADMHost, string sFilename)
        {
            // Records that the edit in progress is a load. This assignment runs before the
            // connection check, so the inherited field reads LOAD even when the method then
            // returns -1 without sending.
            this.nEditTemplateEvent = (int)enumEditTemplateEvent.LOAD;
            int nReturn = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // Unlike the file-commit requests, the filename is carried in the F attribute
                    // of a self-closing AMS element rather than as element text.
                    string strSendingData = "<AMS A=\"ReadTemplateFile\" F=\"" + sFilename + "\" O=\"4\" />" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);
                    
                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            return nReturn;
        }

        /// <summary>
        /// Template File에 대한 기록을 요청하는 명령
        /// </summary>
        /// <param name="m_xADMHost">호스트</param>
        /// <param name="TemplateData">Template File ID와 기본 Setting Data, 연결 Setting Data</param>
        /// <param name="sSupProtocol">지원하는 Protocol List</param>
        /// <param name="ConnectionData">연결 설정</param>
        /// <returns>1 = Success, -1 = Fail</returns>
        public int sendWriteTemplateFile(ADMHost m_xADMHost, Dictionary<string, string> TemplateData, List<string> sSupProtocol, Dictionary<string[], Dictionary<string, string>> ConnectionData)
        {
            // Sends a complete template as one WriteTemplateFile message. TemplateData supplies
            // Filename, FC and CT for the header, general settings and network values.
            // sSupProtocol supplies the supported connection names. ConnectionData supplies each
            // connection's options and whether it auto-starts.
            int nReturn = -1;
            string strAuto = "";
            try
            {
                // The whole message is built only after the connection check passes. When it
                // fails, none of the dictionary access below runs, so missing keys are not
                // detected in that case.
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSettingData = "";
                    // First pass over TemplateData. It collects every key that is not a header or
                    // network key into flat K elements in the dictionary's enumeration order.
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        // Filename, FC and CT are kept out because they become attributes of the
                        // AMS and C elements. The ten network keys are kept out because the second
                        // pass writes them under Net/Adapter1. Any other key, even one unknown
                        // here, is passed through as a setting.
                        if (kvp.Key != "Filename" && kvp.Key != "FC" && kvp.Key != "CT" &&
                            kvp.Key != "DHCP" && kvp.Key != "IP" && kvp.Key != "MASK" && kvp.Key != "GW" &&
                            kvp.Key != "DNSDHCP" && kvp.Key != "DNS1" && kvp.Key != "DNS2" &&
                            kvp.Key != "WINSDHCP" && kvp.Key != "WINS1" && kvp.Key != "WINS2")
                        {
                            string strValue = kvp.Value;
                            // Only TimeZoneLX has its angle brackets replaced with entities before
                            // going into the V attribute. Every other value is inserted as it
                            // stands.
                            if (kvp.Key == "TimeZoneLX")
                            {
                                strValue = kvp.Value.Replace("<", "&lt;").Replace(">", "&gt;");
                            }

                            // Each setting becomes <K N="key" V="value" />. For example,
                            // {"Lang":"en"} yields <K N="Lang" V="en" />.
                            strSettingData = strSettingData + "<K N=\"" + kvp.Key + "\" V=\"" + strValue + "\" />";
                        }
                        
                    }
                    // The Net/Adapter1 block always opens here, after the general settings, even
                    // when TemplateData holds no network key. In that case an empty
                    // <Net><Adapter1></Adapter1></Net> is sent.
                    strSettingData = strSettingData + "<Net><Adapter1>";
                    // Second pass over the same dictionary. The network elements therefore appear
                    // in TemplateData's enumeration order, not in the order the cases are listed
                    // below.
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        // Keys not named in a case produce nothing here. A network key that is
                        // absent from TemplateData is simply left out of the adapter block rather
                        // than sent empty.
                        switch (kvp.Key)
                        {
                            case "DHCP":
                                // TemplateData["DHCP"] is the same value as kvp.Value at this
                                // point, because the lookup uses the key the loop is already on.
                                strSettingData = strSettingData + "<K N=\"DHCP\" V=\"" + TemplateData["DHCP"] + "\" />";
                                break;

                            case "IP":
                                strSettingData = strSettingData + "<K N=\"IP\" V=\"" + TemplateData["IP"] + "\" />";
                                break;

                            case "MASK":
                                strSettingData = strSettingData + "<K N=\"MASK\" V=\"" + TemplateData["MASK"] + "\" />";
                                break;

                            case "GW":
                                strSettingData = strSettingData + "<K N=\"GW\" V=\"" + TemplateData["GW"] + "\" />";
                                break;

                            case "DNSDHCP":
                                strSettingData = strSettingData + "<K N=\"DNSDHCP\" V=\"" + TemplateData["DNSDHCP"] + "\" />";
                                break;

                            case "DNS1":
                                strSettingData = strSettingData + "<K N=\"DNS1\" V=\"" + TemplateData["DNS1"] + "\" />";
                                break;

                            case "DNS2":
                                strSettingData = strSettingData + "<K N=\"DNS2\" V=\"" + TemplateData["DNS2"] + "\" />";
                                break;

                            case "WINSDHCP":
                                strSettingData = strSettingData + "<K N=\"WINSDHCP\" V=\"" + TemplateData["WINSDHCP"] + "\" />";
                                break;

                            case "WINS1":
                                strSettingData = strSettingData + "<K N=\"WINS1\" V=\"" + TemplateData["WINS1"] + "\" />";
                                break;

                            case "WINS2":
                                strSettingData = strSettingData + "<K N=\"WINS2\" V=\"" + TemplateData["WINS2"] + "\" />";
                                break;
                        }
                    }
                    // Closes the adapter and Net elements so the whole network block sits inside
                    // Setting after the general K elements.
                    strSettingData = strSettingData + "</Adapter1></Net>";
                    
                    string supportedCnntData = "";
                    // Each supported protocol name becomes an attribute set to "1". For example,
                    // ["P1","P2"] gives P1="1" P2="1" with a trailing space. The names are used as
                    // attribute names, so each must be a valid attribute name and appear only
                    // once.
                    foreach(string strPro in sSupProtocol)
                    {
                        supportedCnntData = supportedCnntData + strPro + "=\"1\" ";
                    }
                    // With the example above, this line yields <SupportedCnnt P1="1" P2="1"  />.
                    // An empty list gives <SupportedCnnt  /> with no attributes, and the element
                    // is still sent.
                    supportedCnntData = "<SupportedCnnt " + supportedCnntData + " />";

                    string strCnnt = "";
                    // Writes one Cnnt element per ConnectionData entry. Because the keys are
                    // string arrays, the dictionary compares them by reference, so two arrays with
                    // the same contents count as separate connections.
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        // Key layout used by this method: [0] is the connection name and [1] its
                        // type, both written as attributes. [2] marks auto-start when it is not an
                        // empty string. A key array shorter than three entries throws further
                        // down, and the method returns -1.
                        string[] strKey = kvp.Key;
                        Dictionary<string, string> item = kvp.Value;

                        // Opens the connection and its Option list. The option K elements that
                        // follow use the same N/V form as the settings.
                        strCnnt = strCnnt + "<Cnnt Name=\"" + strKey[0] + "\" Type=\"" + strKey[1] + "\"><Option>";
                        foreach (KeyValuePair<string, string> kvp2 in item)
                        {
                            // Each option is followed by a space after its closing />. These
                            // spaces stay inside the Option element in the sent text.
                            strCnnt = strCnnt + "<K N=\"" + kvp2.Key + "\" V=\"" + kvp2.Value + "\" /> ";
                        }
                        strCnnt = strCnnt + "</Option></Cnnt>";
                    }

                    // Second pass over ConnectionData, listing only the connections that are
                    // marked to start automatically.
                    strAuto = "<AutoStart>";
                    // Starts at -1 and is incremented before use, so the first auto-start
                    // connection gets Seq 0.
                    int nSeq = -1;
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        // A null [2] also passes this test, because null is not equal to "", so
                        // only an exactly empty string leaves a connection out. Example: three
                        // connections whose [2] values are "1", "" and "1" produce Seq 0 for the
                        // first and Seq 1 for the third.
                        if(strKey[2] != "")
                        {
                            nSeq++;
                            // Here the name goes in an N attribute rather than the Name attribute
                            // used in the Connection block. Seq follows ConnectionData's
                            // enumeration order.
                            strAuto = strAuto + "<Cnnt N=\"" + strKey[0] + "\" Seq=\""+nSeq+"\" Type=\"" + strKey[1] + "\" />";
                        }
                    }
                    
                    strAuto = strAuto+"</AutoStart>";

                    // Final layout: the AMS header carries Filename, then C carries FC and CT,
                    // then Setting, then Connection with Method="Reset" holding SupportedCnnt and
                    // the Cnnt list, then AutoStart. Filename, FC and CT are read with the
                    // indexer, so if any of them is missing a KeyNotFoundException is caught below
                    // and the method returns -1 without sending.
                    string strSendingData = "<AMS R=\"\" T=\"\" O=\"1\" F=\"" + TemplateData["Filename"] + "\" D=\"Template File\" A=\"WriteTemplateFile\" ><C T=\"Template\" FC=\"" + TemplateData["FC"] + "\" CT=\"" + TemplateData["CT"] + "\"><Setting>" + strSettingData + "</Setting><Connection Method=\"Reset\">" + supportedCnntData + strCnnt + "</Connection>" + strAuto + "</C></AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    // Only one buffer is sent for the whole template, so settings and connections
                    // reach the host in the same command.
                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    // Set only after the send call returns. An exception from SendCommand
                    // therefore still yields -1.
                    nReturn = 1;

                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            return nReturn;
        }

        /// <summary>
        /// Template File에 대한 기록을 요청하는 명령
        /// </summary>
        /// <param name="m_xADMHost">호스트</param>
        /// <param name="TemplateData">Template File ID와 기본 Setting Data, 연결 Setting Data</param>
        /// <param name="sSupProtocol">지원하는 Protocol List</param>
        /// <param name="ConnectionData">연결 설정</param>
        /// <param name="ConfigData">GlobalCommonData ICA Setting</param>
        /// <returns>1 = Success, -1 = Fail</returns>
        public int sendWriteTemplateFile(ADMHost m_xADMHost, Dictionary<string, string> TemplateData, List<string> sSupProtocol, Dictionary<string[], Dictionary<string, string>> ConnectionData, Dictionary<string, string> ConfigData)
        {
            // Same message as the four-argument overload plus a Global block. The entries of
            // ConfigData become K elements inside a Cnnt element of type ICA, placed after
            // AutoStart.
            int nReturn = -1;
            string strAuto = "";
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSettingData = "";
                    // This exclusion list matches the first overload: P and V are not held back,
                    // so if they are present they are written as ordinary setting K elements.
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        if (kvp.Key != "Filename" && kvp.Key != "FC" && kvp.Key != "CT" &&
                            kvp.Key != "DHCP" && kvp.Key != "IP" && kvp.Key != "MASK" && kvp.Key != "GW" &&
                            kvp.Key != "DNSDHCP" && kvp.Key != "DNS1" && kvp.Key != "DNS2" &&
                            kvp.Key != "WINSDHCP" && kvp.Key != "WINS1" && kvp.Key != "WINS2")
                        {
                            string strValue = kvp.Value;
                            if (kvp.Key == "TimeZoneLX")
                            {
                                strValue = kvp.Value.Replace("<", "&lt;").Replace(">", "&gt;");
                            }

                            strSettingData = strSettingData + "<K N=\"" + kvp.Key + "\" V=\"" + strValue + "\" />";
                        }

                    }
                    strSettingData = strSettingData + "<Net><Adapter1>";
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        switch (kvp.Key)
                        {
                            case "DHCP":
                                strSettingData = strSettingData + "<K N=\"DHCP\" V=\"" + TemplateData["DHCP"] + "\" />";
                                break;

                            case "IP":
                                strSettingData = strSettingData + "<K N=\"IP\" V=\"" + TemplateData["IP"] + "\" />";
                                break;

                            case "MASK":
                                strSettingData = strSettingData + "<K N=\"MASK\" V=\"" + TemplateData["MASK"] + "\" />";
                                break;

                            case "GW":
                                strSettingData = strSettingData + "<K N=\"GW\" V=\"" + TemplateData["GW"] + "\" />";
                                break;

                            case "DNSDHCP":
                                strSettingData = strSettingData + "<K N=\"DNSDHCP\" V=\"" + TemplateData["DNSDHCP"] + "\" />";
                                break;

                            case "DNS1":
                                strSettingData = strSettingData + "<K N=\"DNS1\" V=\"" + TemplateData["DNS1"] + "\" />";
                                break;

                            case "DNS2":
                                strSettingData = strSettingData + "<K N=\"DNS2\" V=\"" + TemplateData["DNS2"] + "\" />";
                                break;

                            case "WINSDHCP":
                                strSettingData = strSettingData + "<K N=\"WINSDHCP\" V=\"" + TemplateData["WINSDHCP"] + "\" />";
                                break;

                            case "WINS1":
                                strSettingData = strSettingData + "<K N=\"WINS1\" V=\"" + TemplateData["WINS1"] + "\" />";
                                break;

                            case "WINS2":
                                strSettingData = strSettingData + "<K N=\"WINS2\" V=\"" + TemplateData["WINS2"] + "\" />";
                                break;
                        }
                    }
                    strSettingData = strSettingData + "</Adapter1></Net>";

                    string supportedCnntData = "";
                    foreach (string strPro in sSupProtocol)
                    {
                        supportedCnntData = supportedCnntData + strPro + "=\"1\" ";
                    }
                    supportedCnntData = "<SupportedCnnt " + supportedCnntData + " />";

                    string strCnnt = "";
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        Dictionary<string, string> item = kvp.Value;

                        strCnnt = strCnnt + "<Cnnt Name=\"" + strKey[0] + "\" Type=\"" + strKey[1] + "\"><Option>";
                        foreach (KeyValuePair<string, string> kvp2 in item)
                        {
                            strCnnt = strCnnt + "<K N=\"" + kvp2.Key + "\" V=\"" + kvp2.Value + "\" /> ";
                        }
                        strCnnt = strCnnt + "</Option></Cnnt>";
                    }

                    // The auto-start list is built exactly as in the first overload. Seq counts
                    // only connections whose [2] entry is not empty.
                    strAuto = "<AutoStart>";
                    int nSeq = -1;
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        if (strKey[2] != "")
                        {
                            nSeq++;
                            strAuto = strAuto + "<Cnnt N=\"" + strKey[0] + "\" Seq=\"" + nSeq + "\" Type=\"" + strKey[1] + "\" />";
                        }
                    }

                    strAuto = strAuto + "</AutoStart>";

                    string strCname = "";
                    // Every ConfigData entry is written as <K N="key" V="value" /> in enumeration
                    // order. An empty dictionary still produces an empty ICA Cnnt element inside
                    // Global.
                    foreach (KeyValuePair<string, string> kvp in ConfigData)
                    {
                        strCname = strCname + "<K N=\"" + kvp.Key + "\" V=\"" + kvp.Value + "\" />";
                    }

                    // The layout is the same as the first overload up to AutoStart. Then
                    // <Global><Cnnt Type="ICA">…</Cnnt></Global> is appended before C closes.
                    // Filename, FC and CT are still required keys.
                    string strSendingData = "<AMS R=\"\" T=\"\" O=\"1\" F=\"" + TemplateData["Filename"] + "\" D=\"Template File\" A=\"WriteTemplateFile\" ><C T=\"Template\" FC=\"" + TemplateData["FC"] + "\" CT=\"" + TemplateData["CT"] + "\"><Setting>" + strSettingData + "</Setting><Connection Method=\"Reset\">" + supportedCnntData + strCnnt + "</Connection>" + strAuto + "<Global><Cnnt Type=\"ICA\">" + strCname + "</Cnnt></Global></C></AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;

                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            return nReturn;
        }

        /// <summary>
        /// Template File에 대한 기록을 요청하는 명령
        /// </summary>
        /// <param name="m_xADMHost">호스트</param>
        /// <param name="TemplateData">Template File ID와 기본 Setting Data, 연결 Setting Data</param>
        /// <param name="sSupProtocol">지원하는 Protocol List</param>
        /// <param name="ConnectionData">연결 설정</param>
        /// <param name="AutoStartupAction">자동시작이 되는 연결이 문제가 발생했을때의 대응 방안</param>
        /// <param name="ConfigData">GlobalCommonData ICA Setting</param>
        /// <returns>1 = Success, -1 = Fail</returns>
        public int sendWriteTemplateFile(ADMHost m_xADMHost, Dictionary<string, string> TemplateData, List<string> sSupProtocol, Dictionary<string[], Dictionary<string, string>> ConnectionData, Dictionary<string, int> AutoStartupAction, Dictionary<string, string> ConfigData)
        {
            // Builds on the ConfigData overload in two ways. It writes AutoStartupAction entries
            // as attributes of the AutoStart element, and it moves the optional P and V values out
            // of the settings and into attributes of C.
            int nReturn = -1;
            string strAuto = "";
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSettingData = "";
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        // P and V are added to the exclusion list because this overload writes
                        // them as C attributes. Without the exclusion they would also appear as
                        // setting K elements.
                        if (kvp.Key != "Filename" && kvp.Key != "FC" && kvp.Key != "CT" && kvp.Key != "P" && kvp.Key != "V" &&
                            kvp.Key != "DHCP" && kvp.Key != "IP" && kvp.Key != "MASK" && kvp.Key != "GW" &&
                            kvp.Key != "DNSDHCP" && kvp.Key != "DNS1" && kvp.Key != "DNS2" &&
                            kvp.Key != "WINSDHCP" && kvp.Key != "WINS1" && kvp.Key != "WINS2")
                        {
                            string strValue = kvp.Value;
                            if (kvp.Key == "TimeZoneLX")
                            {
                                strValue = kvp.Value.Replace("<", "&lt;").Replace(">", "&gt;");
                            }

                            strSettingData = strSettingData + "<K N=\"" + kvp.Key + "\" V=\"" + strValue + "\" />";
                        }

                    }
                    strSettingData = strSettingData + "<Net><Adapter1>";
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        switch (kvp.Key)
                        {
                            case "DHCP":
                                strSettingData = strSettingData + "<K N=\"DHCP\" V=\"" + TemplateData["DHCP"] + "\" />";
                                break;

                            case "IP":
                                strSettingData = strSettingData + "<K N=\"IP\" V=\"" + TemplateData["IP"] + "\" />";
                                break;

                            case "MASK":
                                strSettingData = strSettingData + "<K N=\"MASK\" V=\"" + TemplateData["MASK"] + "\" />";
                                break;

                            case "GW":
                                strSettingData = strSettingData + "<K N=\"GW\" V=\"" + TemplateData["GW"] + "\" />";
                                break;

                            case "DNSDHCP":
                                strSettingData = strSettingData + "<K N=\"DNSDHCP\" V=\"" + TemplateData["DNSDHCP"] + "\" />";
                                break;

                            case "DNS1":
                                strSettingData = strSettingData + "<K N=\"DNS1\" V=\"" + TemplateData["DNS1"] + "\" />";
                                break;

                            case "DNS2":
                                strSettingData = strSettingData + "<K N=\"DNS2\" V=\"" + TemplateData["DNS2"] + "\" />";
                                break;

                            case "WINSDHCP":
                                strSettingData = strSettingData + "<K N=\"WINSDHCP\" V=\"" + TemplateData["WINSDHCP"] + "\" />";
                                break;

                            case "WINS1":
                                strSettingData = strSettingData + "<K N=\"WINS1\" V=\"" + TemplateData["WINS1"] + "\" />";
                                break;

                            case "WINS2":
                                strSettingData = strSettingData + "<K N=\"WINS2\" V=\"" + TemplateData["WINS2"] + "\" />";
                                break;
                        }
                    }
                    strSettingData = strSettingData + "</Adapter1></Net>";

                    string supportedCnntData = "";
                    foreach (string strPro in sSupProtocol)
                    {
                        supportedCnntData = supportedCnntData + strPro + "=\"1\" ";
                    }
                    supportedCnntData = "<SupportedCnnt " + supportedCnntData + " />";

                    string strCnnt = "";
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        Dictionary<string, string> item = kvp.Value;

                        strCnnt = strCnnt + "<Cnnt Name=\"" + strKey[0] + "\" Type=\"" + strKey[1] + "\"><Option>";
                        foreach (KeyValuePair<string, string> kvp2 in item)
                        {
                            strCnnt = strCnnt + "<K N=\"" + kvp2.Key + "\" V=\"" + kvp2.Value + "\" /> ";
                        }
                        strCnnt = strCnnt + "</Option></Cnnt>";
                    }

                    // The AutoStart tag is left open so AutoStartupAction entries can be added as
                    // attributes. Each int value is written in decimal.
                    strAuto = "<AutoStart ";
                    foreach(KeyValuePair<string, int> kvp in AutoStartupAction)
                    {
                        // For example, {"Retry":2} gives <AutoStart Retry="2" . The key must be
                        // usable as an attribute name, and keys are written in the dictionary's
                        // enumeration order.
                        strAuto = strAuto + kvp.Key + "=\"" + kvp.Value + "\" ";
                    }
                    // Closes the opening tag with "> ", so a space precedes the first Cnnt child.
                    // An empty AutoStartupAction gives <AutoStart > with no attributes.
                    strAuto = strAuto + "> ";
                    int nSeq = -1;
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        if (strKey[2] != "")
                        {
                            nSeq++;
                            strAuto = strAuto + "<Cnnt N=\"" + strKey[0] + "\" Seq=\"" + nSeq + "\" Type=\"" + strKey[1] + "\" />";
                        }
                    }

                    strAuto = strAuto + "</AutoStart>";

                    string strCname = "";
                    foreach (KeyValuePair<string, string> kvp in ConfigData)
                    {
                        strCname = strCname + "<K N=\"" + kvp.Key + "\" V=\"" + kvp.Value + "\" />";
                    }

                    // P and V are optional. If either key is absent its attribute is sent as an
                    // empty string, so C always carries both. Filename, FC and CT remain required,
                    // and a missing one makes the method return -1.
                    string strSendingData = "<AMS R=\"\" T=\"\" O=\"1\" F=\"" + TemplateData["Filename"] + "\" D=\"Template File\" A=\"WriteTemplateFile\" ><C T=\"Template\" FC=\"" + TemplateData["FC"] + "\" CT=\"" + TemplateData["CT"] + "\" P=\"" + (TemplateData.ContainsKey("P") ? TemplateData["P"] : "") + "\" V=\"" + (TemplateData.ContainsKey("V") ? TemplateData["V"] : "") + "\" ><Setting>" + strSettingData + "</Setting><Connection Method=\"Reset\">" + supportedCnntData + strCnnt + "</Connection>" + strAuto + "<Global><Cnnt Type=\"ICA\">" + strCname + "</Cnnt></Global></C></AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            return nReturn;
        }

        /// <summary>
        /// Template File에 대한 기록을 요청하는 명령
        /// </summary>
        /// <param name="m_xADMHost">호스트</param>
        /// <param name="TemplateData">Template File ID와 기본 Setting Data, 연결 Setting Data</param>
        /// <param name="sSupProtocol">지원하는 Protocol List</param>
        /// <param name="ConnectionData">연결 설정</param>
        /// <param name="AutoStartupAction">자동시작이 되는 연결이 문제가 발생했을때의 대응 방안</param>
        /// <param name="ConfigData">GlobalCommonData ICA Setting</param>
        /// <param name="nMode">Mode Setting or Connection</param>
        /// <returns>1 = Success, -1 = Fail</returns>
        public int sendWriteTemplateFile(ADMHost m_xADMHost, 
                    Dictionary<string, string> TemplateData, 
                    List<string> sSupProtocol, 
                    Dictionary<string[], 
                    Dictionary<string, string>> ConnectionData, 
                    Dictionary<string, int> AutoStartupAction, 
                    Dictionary<string, string> ConfigData,
                    int nMode)
        {
            // Same content as the AutoStartupAction overload. The only addition is a Parm
            // attribute on AMS, chosen by nMode.
            int nReturn = -1;
            string strAuto = "";
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSettingData = "";
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        // This exclusion list is the same as in the previous overload, so P and V
                        // go only into the C attributes.
                        if (kvp.Key != "Filename" && kvp.Key != "FC" && kvp.Key != "CT" && kvp.Key != "P" && kvp.Key != "V" &&
                            kvp.Key != "DHCP" && kvp.Key != "IP" && kvp.Key != "MASK" && kvp.Key != "GW" &&
                            kvp.Key != "DNSDHCP" && kvp.Key != "DNS1" && kvp.Key != "DNS2" &&
                            kvp.Key != "WINSDHCP" && kvp.Key != "WINS1" && kvp.Key != "WINS2")
                        {
                            string strValue = kvp.Value;
                            if (kvp.Key == "TimeZoneLX")
                            {
                                strValue = kvp.Value.Replace("<", "&lt;").Replace(">", "&gt;");
                            }

                            strSettingData = strSettingData + "<K N=\"" + kvp.Key + "\" V=\"" + strValue + "\" />";
                        }

                    }
                    strSettingData = strSettingData + "<Net><Adapter1>";
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        switch (kvp.Key)
                        {
                            case "DHCP":
                                strSettingData = strSettingData + "<K N=\"DHCP\" V=\"" + TemplateData["DHCP"] + "\" />";
                                break;

                            case "IP":
                                strSettingData = strSettingData + "<K N=\"IP\" V=\"" + TemplateData["IP"] + "\" />";
                                break;

                            case "MASK":
                                strSettingData = strSettingData + "<K N=\"MASK\" V=\"" + TemplateData["MASK"] + "\" />";
                                break;

                            case "GW":
                                strSettingData = strSettingData + "<K N=\"GW\" V=\"" + TemplateData["GW"] + "\" />";
                                break;

                            case "DNSDHCP":
                                strSettingData = strSettingData + "<K N=\"DNSDHCP\" V=\"" + TemplateData["DNSDHCP"] + "\" />";
                                break;

                            case "DNS1":
                                strSettingData = strSettingData + "<K N=\"DNS1\" V=\"" + TemplateData["DNS1"] + "\" />";
                                break;

                            case "DNS2":
                                strSettingData = strSettingData + "<K N=\"DNS2\" V=\"" + TemplateData["DNS2"] + "\" />";
                                break;

                            case "WINSDHCP":
                                strSettingData = strSettingData + "<K N=\"WINSDHCP\" V=\"" + TemplateData["WINSDHCP"] + "\" />";
                                break;

                            case "WINS1":
                                strSettingData = strSettingData + "<K N=\"WINS1\" V=\"" + TemplateData["WINS1"] + "\" />";
                                break;

                            case "WINS2":
                                strSettingData = strSettingData + "<K N=\"WINS2\" V=\"" + TemplateData["WINS2"] + "\" />";
                                break;
                        }
                    }
                    strSettingData = strSettingData + "</Adapter1></Net>";

                    string supportedCnntData = "";
                    foreach (string strPro in sSupProtocol)
                    {
                        supportedCnntData = supportedCnntData + strPro + "=\"1\" ";
                    }
                    supportedCnntData = "<SupportedCnnt " + supportedCnntData + " />";

                    string strCnnt = "";
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        Dictionary<string, string> item = kvp.Value;

                        strCnnt = strCnnt + "<Cnnt Name=\"" + strKey[0] + "\" Type=\"" + strKey[1] + "\"><Option>";
                        foreach (KeyValuePair<string, string> kvp2 in item)
                        {
                            strCnnt = strCnnt + "<K N=\"" + kvp2.Key + "\" V=\"" + kvp2.Value + "\" /> ";
                        }
                        strCnnt = strCnnt + "</Option></Cnnt>";
                    }

                    // The attribute-bearing AutoStart tag and the Seq numbering match the previous
                    // overload.
                    strAuto = "<AutoStart ";
                    foreach (KeyValuePair<string, int> kvp in AutoStartupAction)
                    {
                        strAuto = strAuto + kvp.Key + "=\"" + kvp.Value + "\" ";
                    }
                    strAuto = strAuto + "> ";
                    int nSeq = -1;
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        if (strKey[2] != "")
                        {
                            nSeq++;
                            strAuto = strAuto + "<Cnnt N=\"" + strKey[0] + "\" Seq=\"" + nSeq + "\" Type=\"" + strKey[1] + "\" />";
                        }
                    }

                    strAuto = strAuto + "</AutoStart>";

                    string strCname = "";
                    foreach (KeyValuePair<string, string> kvp in ConfigData)
                    {
                        strCname = strCname + "<K N=\"" + kvp.Key + "\" V=\"" + kvp.Value + "\" />";
                    }

                    // Parm is "Setting" only when nMode equals enumSettingMcst.Setting. Any other
                    // value, including ones outside that enum, sends "Connection". The rest of the
                    // message, including the P and V defaults and the Global ICA block, matches
                    // the previous overload.
                    string strSendingData = "<AMS R=\"\" T=\"\" O=\"1\" F=\"" + TemplateData["Filename"] + "\" Parm=\"" + ((nMode== (int)enumSettingMcst.Setting)?"Setting":"Connection") + "\" D=\"Template File\" A=\"WriteTemplateFile\" ><C T=\"Template\" FC=\"" + TemplateData["FC"] + "\" CT=\"" + TemplateData["CT"] + "\" P=\"" + (TemplateData.ContainsKey("P") ? TemplateData["P"] : "") + "\" V=\"" + (TemplateData.ContainsKey("V") ? TemplateData["V"] : "") + "\" ><Setting>" + strSettingData + "</Setting><Connection Method=\"Reset\">" + supportedCnntData + strCnnt + "</Connection>" + strAuto + "<Global><Cnnt Type=\"ICA\">" + strCname + "</Cnnt></Global></C></AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            return nReturn;
        }

        /// <summary>
        /// Template File에 대한 기록을 요청하는 명령
        /// </summary>
        /// <param name="m_xADMHost">호스트</param>
        /// <param name="TemplateData">Template File ID와 기본 Setting Data, 연결 Setting Data</param>
        /// <param name="sSupProtocol">지원하는 Protocol List</param>
        /// <param name="ConnectionData">연결 설정</param>
        /// <param name="nMode">Mode Setting or Connection</param>
        /// <returns>1 = Success, -1 = Fail</returns>
        public int sendWriteTemplateFile_ThinWiz(ADMHost m_xADMHost, Dictionary<string, string> TemplateData, List<string> sSupProtocol, Dictionary<string[], Dictionary<string, string>> ConnectionData, int nMode)
        {
            // Variant for the ThinWiz flow. It has no AutoStartupAction and no ConfigData, so it
            // writes no Global block and a plain AutoStart tag. It adds an AutoShutdown list and a
            // TW attribute, and keeps the Parm attribute chosen by nMode.
            int nReturn = -1;
            string strAuto = "";
            // Declared next to strAuto and filled only after the connection check, from entry [3]
            // of each connection key.
            string strShutdown = "";
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string strSettingData = "";
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        // TW is not in this exclusion list. When TemplateData holds TW, it is
                        // written both as a setting K element and as the TW attribute of C.
                        if (kvp.Key != "Filename" && kvp.Key != "FC" && kvp.Key != "CT" && kvp.Key != "P" && kvp.Key != "V" &&
                            kvp.Key != "DHCP" && kvp.Key != "IP" && kvp.Key != "MASK" && kvp.Key != "GW" &&
                            kvp.Key != "DNSDHCP" && kvp.Key != "DNS1" && kvp.Key != "DNS2" &&
                            kvp.Key != "WINSDHCP" && kvp.Key != "WINS1" && kvp.Key != "WINS2")
                        {
                            string strValue = kvp.Value;
                            if (kvp.Key == "TimeZoneLX")
                            {
                                strValue = kvp.Value.Replace("<", "&lt;").Replace(">", "&gt;");
                            }

                            strSettingData = strSettingData + "<K N=\"" + kvp.Key + "\" V=\"" + strValue + "\" />";
                        }

                    }
                    strSettingData = strSettingData + "<Net><Adapter1>";
                    foreach (KeyValuePair<string, string> kvp in TemplateData)
                    {
                        switch (kvp.Key)
                        {
                            case "DHCP":
                                strSettingData = strSettingData + "<K N=\"DHCP\" V=\"" + TemplateData["DHCP"] + "\" />";
                                break;

                            case "IP":
                                strSettingData = strSettingData + "<K N=\"IP\" V=\"" + TemplateData["IP"] + "\" />";
                                break;

                            case "MASK":
                                strSettingData = strSettingData + "<K N=\"MASK\" V=\"" + TemplateData["MASK"] + "\" />";
                                break;

                            case "GW":
                                strSettingData = strSettingData + "<K N=\"GW\" V=\"" + TemplateData["GW"] + "\" />";
                                break;

                            case "DNSDHCP":
                                strSettingData = strSettingData + "<K N=\"DNSDHCP\" V=\"" + TemplateData["DNSDHCP"] + "\" />";
                                break;

                            case "DNS1":
                                strSettingData = strSettingData + "<K N=\"DNS1\" V=\"" + TemplateData["DNS1"] + "\" />";
                                break;

                            case "DNS2":
                                strSettingData = strSettingData + "<K N=\"DNS2\" V=\"" + TemplateData["DNS2"] + "\" />";
                                break;

                            case "WINSDHCP":
                                strSettingData = strSettingData + "<K N=\"WINSDHCP\" V=\"" + TemplateData["WINSDHCP"] + "\" />";
                                break;

                            case "WINS1":
                                strSettingData = strSettingData + "<K N=\"WINS1\" V=\"" + TemplateData["WINS1"] + "\" />";
                                break;

                            case "WINS2":
                                strSettingData = strSettingData + "<K N=\"WINS2\" V=\"" + TemplateData["WINS2"] + "\" />";
                                break;
                        }
                    }
                    strSettingData = strSettingData + "</Adapter1></Net>";

                    string supportedCnntData = "";
                    foreach (string strPro in sSupProtocol)
                    {
                        supportedCnntData = supportedCnntData + strPro + "=\"1\" ";
                    }
                    supportedCnntData = "<SupportedCnnt " + supportedCnntData + " />";

                    string strCnnt = "";
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        Dictionary<string, string> item = kvp.Value;

                        strCnnt = strCnnt + "<Cnnt Name=\"" + strKey[0] + "\" Type=\"" + strKey[1] + "\"><Option>";
                        foreach (KeyValuePair<string, string> kvp2 in item)
                        {
                            strCnnt = strCnnt + "<K N=\"" + kvp2.Key + "\" V=\"" + kvp2.Value + "\" /> ";
                        }
                        strCnnt = strCnnt + "</Option></Cnnt>";
                    }

                    // This AutoStart element has no attributes, because this overload takes no
                    // AutoStartupAction.
                    strAuto = "<AutoStart>";
                    int nSeq = -1;
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        if (strKey[2] != "")
                        {
                            nSeq++;
                            strAuto = strAuto + "<Cnnt N=\"" + strKey[0] + "\" Seq=\"" + nSeq + "\" Type=\"" + strKey[1] + "\" />";
                        }
                    }

                    strAuto = strAuto + "</AutoStart>";

                    // Builds the shutdown list in the same way as AutoStart, but selects
                    // connections by entry [3] of the key. Every key array must therefore hold at
                    // least four entries, or the method throws and returns -1.
                    strShutdown = "<AutoShutdown> ";
                    // The counter is reset so shutdown numbering starts again at 0, independent of
                    // the auto-start count. Example: if only the second of three connections has a
                    // non-empty [3], it gets Seq 0 here, whatever Seq it had in AutoStart.
                    nSeq = -1;
                    foreach (KeyValuePair<string[], Dictionary<string, string>> kvp in ConnectionData)
                    {
                        string[] strKey = kvp.Key;
                        // As with [2], a null [3] is not equal to "", so only an exactly empty
                        // string keeps a connection out of AutoShutdown.
                        if (strKey[3] != "")
                        {
                            nSeq++;
                            strShutdown = strShutdown + "<Cnnt N=\"" + strKey[0] + "\" Seq=\"" + nSeq + "\" Type=\"" + strKey[1] + "\" />";
                        }
                    }

                    strShutdown = strShutdown + "</AutoShutdown>";

                    // TW defaults to "0" when absent, while P and V default to an empty string.
                    // AutoShutdown follows AutoStart directly, and C closes with no Global block.
                    // Filename, FC and CT are required keys here too.
                    string strSendingData = "<AMS R=\"\" T=\"\" O=\"1\" F=\"" + TemplateData["Filename"] + "\" Parm=\"" + ((nMode== (int)enumSettingMcst.Setting)?"Setting":"Connection") + "\" D=\"Template File\" A=\"WriteTemplateFile\" ><C T=\"Template\" FC=\"" + TemplateData["FC"] + "\" CT=\"" + TemplateData["CT"] + "\" P=\"" + (TemplateData.ContainsKey("P") ? TemplateData["P"] : "") + "\" TW=\"" + (TemplateData.ContainsKey("TW") ? TemplateData["TW"] : "0") + "\" V=\"" + (TemplateData.ContainsKey("V") ? TemplateData["V"] : "") + "\" ><Setting>" + strSettingData + "</Setting><Connection Method=\"Reset\">" + supportedCnntData + strCnnt + "</Connection>" + strAuto + strShutdown + "</C></AMS>" + "\0";
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

                    m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            return nReturn;
        }
        #endregion

        #region TallaVik
        /// <summary>
        /// Asks the host to import a file. nState is sent in the S attribute and the filename in F,
        /// and the result is 1 or -1 as in the other senders.
        /// </summary>
        public int SendImportFile(ADMHost m_xADMHost, string sFilename, int nState)
        {
            int nReturn = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // The "\0" is joined to the format string before formatting, so it stays at
                    // the end. nState is written in decimal, and sFilename is inserted without any
                    // escaping. A null sFilename is formatted as an empty string.
                    string strSendingData = string.Format("<AMS A=\"Import File\" O=\"4\" S=\"{0}\" F=\"{1}\"/>" + "\0", nState, sFilename);
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

					m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            return nReturn;
        }

        /// <summary>
        /// Asks the host to export a file. It mirrors SendImportFile, differing only in the A
        /// attribute value.
        /// </summary>
        public int SendExportFile(ADMHost m_xADMHost, string sFilename, int nState)
        {
            int nReturn = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // Same layout as the import request, with S carrying nState and F carrying the
                    // filename, followed by the zero terminator before UTF-8 encoding.
                    string strSendingData = string.Format("<AMS A=\"Export File\" O=\"4\" S=\"{0}\" F=\"{1}\"/>" + "\0", nState, sFilename);
                    byte[] sendBuf = Encoding.UTF8.GetBytes(strSendingData);

					m_xADMHost.AdminSocket.SendCommand((int)enumDeviceFC.DFC_GENERAL_ADM_REQ, sendBuf, sendBuf.Length);

                    nReturn = 1;
                }
            }
            catch (Exception ex)
            {
                string strEx = ex.ToString();

                nReturn = -1;
            }
            // 1 means only that the export request was handed to SendCommand. Any result from the
            // host is not handled in this method.
            return nReturn;
        }
        #endregion
    }
}
