/*
 * Keeps a client-side copy of a host's file list and template settings, filled from XML replies
 * that arrive over the admin socket. Send_QueryAllFiles asks the host for the full list, and
 * ParseControlCommand later handles each reply according to its action string. "Query All Files"
 * rebuilds m_mapFiles from scratch, "Update" applies per-file change, new and delete records, and
 * "ReadTemplateFile" refills the template, connection and config collections through
 * ParseTemplateFile. Deletions only mark a t_file_info entry; Purge then takes marked entries out
 * of the map. Many steps swallow exceptions in empty catches, so bad records usually show up as
 * missing or unchanged entries rather than as errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;


namespace ADM.ServerObjects
{
    public class CADMHostObjectsLockedData
    {
        /// <summary>
        /// Private object created once per instance and suitable as a lock target; the class has no
        /// other member.
        /// </summary>
        private object lockFlag = new object();


    };




    public class CADMHostFiles : CADMHostObjects
    {
        /// <summary>
        /// One file entry as reported by the host. Its single state value is Normarl, Changed or
        /// Deleted, so setting one state replaces the other.
        /// </summary>
        public class t_file_info
        {
            /// <summary>
            /// Deleted also counts as changed (see isChanged), so a deleted entry keeps reporting a
            /// pending change until Purge takes it out of the map.
            /// </summary>
            private enum enumState : int { Normarl = 0, Changed = 1, Deleted = 2 };


            
            /// <summary>
            /// The filename, platform and size come from the N, P and S attributes. The QueryAll
            /// and "N" paths turn a missing platform or size into "" before storing the entry.
            /// </summary>
            public string strFilename;
            public string strPlatform;
            public string strSize;

            public int nAgentVersion;
            /// <summary>
            /// Parsed from the FT attribute as hexadecimal, so FT="1F" gives 31. A value of 0 means
            /// the attribute was absent or unreadable, and an Update then leaves the stored time
            /// alone.
            /// </summary>
            public Int64 ftTime;




            public bool isDeleted()
            {
                return (m_nState == enumState.Deleted);
            }

            /// <summary>
            /// Only marks the entry; it stays in the map until Purge runs.
            /// </summary>
            public void setDeleted()
            {
                m_nState = enumState.Deleted;
            }

            /// <summary>
            /// True for both Changed and Deleted, so a caller scanning for changes also sees
            /// deletions.
            /// </summary>
            public bool isChanged()
            {
                return (m_nState == enumState.Changed || m_nState == enumState.Deleted);
            }

            /// <summary>
            /// Because state is a single value, this also clears a Deleted mark on the entry.
            /// </summary>
            public void setChanged()
            {
                m_nState = enumState.Changed;
            }

            public void resetChanged()
            {
                m_nState = enumState.Normarl;
            }

            /// <summary>
            /// Every new entry starts as Changed, so entries built from a reply count as changed
            /// until resetChanged is called.
            /// </summary>
            private enumState m_nState = enumState.Changed;

        };

        /// <summary>
        /// Written into the O attribute of the "Query All Files" request.
        /// </summary>
        protected int m_nObjectID;


        public ADMHost m_xADMHost = null;




        /// <summary>
        /// Starts at DateTime(0), so the first Send_QueryAllFiles is never throttled.
        /// </summary>
        private DateTime m_timeLastSend_QueryAllFiles = new DateTime(0);

        /// <summary>
        /// Keyed by the text of each /AMS/F element. After a rename in an Update, the key becomes
        /// the new N attribute value.
        /// </summary>
        Dictionary<string, t_file_info> m_mapFiles = new Dictionary<string, t_file_info>();
        /// <summary>
        /// Flat name/value map holding "Filename", the FC, CT, P, V, TW and H attributes, and every
        /// Setting/K and Adapter1/K pair. A later key with the same name overwrites an earlier one.
        /// </summary>
        Dictionary<string, string> m_templateFiles = new Dictionary<string, string>();



        /// <summary>
        /// Returns the live map itself, so callers see ParseControlCommand's changes and any
        /// changes they make affect this object.
        /// </summary>
        public Dictionary<string, t_file_info> FILES 
        { 
            get { return m_mapFiles; } 
        }
        public Dictionary<string, string> TEMPLATE
        {
            get { return m_templateFiles; }
        }
        /// <summary>
        /// Name/value pairs from //Global/Cnnt/K, plus defaults for TcpGroupName1 to TcpGroupName3
        /// when those keys are absent.
        /// </summary>
        public Dictionary<string, string> ConfigData = new Dictionary<string, string>();

        /// <summary>
        /// Each key is a four-element array {Name, Type, startup Seq, shutdown Seq}. Arrays compare
        /// by reference, so a newly built array never finds an entry; read this map by iterating
        /// its pairs.
        /// </summary>
        public Dictionary<string[], Dictionary<string, string>> dictConnectSetting = new Dictionary<string[], Dictionary<string, string>>();
        /// <summary>
        /// Connection types found in the first SupportedCnnt element, in the order of
        /// ConnectSupplyList.
        /// </summary>
        public List<string> listConnectSupply = new List<string>();
        /// <summary>
        /// Holds at most the AutoShutdown and AutoSHMode integers read from AutoStart elements.
        /// </summary>
        public Dictionary<string, int> m_AutoStartupAction = new Dictionary<string, int>();

        /// <summary>
        /// Set to 0 when ParseTemplateFile starts and to 1 at its end if more than three template
        /// keys were read.
        /// </summary>
        public int nEditTemplateEvent;

        public CADMHostFiles(ADMHost xADMHost, int nObjectID)
            : base()
        {
            m_xADMHost = xADMHost;
            m_nObjectID = nObjectID;
        }


        ~CADMHostFiles()
        {
        }







        /// <summary>
        /// Uses two passes because removing entries while a foreach walks a Dictionary throws
        /// InvalidOperationException. Returns 0 whether or not anything was removed.
        /// </summary>
        public int Purge()
        {
            try
            {
                List<string> listDelete = new List<string>();

                foreach (var iter in FILES)
                {
                    if (iter.Value.isDeleted())
                    {
                        try
                        {
                            listDelete.Add(iter.Key);
                        }
                        catch (Exception e) { e.ToString(); }
                    }
                }

                foreach (string key in listDelete)
                {
                    FILES.Remove(key);
                }

            }
            catch (Exception e) { e.ToString(); }

            return 0;
        }


        /// <summary>
        /// Marks every entry deleted but keeps it in the map; Purge does the removal. Returns 0.
        /// </summary>
        public int DeleteAll()
        {
            try
            {
                foreach (var iter in FILES)
                {
                    iter.Value.setDeleted();
                }

            }
            catch (Exception e) { e.ToString(); }

            return 0;
        }




        /// <summary>
        /// Returns 1 when the request is sent and -1 on an exception. It returns 0 when less than
        /// about two seconds have passed since the last send, or when the host is not connected.
        /// Example: last send at 10:00:00 and a call at 10:00:02 gives exactly 2.0 seconds, which
        /// is not greater than 2, so the result is 0.
        /// </summary>
        public int Send_QueryAllFiles()
        {
            int nRet = 0;

            if ((DateTime.Now - m_timeLastSend_QueryAllFiles).TotalSeconds > 2)
            {
                if (m_xADMHost.pTaskInfo != null)
                {
                    // The progress message is set before the connection check, so it appears even
                    // when nothing is sent.
                    m_xADMHost.pTaskInfo.Message = "Send Query all information";
                }

                try
                {
                    if (m_xADMHost.getCnntStatus == enumCnntStatus.Connected)
                    {
                        // The request ends with a NUL character, which is carried into the UTF-8
                        // bytes and their length. For CADMHostAuth this gives O="14".
                        string sCmd = string.Format("<AMS A=\"Query All Files\" O=\"{0}\"/>\0", m_nObjectID);
                        Byte[] bCmd = System.Text.Encoding.UTF8.GetBytes(sCmd);
                        m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bCmd, bCmd.Length);

                        // The timestamp changes only after a successful send, so a disconnected or
                        // failed attempt can be retried at once.
                        m_timeLastSend_QueryAllFiles = DateTime.Now;
                        nRet = 1;
                    }
                }
                catch (Exception e)
                {
                    e.ToString();
                    nRet = -1;
                }
                return nRet;
            }

            return nRet;
        }

        /// <summary>
        /// Rebuilds every template-derived collection from one reply. Because everything is cleared
        /// first, each call replaces earlier data instead of merging with it. Nothing here catches
        /// exceptions, so a malformed element stops the parse partway and leaves the collections
        /// partly filled.
        /// </summary>
        public void ParseTemplateFile(XmlDocument pxmlReply)
        {
            nEditTemplateEvent = 0;

            // These names are matched as plain substrings against the whole SupportedCnnt
            // element's XML text. For example, <SupportedCnnt>RDP,VNC</SupportedCnnt> yields RDP
            // and VNC.
            string[] ConnectSupplyList = { "ICA","RDP","RemoteApp","VMVIEW","WEB","X11","VNC","Telnet","TWOX", "SPICEClient"};

            dictConnectSetting.Clear();
            listConnectSupply.Clear();
            m_AutoStartupAction.Clear();

            this.m_templateFiles.Clear();



            this.ConfigData.Clear();


            XmlNodeList xn, xn2 = null, xn3 = null;



            // The root's F attribute is stored under the key "Filename".
            xn = pxmlReply.SelectNodes("/AMS");
            foreach (XmlNode xmlNode1 in xn)
            {
                foreach (XmlAttribute xmlAttribute in xmlNode1.Attributes)
                {
                    if (xmlAttribute.Name == "F")
                    {
                        this.m_templateFiles["Filename"] = xmlAttribute.Value;
                    }
                }
            }



            // If several C elements exist, the last one's attributes win.
            xn = pxmlReply.SelectNodes("/AMS/C");
            foreach (XmlNode xmlNode1 in xn)
            {
                foreach (XmlAttribute xmlAttribute in xmlNode1.Attributes)
                {
                    if (xmlAttribute.Name == "FC")
                    {
                        this.m_templateFiles["FC"] = xmlAttribute.Value;
                    }
                    if (xmlAttribute.Name == "CT")
                    {
                        this.m_templateFiles["CT"] = xmlAttribute.Value;
                    }
                    if (xmlAttribute.Name == "P")
                    {
                        this.m_templateFiles["P"] = xmlAttribute.Value;
                    }
                    if (xmlAttribute.Name == "V")
                    {
                        this.m_templateFiles["V"] = xmlAttribute.Value;
                    }
                    if (xmlAttribute.Name == "TW")
                    {
                        this.m_templateFiles["TW"] = xmlAttribute.Value;
                    }
                    if (xmlAttribute.Name == "H")
                    {
                        this.m_templateFiles["H"] = xmlAttribute.Value;
                    }
                }
            }

            // A K element lacking N or V makes the attribute lookup null and throws. A K whose N
            // is, say, "FC" overwrites the value taken from the C attributes.
            xn = pxmlReply.SelectNodes("/AMS/C/Setting/K");
            foreach (XmlNode xmlNode1 in xn)
            {
                this.m_templateFiles[xmlNode1.Attributes["N"].Value] = xmlNode1.Attributes["V"].Value;
            }
            // Keys from the first network adapter go into the same flat map, so they can collide
            // with Setting keys.
            xn = pxmlReply.SelectNodes("/AMS/C/Setting/Net/Adapter1/K");
            foreach (XmlNode xmlNode1 in xn)
            {
                this.m_templateFiles[xmlNode1.Attributes["N"].Value] = xmlNode1.Attributes["V"].Value;
            }

            //get auto shutdown
            xn3 = pxmlReply.SelectNodes("//AutoStart");
            foreach (XmlNode xmlNode in xn3)
            {
                if (xmlNode.Attributes["AutoShutdown"] != null)
                {
                    // Add throws ArgumentException if a second AutoStart element carries the same
                    // attribute. A non-numeric value throws FormatException.
                    m_AutoStartupAction.Add("AutoShutdown", Convert.ToInt32(xmlNode.Attributes["AutoShutdown"].Value, CultureInfo.InvariantCulture));
                }
                if (xmlNode.Attributes["AutoSHMode"] != null)
                {
                    m_AutoStartupAction.Add("AutoSHMode", Convert.ToInt32(xmlNode.Attributes["AutoSHMode"].Value, CultureInfo.InvariantCulture));
                }
            }

            xn = pxmlReply.SelectNodes("//Connection/SupportedCnnt");
            // Connection entries are read only when at least one SupportedCnnt element exists.
            if (xn.Count > 0)
            {
                for (int i = 0; i < ConnectSupplyList.Length; i++)
                {
                    // Only the first SupportedCnnt element is examined.
                    if (xn.Item(0).OuterXml.ToString().Contains(ConnectSupplyList[i]))
                    {
                        listConnectSupply.Add(ConnectSupplyList[i]);
                    }
                }
                string sSeqData = "";
                //get auto shutdown sequence
                xn2 = pxmlReply.SelectNodes("//AutoShutdown/Cnnt");




                xn = pxmlReply.SelectNodes("//Connection/Cnnt");




                xn3 = pxmlReply.SelectNodes("//AutoStart/Cnnt");
                string sSeqData_Startup = "";
                // For each connection, this collects its Option/K pairs and looks up its startup
                // and shutdown sequence by matching both Name and Type. When several elements
                // match, the last one wins; when none matches, the value is "".
                foreach (XmlNode xmlNode2 in xn)
                {
                    //Connection data

                    Dictionary<string, string> dictSetting = new Dictionary<string, string>();

                    XmlNodeList kList = xmlNode2.SelectNodes("Option/K");

                    foreach (XmlNode kNode in kList)
                    {
                        // Add throws if one connection repeats a K name.
                        dictSetting.Add(kNode.Attributes["N"].Value, kNode.Attributes["V"].Value);
                    }


                    //AutoShutdown data
                    sSeqData = "";
                    foreach (XmlNode xmlNode3 in xn2)
                    {
                        if (xmlNode3.Attributes["N"].Value == xmlNode2.Attributes["Name"].Value && xmlNode3.Attributes["Type"].Value == xmlNode2.Attributes["Type"].Value)
                        {
                            sSeqData = xmlNode3.Attributes["Seq"].Value;
                        }
                    }

                    //AutoStart data
                    sSeqData_Startup = "";
                    foreach (XmlNode xmlNode3 in xn3)
                    {
                        if (xmlNode3.Attributes["N"].Value == xmlNode2.Attributes["Name"].Value && xmlNode3.Attributes["Type"].Value == xmlNode2.Attributes["Type"].Value)
                        {
                            sSeqData_Startup = xmlNode3.Attributes["Seq"].Value;
                        }

                    }
                    // Example: Cnnt Name="Desk" Type="RDP" with an AutoStart Seq="1" and no
                    // AutoShutdown match gives the key {"Desk","RDP","1",""}.
                    dictConnectSetting.Add(new[] { xmlNode2.Attributes["Name"].Value, xmlNode2.Attributes["Type"].Value, sSeqData_Startup, sSeqData }, dictSetting);
                }
            }

            //let user don't have to create a config file.
            xn = pxmlReply.SelectNodes("//Global/Cnnt/K");
            foreach (XmlNode xmlNode1 in xn)
            {
                // Add throws on a repeated N, which ends the parse before the defaults below are
                // filled in.
                ConfigData.Add(xmlNode1.Attributes["N"].Value, xmlNode1.Attributes["V"].Value);
            }
            if (!ConfigData.ContainsKey("TcpGroupName1")) { ConfigData["TcpGroupName1"] = "Primary 1"; }
            if (!ConfigData.ContainsKey("TcpGroupName2")) { ConfigData["TcpGroupName2"] = "Backup 1"; }
            if (!ConfigData.ContainsKey("TcpGroupName3")) { ConfigData["TcpGroupName3"] = "Backup 2"; }

            // Example: a reply giving only Filename, FC and CT yields a count of 3, so the flag
            // stays 0.
            if (m_templateFiles.Count > 3)
                nEditTemplateEvent = 1;

        }


        /// <summary>
        /// Handles one reply. Any error text is shown first, and parsing continues after the box
        /// closes. The action string then selects the mode, and the /AMS/F records are read only
        /// for the three known actions. For "ReadTemplateFile" the record loop still runs but
        /// stores nothing, because only the QueryAll and Update branches store entries.
        /// </summary>
        public override void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
        {

            enumAction nAction = enumAction.Unknow;

            if(sError != null
                && sError.Length > 0)
            {
                string sMsg = string.Format("Action: {0} \n Error:{1}", sAction, sError);
                DialogResult reDlg = MessageBox.Show(sMsg, "ADM Console", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                if (reDlg == DialogResult.No)
                    return;
            }

            if (sAction == "Query All Files")
            {
                //clear all data.
                nAction = enumAction.QueryAll;
                // Clear takes every entry out of the map, so the full list in this reply replaces
                // the old one completely.
                DeleteAll();
                m_mapFiles.Clear();
            }
            else
            if (sAction == "Update")
            {
                nAction = enumAction.Update;
            }
            else
            if (sAction == "ReadTemplateFile")
            {
                nAction = enumAction.ReadTemplateFile;
                ParseTemplateFile(pxmlReply);
            }

            if (nAction != enumAction.Unknow)
            {
                XmlNodeList list = pxmlReply.SelectNodes("/AMS/F");
                foreach (XmlNode xn in list)
                {
                    // The key is the value of the element's first child node, normally its text.
                    // An F element with no child makes FirstChild null and throws, and nothing in
                    // this method catches that.
                    string strKey = xn.FirstChild.Value;
                    string strChangeAction = null;

                    if (strKey != null && strKey.Length > 0)
                    {


                        t_file_info xInfo = new t_file_info();
                        foreach (XmlAttribute xmlAttribute in xn.Attributes)
                        {
                            if (xmlAttribute.Name == "A")
                            {
                                strChangeAction = xmlAttribute.Value;
                            }
                            else
                                if (xmlAttribute.Name == "N")
                                {
                                    xInfo.strFilename = xmlAttribute.Value;
                                }
                                else
                                    if (xmlAttribute.Name == "P")
                                    {
                                        xInfo.strPlatform = xmlAttribute.Value;
                                    }
                                    else
                                        if (xmlAttribute.Name == "S")
                                        {
                                            xInfo.strSize = xmlAttribute.Value;
                                        }
                                        else
                                            if (xmlAttribute.Name == "FT")
                                            {
                                                try
                                                {
                                                    // A malformed hex value is swallowed and leaves
                                                    // ftTime at 0.
                                                    xInfo.ftTime = Convert.ToInt64(xmlAttribute.Value, 16);
                                                }
                                                catch (Exception e)
                                                {
                                                    e.ToString();
                                                }
                                            }
                        }
                        // Without an N attribute, the key doubles as the filename.
                        if (xInfo.strFilename == null)
                            xInfo.strFilename = strKey;



                        if (nAction == enumAction.QueryAll)
                        {
                            try
                            {
                                if (xInfo.strFilename != null
                                    && xInfo.strFilename != "")
                                {
                                    if (xInfo.strPlatform == null)
                                        xInfo.strPlatform = "";
                                    if (xInfo.strSize == null)
                                        xInfo.strSize = "";
                                    // Add throws on a duplicate key, the catch swallows it, and
                                    // the first occurrence wins.
                                    m_mapFiles.Add(strKey, xInfo);
                                }

                            }
                            catch (Exception e)
                            {
                                e.ToString();
                            }
                        }
                        else
                            if (nAction == enumAction.Update)
                            {
                                // "C" changes an existing entry. Only fields present in the record
                                // (non-null strings, non-zero time) are copied. A key not in the
                                // map throws KeyNotFoundException, which is caught, so the record
                                // is ignored.
                                if (strChangeAction == "C")
                                {
                                    try
                                    {
                                        t_file_info tfInfo = m_mapFiles[strKey];
                                        if (tfInfo != null)
                                        {
                                            if (xInfo.strPlatform != null)
                                            {
                                                tfInfo.strPlatform = xInfo.strPlatform;
                                                tfInfo.setChanged();
                                            }
                                            if (xInfo.strSize != null)
                                            {
                                                tfInfo.strSize = xInfo.strSize;
                                                tfInfo.setChanged();
                                            }
                                            if (xInfo.ftTime != 0)
                                            {
                                                tfInfo.ftTime = xInfo.ftTime;
                                                tfInfo.setChanged();
                                            }
                                            // A rename moves the entry under the new name. The old
                                            // entry is removed by the map key it was found under.
                                            if (xInfo.strFilename != tfInfo.strFilename)
                                            {
                                                try
                                                {
                                                    m_mapFiles.Remove(strKey);
                                                    tfInfo.strFilename = xInfo.strFilename;
                                                    tfInfo.setChanged();
                                                    // If the new name already exists as a key, this Add
                                                    // throws after the Remove above, and the entry drops
                                                    // out of the map.
                                                    m_mapFiles.Add(tfInfo.strFilename, tfInfo);
                                                }
                                                catch (Exception e)
                                                {
                                                    e.ToString();
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        e.ToString();
                                    }
                                }
                                else
                                    if (strChangeAction == "N")
                                    {
                                        try
                                        {
                                            if (xInfo.strFilename != null
                                             && xInfo.strFilename != "")
                                            {
                                                if (xInfo.strPlatform == null)
                                                    xInfo.strPlatform = "";
                                                if (xInfo.strSize == null)
                                                    xInfo.strSize = "";
                                                m_mapFiles.Add(strKey, xInfo);
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            e.ToString();
                                        }
                                    }
                                    else
                                        if (strChangeAction == "D")
                                        {
                                            try
                                            {
                                                t_file_info tfInfo = m_mapFiles[strKey];
                                                if (tfInfo != null)
                                                {
                                                    tfInfo.setDeleted();
                                                }
                                            }
                                            catch (Exception e)
                                            {
                                                e.ToString();
                                            }
                                        }


                            }



                    }

                }

            }



        }
    };

















}
