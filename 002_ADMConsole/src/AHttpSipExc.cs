using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ADMConsole
{
    /// <summary>
    /// Helpers of the A810 device path (HTTP API of the device) and of the console's process.
    /// The devices' state is kept in ClientsAmi.ADM: &lt;Clients&gt;&lt;C s z u E&gt;MAC&lt;/C&gt;*&lt;/Clients&gt;
    /// (s status 16 online / 32 busy, z authorized 1 / 0, u last command, E the login password).
    /// </summary>
    public class AHttpSipExc
    {
        /// <summary>
        /// The settings a template of an A810 device holds, by index: 0 and 1 describe the device
        /// it was made from, 2 to 5 are applied to other devices (with their methods).
        /// </summary>
        public static readonly string[,] TPL_Apis = new string[,] {
            { "/api/version", "GET" },
            { "/api/settings/system", "PUT" },
            { "/oem/settings/connection", "POST" },
            { "/api/settings/display", "PUT" },
            { "/api/settings/input", "PUT" },
            { "/api/settings/audio", "PUT" }
        };

        private AHttpFuncTab m_xFuncTab = new AHttpFuncTab();

        /// <summary>
        /// How many processes run under the name.
        /// </summary>
        public int ProcCnt(string strName)
        {
            return Process.GetProcessesByName(strName).Length;
        }

        /// <summary>
        /// Ends the other processes of that name, oldest first, keeping this one.
        /// </summary>
        public void ProcKillReve(string strName)
        {
            int nSelf = Process.GetCurrentProcess().Id;
            foreach (Process proc in Process.GetProcessesByName(strName))
            {
                if (proc.Id != nSelf)
                {
                    proc.Kill();
                }
            }
        }

        /// <summary>
        /// The device's version answer (it holds "version" when the device's API answers), or
        /// the error.
        /// </summary>
        public string CheckHttpReady(string strIP)
        {
            return m_xFuncTab.SendFunc("GET", "http://" + strIP + "/api/version", "", "", 3000);
        }

        /// <summary>
        /// Sets one attribute of the device's C element in ClientsAmi.ADM (adding the element when
        /// the MAC is new); 1 when the document changed, else 0.
        /// </summary>
        public int ParsClientChgValOne(XmlDocument doc, string strMAC, string strAttr, string strValue)
        {
            XmlElement xClient = FindClient(doc, strMAC);
            if (xClient == null)
            {
                xClient = doc.CreateElement("C");
                xClient.InnerText = strMAC;
                doc.DocumentElement.AppendChild(xClient);
            }
            else if (xClient.HasAttribute(strAttr) && xClient.GetAttribute(strAttr) == strValue)
            {
                return 0;
            }
            xClient.SetAttribute(strAttr, strValue);
            return 1;
        }

        /// <summary>
        /// ParsClientChgValOne on the file itself: loads ClientsAmi.ADM, changes it and saves it.
        /// </summary>
        public int ParsClientChgValOneEMain(string strMAC, string strAttr, string strValue)
        {
            string strFile = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(strFile);
                int nRet = ParsClientChgValOne(doc, strMAC, strAttr, strValue);
                if (nRet == 1)
                {
                    doc.Save(strFile);
                }
                return nRet;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private XmlElement FindClient(XmlDocument doc, string strMAC)
        {
            foreach (XmlNode xNode in doc.DocumentElement.ChildNodes)
            {
                if (xNode is XmlElement && xNode.Name == "C" && xNode.InnerText == strMAC)
                {
                    return (XmlElement)xNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs an outside program (a path relative to the current folder) and returns what it
        /// printed, or why it could not run.
        /// </summary>
        public string CmdRultStr(string strCmd, string strArgs)
        {
            try
            {
                ProcessStartInfo xInfo = new ProcessStartInfo(Path.GetFullPath(strCmd.Trim().Replace('\\', Path.DirectorySeparatorChar)), strArgs);
                xInfo.UseShellExecute = false;
                xInfo.CreateNoWindow = true;
                xInfo.RedirectStandardOutput = true;
                xInfo.RedirectStandardError = true;
                using (Process proc = Process.Start(xInfo))
                {
                    string strOut = proc.StandardOutput.ReadToEnd() + proc.StandardError.ReadToEnd();
                    proc.WaitForExit(30000);
                    return strOut;
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Tells the user that the A810 device does not offer that function through the console.
        /// </summary>
        public void MsgConst(string strMAC, string strFunc)
        {
            MessageBox.Show("The A810 device " + strMAC + " does not support \"" + strFunc + "\" from the console.", "A810 Console Message");
        }

        /// <summary>
        /// Makes sure the console holds a session on the device: the session given is kept while
        /// the device still knows it, else the console logs in again with the password of its
        /// ADM Authentication (ClientsAmi.ADM). The session goes to tx_AmiSessId and
        /// tx_JalbevioSessId. "OK", or why not.
        /// </summary>
        public string GetReSession(string strIP, string strMAC, string strSessId)
        {
            string strReady = CheckHttpReady(strIP);
            if (strReady.IndexOf("version") < 0)
            {
                return "Device " + strIP + " does not answer: " + strReady;
            }
            string strNewSess = "";
            if (strSessId != null && strSessId != "")
            {
                string strMsg = m_xFuncTab.GetFunc("http://" + strIP + "/api/session", strSessId, "");
                if (m_xFuncTab.SerhJtxt(strMsg, "session_id") == strSessId)
                {
                    strNewSess = strSessId;
                }
            }
            if (strNewSess == "")
            {
                XmlElement xClient = null;
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM");
                    xClient = FindClient(doc, strMAC);
                }
                catch (Exception)
                {
                }
                if (xClient == null || xClient.GetAttribute("z") != "1")
                {
                    return "Device " + strMAC + " is not authenticated, run ADM Authentication first";
                }
                string strData = new JObject { { "user_name", "admin" }, { "password", xClient.GetAttribute("E") }, { "domain", "" } }.ToString(Newtonsoft.Json.Formatting.None);
                string strMsg = m_xFuncTab.PostFunc("http://" + strIP + "/api/login", "", strData);
                strNewSess = m_xFuncTab.SerhJtxt(strMsg, "session_id");
                if (strNewSess == "")
                {
                    return strMsg;
                }
            }
            AHttpFuncTab.tx_AmiSessId = strNewSess;
            AHttpFuncTab.tx_JalbevioSessId = strNewSess;
            return "OK";
        }

        /// <summary>
        /// Creates the template file .\FilesRoot\Template\name from the device's settings: one Api
        /// element per TPL_Apis entry (I, URL, M) holding the JSON the device answered.
        /// </summary>
        public int ParsTemplateCreat(string strIP, string strMAC, string strFileName)
        {
            string strReSess = GetReSession(strIP, strMAC, AHttpFuncTab.tx_AmiSessId);
            if (strReSess != "OK")
            {
                MessageBox.Show("API Authorize Session Not OK!! " + strIP + " Msg: " + strReSess, "A810 Template Message");
                return 0;
            }
            XmlDocument doc = new XmlDocument();
            XmlElement xRoot = doc.CreateElement("A810Template");
            xRoot.SetAttribute("MAC", strMAC);
            xRoot.SetAttribute("T", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            doc.AppendChild(xRoot);
            for (int i = 0; i < TPL_Apis.GetLength(0); i++)
            {
                string strMsg = m_xFuncTab.GetFunc("http://" + strIP + TPL_Apis[i, 0], AHttpFuncTab.tx_AmiSessId, "");
                if (strMsg.IndexOf("Error: ") == 0)
                {
                    MessageBox.Show("Run A810 API Error: " + TPL_Apis[i, 0] + " " + strMsg, "A810 Template Message");
                    return 0;
                }
                XmlElement xApi = doc.CreateElement("Api");
                xApi.SetAttribute("I", i.ToString());
                xApi.SetAttribute("URL", TPL_Apis[i, 0]);
                xApi.SetAttribute("M", TPL_Apis[i, 1]);
                xApi.InnerText = strMsg;
                xRoot.AppendChild(xApi);
            }
            string strPath = @".\FilesRoot\Template\";
            Directory.CreateDirectory(strPath);
            doc.Save(strPath + strFileName);
            MessageBox.Show("A810 Template " + strFileName + " created from " + strIP, "A810 Template Message");
            return 1;
        }

        /// <summary>
        /// The Api elements of a template file, in index order.
        /// </summary>
        public List<AHttpTPLBase> ParsTemplateGetValAll(XmlDocument doc)
        {
            List<AHttpTPLBase> listTPL = new List<AHttpTPLBase>();
            foreach (XmlNode xNode in doc.DocumentElement.SelectNodes("Api"))
            {
                XmlElement xApi = (XmlElement)xNode;
                listTPL.Add(new AHttpTPLBase(xApi.GetAttribute("URL"), xApi.GetAttribute("M"), xApi.InnerText));
            }
            return listTPL;
        }
    }

    /// <summary>
    /// The A810 device's HTTP API: requests with the console's session id, searches in the JSON
    /// it answers, and its settings shared across the console.
    /// </summary>
    public class AHttpFuncTab
    {
        /// <summary>
        /// Folder of ClientsAmi.ADM, the local file of the A810 devices' state.
        /// </summary>
        public static string ClientsAmiFpath = ".\\";
        // Session ids from the last login on a device: the client list's and the connection dialog's.
        public static string tx_AmiSessId = "";
        public static string tx_JalbevioSessId = "";
        // The last command a device reported through the console's listener (port 11220).
        public static string A810UpdCmd_STR = "";
        // File name proposed for a template created from the selected device.
        public static string AFileExtName = "";

        public string PostFunc(string strUrl, string strSessId, string strData)
        {
            return SendFunc("POST", strUrl, strSessId, strData, 10000);
        }

        public string PutFunc(string strUrl, string strSessId, string strData)
        {
            return SendFunc("PUT", strUrl, strSessId, strData, 10000);
        }

        /// <summary>
        /// A GET: strData, when given, is the query string.
        /// </summary>
        public string GetFunc(string strUrl, string strSessId, string strData)
        {
            return SendFunc("GET", strData != "" ? strUrl + "?" + strData : strUrl, strSessId, "", 10000);
        }

        /// <summary>
        /// Sends one request (the session id in the X-Session-Id header) and returns the body the
        /// device answered, or "Error: " with the reason (the HTTP status, e.g. (401), and body).
        /// </summary>
        public string SendFunc(string strMethod, string strUrl, string strSessId, string strData, int nTimeout)
        {
            try
            {
                HttpWebRequest xRequest = (HttpWebRequest)WebRequest.Create(strUrl);
                xRequest.Method = strMethod;
                xRequest.Timeout = nTimeout;
                xRequest.Proxy = null;
                if (strSessId != "")
                {
                    xRequest.Headers["X-Session-Id"] = strSessId;
                }
                if (strMethod != "GET")
                {
                    byte[] bytData = Encoding.UTF8.GetBytes(strData);
                    xRequest.ContentType = "application/json";
                    xRequest.ContentLength = bytData.Length;
                    using (Stream xStream = xRequest.GetRequestStream())
                    {
                        xStream.Write(bytData, 0, bytData.Length);
                    }
                }
                using (HttpWebResponse xResponse = (HttpWebResponse)xRequest.GetResponse())
                {
                    return ReadBody(xResponse);
                }
            }
            catch (WebException ex)
            {
                string strBody = "";
                if (ex.Response != null)
                {
                    strBody = " " + ReadBody((HttpWebResponse)ex.Response);
                    ex.Response.Close();
                }
                return "Error: " + ex.Message + strBody;
            }
            catch (Exception ex)
            {
                return "Error: " + ex.Message;
            }
        }

        private string ReadBody(HttpWebResponse xResponse)
        {
            using (StreamReader xReader = new StreamReader(xResponse.GetResponseStream(), Encoding.UTF8))
            {
                return xReader.ReadToEnd();
            }
        }

        /// <summary>
        /// The value of the first "key" in the JSON text: a string unescaped, anything else as
        /// written; "" when the key is not there.
        /// </summary>
        public string SerhJtxt(string strJson, string strKey)
        {
            int nPos = ValuePos(strJson, strKey);
            if (nPos < 0) return "";
            if (strJson[nPos] == '"')
            {
                int nEnd = nPos + 1;
                while (nEnd < strJson.Length && strJson[nEnd] != '"')
                {
                    nEnd += strJson[nEnd] == '\\' ? 2 : 1;
                }
                if (nEnd >= strJson.Length) return "";
                return JsonConvert.DeserializeObject<string>(strJson.Substring(nPos, nEnd - nPos + 1));
            }
            int nStop = strJson.IndexOfAny(new char[] { ',', '}', ']' }, nPos);
            return (nStop < 0 ? strJson.Substring(nPos) : strJson.Substring(nPos, nStop - nPos)).Trim();
        }

        /// <summary>
        /// The text after "key" up to strNext (or to the end): e.g. ": true, " before the next key.
        /// </summary>
        public string SerhJtxA(string strJson, string strKey, string strNext)
        {
            int nPos = strJson.IndexOf("\"" + strKey + "\"");
            if (nPos < 0) return "";
            nPos += strKey.Length + 2;
            int nEnd = strJson.IndexOf(strNext, nPos);
            return nEnd < 0 ? strJson.Substring(nPos) : strJson.Substring(nPos, nEnd - nPos);
        }

        /// <summary>
        /// The number of the first "key" in the JSON text; 0 when it is not a number.
        /// </summary>
        public int SerhJint(string strJson, string strKey)
        {
            int nValue;
            int.TryParse(SerhJtxt(strJson, strKey), out nValue);
            return nValue;
        }

        private int ValuePos(string strJson, string strKey)
        {
            if (strJson == null) return -1;
            int nPos = strJson.IndexOf("\"" + strKey + "\"");
            if (nPos < 0) return -1;
            nPos = strJson.IndexOf(':', nPos + strKey.Length + 2);
            if (nPos < 0) return -1;
            nPos++;
            while (nPos < strJson.Length && char.IsWhiteSpace(strJson[nPos])) nPos++;
            return nPos < strJson.Length ? nPos : -1;
        }
    }

    /// <summary>
    /// One A810 device of the client list's selection.
    /// </summary>
    public class AHttpSipBase
    {
        public string Sip_ip;
        public string Sip_mac;
        public string Sip_name;
        public string Sip_product;

        public AHttpSipBase(string strIP, string strMAC, string strName, string strProduct)
        {
            Sip_ip = strIP;
            Sip_mac = strMAC;
            Sip_name = strName;
            Sip_product = strProduct;
        }
    }

    /// <summary>
    /// One API call of an A810 template: the path, the method and the JSON it sends.
    /// </summary>
    public class AHttpTPLBase
    {
        public string APIURL;
        public string METHOD;
        public string PARM;

        public AHttpTPLBase(string strApiUrl, string strMethod, string strParm)
        {
            APIURL = strApiUrl;
            METHOD = strMethod;
            PARM = strParm;
        }
    }
}
