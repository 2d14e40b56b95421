using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using System.Text;
using System.Globalization;
using System.Security;

namespace ADM.ServerObjects {
    public class CADMHostClients : CADMHostObjects {
        //---------------------------------------------------
        //Tag Definations
        //---------------------------------------------------
       	private const string CLIENT_TAG_STATUS="s";           			//Equist	string    1=Online 2=Offline 0=Unknow
	    private const string CLIENT_TAG_AUTHORIZED="z";        			//Equist	string    1=Accept 0=Decline 2=Unkonw
	    private const string CLIENT_TAG_ACTION="a";            			//variable	string    0=NULL 1=Restart A=Shutdown
	    private const string CLIENT_TAG_MESSAGE="p";           			//variable	string
	    private const string CLIENT_TAG_SERVERRESTART="B";     			//variable	string
	    private const string CLIENT_TAG_AUTHPASSWORD="E";      			//Equist	string
	    private const string CLIENT_TAG_HARDWARETYPE="H";      			//variable	string
	    private const string CLIENT_TAG_MAC_1_ADDRESS="x";     			//Equist	string
	    private const string CLIENT_TAG_NAME="N";              			//Equist	string
	    private const string CLIENT_TAG_CLIENT_TYPE="n";       			//Equist	string
	    private const string CLIENT_TAG_IP_ADDRESS="i";        			//Equist	string
	    private const string CLIENT_TAG_ONBOARD_MAC_ADDRESS="k";       	//Equist	string
	    private const string CLIENT_TAG_OEM_VERSION="V";       			//Equist	string
	    private const string CLIENT_TAG_AGENT_VERSION="r";     			//Equist	string
	    private const string CLIENT_TAG_TERMINAL_GROUPNAME="G";			//Equist	string
	    private const string CLIENT_TAG_PRODUCT_NAME="D";     			//variable	string
	    private const string CLIENT_TAG_LOGO_NAME="L";        			//Equist	string
	    private const string CLIENT_TAG_NK_FILENAME="K";      			//variable	string
	    private const string CLIENT_TAG_CPU_TYPE="P";         			//Equist	string
	    private const string CLIENT_TAG_LAST_UPDATE_DATETIME="t";     	//variable	string
	    private const string CLIENT_TAG_RAM_SIZE="M";         			//Equist	string
	    private const string CLIENT_TAG_FLASH_SIZE="F";       			//Equist	string
	    private const string CLIENT_TAG_FIRMWARE_FILENAME="w";			//Equist	string
	    private const string CLIENT_TAG_PLATFORM="o";         			//Equist	string
        private const string CLIENT_TAG_DESCRIPTION="d";         		//Equist	string
        private const string CLIENT_TAG_EWF="y";                		//Equist	string
	    private const string CLIENT_TAG_HOSTGROUP="hg";       			//Equist	string
        private const string CLIENT_TAG_RESERVE2="r2";             		//varuable	string
        private const string CLIENT_TAG_RESERVE3="r3";        			//varuable	string
        private const string CLIENT_TAG_MEMO="m";                		//Equist	string
        private const string CLIENT_TAG_PROPERTY_NUMBER="pn";       	//Equist	string

        private const string CLIENT_TAG_USER_NAME="u";                  //Equist    string
        private const string CLIENT_TAG_CONTROL = "ct";                 //Equist    string
        private const string CLIENT_TAG_POWERSHELL = "sps";             //Equist    string
        private const string CLIENT_TAG_THINWIZ="TW";                	//Equist    string

        //ClientField 
        public const int CLIENT_FIELD_STATUS               = 0;
        public const int CLIENT_FIELD_AUTHORIZED           = 1;
        public const int CLIENT_FIELD_ACTION               = 2;
        public const int CLIENT_FIELD_MESSAGE              = 3;
        public const int CLIENT_FIELD_SERVERRESTART        = 4;
        public const int CLIENT_FIELD_AUTHPASSWORD         = 5;
        public const int CLIENT_FIELD_HARDWARETYPE         = 6;
        public const int CLIENT_FIELD_MAC_1_ADDRESS        = 7;
        public const int CLIENT_FIELD_NAME                 = 8;
        public const int CLIENT_FIELD_CLIENT_TYPE          = 9;
        public const int CLIENT_FIELD_IP_ADDRESS           = 10;
        public const int CLIENT_FIELD_ONBOARD_MAC_ADDRESS  = 11;
        public const int CLIENT_FIELD_OEM_VERSION          = 12;
        public const int CLIENT_FIELD_AGENT_VERSION        = 13;
        public const int CLIENT_FIELD_TERMINAL_GROUPNAME   = 14;
        public const int CLIENT_FIELD_PRODUCT_NAME         = 15;
        public const int CLIENT_FIELD_LOGO_NAME            = 16;
        public const int CLIENT_FIELD_NK_FILENAME          = 17;
        public const int CLIENT_FIELD_CPU_TYPE             = 18;
        public const int CLIENT_FIELD_LAST_UPDATE_DATETIME = 19;
        public const int CLIENT_FIELD_RAM_SIZE             = 20;
        public const int CLIENT_FIELD_FLASH_SIZE           = 21;
        public const int CLIENT_FIELD_FIRMWARE_FILENAME    = 22;
        public const int CLIENT_FIELD_PLATFORM             = 23;
        public const int CLIENT_FIELD_DESCRIPTION          = 24;
        public const int CLIENT_FIELD_EWF                  = 25;
        public const int CLIENT_FIELD_HOSTGROUP            = 26;
        public const int CLIENT_FIELD_RESERVE2             = 27;
        public const int CLIENT_FIELD_RESERVE3             = 28;
        public const int CLIENT_FIELD_MEMO                 = 29;
        public const int CLIENT_FIELD_PROPERTY_NUMBER      = 30;
        public const int CLIENT_FIELD_USER_NAME            = 31;
        public const int CLIENT_FIELD_CONTROL              = 32;
        public const int CLIENT_FIELD_POWERSHELL           = 33;
        public const int CLIENT_FIELD_THINWIZ              = 34;
        public const int CLIENT_FIELDS                     = 35;

        //Tag to opcode map
        private Dictionary<int, String>  dictField2Tag = new Dictionary<int, String>();
        private Dictionary<String, int>  dictTag2Field = new Dictionary<String, int>();

        //Client Setting
        public Dictionary<string, string> dictClientSetting = new Dictionary<string, string>();

        //Server Setting
        public Dictionary<String, String> m_templateFiles = new Dictionary<string, string>();

        //Global Connection
        public Dictionary<string, string> ConfigData = new Dictionary<string, string>();

        //Connection Setting
        public Dictionary<String[], Dictionary<String, String>> dictConnectSetting = new Dictionary<String[], Dictionary<String, String>>();

        //Connection List
        public List<string> listConnectSupply = new List<string>();

        //Auto Startup Action
        public Dictionary<string, int> m_AutoStartupAction = new Dictionary<string, int>();

        //Event
        public int nEditControlPanelEvent = 0;
        public int nEditConnectionEvent = 0;
        public int nMessageBoxEvent     = 0;
        public int nEditUndefinedEvent  = 0;
        public int nADEvent             = 0;
        AutoResetEvent eventClientSetting = new AutoResetEvent(false);

        protected int m_nObjectID = 1;
        public ADMHost m_xADMHost;

        //----------------------------------------------
        //  early dectect
        //----------------------------------------------
        private DateTime    m_timeLastSend_QueryAllClient = new DateTime(0);

        //Client List
        private Dictionary<string, t_client_info> m_mapClients = new Dictionary<string, t_client_info>();

        public Dictionary<string, t_client_info> CLIENTS {
            get {
                return m_mapClients;
            }
        }

        private void InitdictTag2Field () {
            dictField2Tag.Add( CLIENT_FIELD_STATUS,                CLIENT_TAG_STATUS );
            dictField2Tag.Add( CLIENT_FIELD_AUTHORIZED,            CLIENT_TAG_AUTHORIZED );
            dictField2Tag.Add( CLIENT_FIELD_ACTION,                CLIENT_TAG_ACTION );
            dictField2Tag.Add( CLIENT_FIELD_MESSAGE,               CLIENT_TAG_MESSAGE );
            dictField2Tag.Add( CLIENT_FIELD_SERVERRESTART,         CLIENT_TAG_SERVERRESTART );
            dictField2Tag.Add( CLIENT_FIELD_AUTHPASSWORD,          CLIENT_TAG_AUTHPASSWORD );
            dictField2Tag.Add( CLIENT_FIELD_HARDWARETYPE,          CLIENT_TAG_HARDWARETYPE );
            dictField2Tag.Add( CLIENT_FIELD_MAC_1_ADDRESS,         CLIENT_TAG_MAC_1_ADDRESS );
            dictField2Tag.Add( CLIENT_FIELD_NAME,                  CLIENT_TAG_NAME );
            dictField2Tag.Add( CLIENT_FIELD_CLIENT_TYPE,           CLIENT_TAG_CLIENT_TYPE );
            dictField2Tag.Add( CLIENT_FIELD_IP_ADDRESS,            CLIENT_TAG_IP_ADDRESS );
            dictField2Tag.Add( CLIENT_FIELD_ONBOARD_MAC_ADDRESS,   CLIENT_TAG_ONBOARD_MAC_ADDRESS );
            dictField2Tag.Add( CLIENT_FIELD_OEM_VERSION,           CLIENT_TAG_OEM_VERSION );
            dictField2Tag.Add( CLIENT_FIELD_AGENT_VERSION,         CLIENT_TAG_AGENT_VERSION );
            dictField2Tag.Add( CLIENT_FIELD_TERMINAL_GROUPNAME,    CLIENT_TAG_TERMINAL_GROUPNAME );
            dictField2Tag.Add( CLIENT_FIELD_PRODUCT_NAME,          CLIENT_TAG_PRODUCT_NAME );
            dictField2Tag.Add( CLIENT_FIELD_LOGO_NAME,             CLIENT_TAG_LOGO_NAME );
            dictField2Tag.Add( CLIENT_FIELD_NK_FILENAME,           CLIENT_TAG_NK_FILENAME );
            dictField2Tag.Add( CLIENT_FIELD_CPU_TYPE,              CLIENT_TAG_CPU_TYPE );
            dictField2Tag.Add( CLIENT_FIELD_LAST_UPDATE_DATETIME,  CLIENT_TAG_LAST_UPDATE_DATETIME );
            dictField2Tag.Add( CLIENT_FIELD_RAM_SIZE,              CLIENT_TAG_RAM_SIZE );
            dictField2Tag.Add( CLIENT_FIELD_FLASH_SIZE,            CLIENT_TAG_FLASH_SIZE );
            dictField2Tag.Add( CLIENT_FIELD_FIRMWARE_FILENAME,     CLIENT_TAG_FIRMWARE_FILENAME );
            dictField2Tag.Add( CLIENT_FIELD_PLATFORM,              CLIENT_TAG_PLATFORM );
            dictField2Tag.Add( CLIENT_FIELD_DESCRIPTION,           CLIENT_TAG_DESCRIPTION );
            dictField2Tag.Add( CLIENT_FIELD_EWF,                   CLIENT_TAG_EWF );
            dictField2Tag.Add( CLIENT_FIELD_HOSTGROUP,             CLIENT_TAG_HOSTGROUP );
            dictField2Tag.Add( CLIENT_FIELD_RESERVE2,              CLIENT_TAG_RESERVE2 );
            dictField2Tag.Add( CLIENT_FIELD_RESERVE3,              CLIENT_TAG_RESERVE3 );

            //Tag2field
            dictTag2Field.Add( CLIENT_TAG_STATUS,                 CLIENT_FIELD_STATUS);
            dictTag2Field.Add( CLIENT_TAG_AUTHORIZED,             CLIENT_FIELD_AUTHORIZED);
            dictTag2Field.Add( CLIENT_TAG_ACTION,                 CLIENT_FIELD_ACTION);
            dictTag2Field.Add( CLIENT_TAG_MESSAGE,                CLIENT_FIELD_MESSAGE);
            dictTag2Field.Add( CLIENT_TAG_SERVERRESTART,          CLIENT_FIELD_SERVERRESTART);
            dictTag2Field.Add( CLIENT_TAG_AUTHPASSWORD,           CLIENT_FIELD_AUTHPASSWORD);
            dictTag2Field.Add( CLIENT_TAG_HARDWARETYPE,           CLIENT_FIELD_HARDWARETYPE);
            dictTag2Field.Add( CLIENT_TAG_MAC_1_ADDRESS,          CLIENT_FIELD_MAC_1_ADDRESS);
            dictTag2Field.Add( CLIENT_TAG_NAME,                   CLIENT_FIELD_NAME);
            dictTag2Field.Add( CLIENT_TAG_CLIENT_TYPE,            CLIENT_FIELD_CLIENT_TYPE);
            dictTag2Field.Add( CLIENT_TAG_IP_ADDRESS,             CLIENT_FIELD_IP_ADDRESS);
            dictTag2Field.Add( CLIENT_TAG_ONBOARD_MAC_ADDRESS,    CLIENT_FIELD_ONBOARD_MAC_ADDRESS);
            dictTag2Field.Add( CLIENT_TAG_OEM_VERSION,            CLIENT_FIELD_OEM_VERSION);
            dictTag2Field.Add( CLIENT_TAG_AGENT_VERSION,          CLIENT_FIELD_AGENT_VERSION);
            dictTag2Field.Add( CLIENT_TAG_TERMINAL_GROUPNAME,     CLIENT_FIELD_TERMINAL_GROUPNAME);
            dictTag2Field.Add( CLIENT_TAG_PRODUCT_NAME,           CLIENT_FIELD_PRODUCT_NAME);
            dictTag2Field.Add( CLIENT_TAG_LOGO_NAME,              CLIENT_FIELD_LOGO_NAME);
            dictTag2Field.Add( CLIENT_TAG_NK_FILENAME,            CLIENT_FIELD_NK_FILENAME);
            dictTag2Field.Add( CLIENT_TAG_CPU_TYPE,               CLIENT_FIELD_CPU_TYPE);
            dictTag2Field.Add( CLIENT_TAG_LAST_UPDATE_DATETIME,   CLIENT_FIELD_LAST_UPDATE_DATETIME);
            dictTag2Field.Add( CLIENT_TAG_RAM_SIZE,               CLIENT_FIELD_RAM_SIZE);
            dictTag2Field.Add( CLIENT_TAG_FLASH_SIZE,             CLIENT_FIELD_FLASH_SIZE);
            dictTag2Field.Add( CLIENT_TAG_FIRMWARE_FILENAME,      CLIENT_FIELD_FIRMWARE_FILENAME);
            dictTag2Field.Add( CLIENT_TAG_PLATFORM,               CLIENT_FIELD_PLATFORM);
            dictTag2Field.Add( CLIENT_TAG_DESCRIPTION,            CLIENT_FIELD_DESCRIPTION);
            dictTag2Field.Add( CLIENT_TAG_EWF,                    CLIENT_FIELD_EWF);
            dictTag2Field.Add( CLIENT_TAG_HOSTGROUP,              CLIENT_FIELD_HOSTGROUP);
            dictTag2Field.Add( CLIENT_TAG_RESERVE2,               CLIENT_FIELD_RESERVE2);
            dictTag2Field.Add( CLIENT_TAG_RESERVE3,               CLIENT_FIELD_RESERVE3);
            dictTag2Field.Add( CLIENT_TAG_MEMO,                   CLIENT_FIELD_MEMO);
            dictTag2Field.Add( CLIENT_TAG_PROPERTY_NUMBER,        CLIENT_FIELD_PROPERTY_NUMBER);
            dictTag2Field.Add( CLIENT_TAG_USER_NAME,              CLIENT_FIELD_USER_NAME);
            dictTag2Field.Add( CLIENT_TAG_CONTROL,                CLIENT_FIELD_CONTROL); 
            dictTag2Field.Add( CLIENT_TAG_POWERSHELL,             CLIENT_FIELD_POWERSHELL);
            dictTag2Field.Add( CLIENT_TAG_THINWIZ,                CLIENT_FIELD_THINWIZ);
        } //end moduleConstructor



        public CADMHostClients(ADMHost xADMHost) {
            m_xADMHost = xADMHost;
            //Map Initial
            InitdictTag2Field();
        }
        ~CADMHostClients() {

        }

        // purge
        public int Purge() {
            try {
                List<string> key_list = new List<string>();
                foreach (KeyValuePair<string, t_client_info> pair in m_mapClients) {
                    if (pair.Value.isDeleted()) {
                        try {
                            key_list.Add(pair.Key);
                        } catch (Exception e) {
#if DEBUG
                            e.ToString();
#endif
                        }
                    }
                }
                foreach (string key in key_list) {
                    m_mapClients.Remove(key);
                }
            } catch (Exception e) {
#if DEBUG
                e.ToString();
#endif
            }

            return 0;
        }


        //---------------------------------------------------
        //Return    :     delete all clients info
        //---------------------------------------------------
        public int DeleteAll() {
            try {
                foreach (KeyValuePair<string, t_client_info> pair in m_mapClients) {
                    pair.Value.setDeleted();
                }
            } catch (Exception e) {
#if DEBUG
                e.ToString();
#endif
            }
            return 0;
        }


        //--------------------------------------------------------
        //   request all client info, at most once every 2 seconds
        //--------------------------------------------------------
        public int Send_QueryAllClient() {
            int nRetu = 0;

            TimeSpan passTime = DateTime.Now - m_timeLastSend_QueryAllClient;
            if(passTime.TotalSeconds <= 2)
               	return nRetu;
            
            if (m_xADMHost.pTaskInfo != null) { 
                m_xADMHost.pTaskInfo.Message = "Send Query all information";
            }

            try {
                if( m_xADMHost.getCnntStatus == enumCnntStatus.Connected){
                    string sCommand = string.Format("<AMS A=\"Query All Client\" O=\"{0}\"/>\0", m_nObjectID);
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    m_timeLastSend_QueryAllClient = DateTime.Now;
                    nRetu = 1;
                }
            } catch ( Exception e ) {
                e.ToString();
                nRetu = -1;
            }
            return nRetu;
        } //end Send_QueryAllClient



        /*
            *  A     ACK          // C N I K G D L  P M   RM
            *  <AMS  A="ACK"      O="1553182100">Done</AMS>
            *  <AMS> 
            *      <C A="C" N="WBT4571" K="00:20:4A:91:25:71" V="418" D="" r="5.1.8.3" NK="NK_45.53.41.51.2E.42.49.4E" LV="RES_MAX" M="60653568" F="7602176" G="US-CA-HQ" ct="1" TW="1">45534151322E42494E</C>
            *      <C A="C" N="WBT4571" K="00:20:4A:91:25:71" V="418" D="" r="5.1.8.3" NK="NK_45.53.41.51.2E.42.49.4E" LV="RES_MAX" M="60653568" F="7602176" G="US-CA-HQ" ct="1" TW="1">45534151322E42494E</C>
            *      <AMS Client="" Group="" />
            *  </AMS>
            *      ParserClient()
            *
            ***/
        private int ParserClientInfo(enumAction nAction, System.Xml.XmlDocument pxmlReply) {
            int nRetu = 0;

            if( nAction != enumAction.Ack ) { 

                //Client info
                XmlNodeList xNodeList = pxmlReply.SelectNodes("/AMS/C");
                foreach( XmlNode xNode in xNodeList ) {
                    string sTmp1 = null;
                    string sTmp2 = null;
                    try {
                        sTmp1 = xNode.FirstChild.Value;
                    } catch (Exception e) {
#if DEBUG
                        e.ToString();
#endif
                    }

                    if ( sTmp1  != null && sTmp1.Length > 0) { // mac address pointer

                        t_client_info xClientInfo = new t_client_info();
                        xClientInfo.sClientMAC = sTmp1;

                        foreach( XmlAttribute xAttr in xNode.Attributes  ) {
                            if(  xAttr.Name == "A") {
                                sTmp2 = xAttr.Value;
                            } else {
                                //Parser Attribute Tag
                                try {
                                    xClientInfo.strFields[dictTag2Field[xAttr.Name]] = xAttr.Value;
                                } catch (Exception e) {
#if DEBUG
                                    e.ToString();
#endif
                                }
                            }
                        } //end for

                        if ( nAction == enumAction.QueryAll) {
                            //Create or Replace Client Info
                            try {
                                m_mapClients.Add( sTmp1, xClientInfo);
                            } catch (Exception e) {
#if DEBUG
                                e.ToString();
#endif
                            }
                        } else if( nAction == enumAction.Update) {
                            if ( sTmp2 == "C" ) {
                                //Create or Update Client Info
                                try {
                                    t_client_info xOldclientInfo = m_mapClients[sTmp1];
                                    if( xOldclientInfo != null ) {
                                        for( int i = 0; i < xClientInfo.strFields.Length ; i++) {
                                            if ( xClientInfo.strFields[i] != null ) {
                                                xOldclientInfo.strFields[i]= xClientInfo.strFields[i];
                                                xOldclientInfo.setChanged();
                                            }
                                        }	
                                    }
                                } catch (Exception e) {
#if DEBUG
                                    e.ToString();
#endif
                                }
                            } else if( sTmp2 == "N") {
                                try {
                                    m_mapClients.Add( sTmp1, xClientInfo);
                                } catch (Exception e) {
#if DEBUG
                                    e.ToString();
#endif
                                }
                            } else if( sTmp2 == "D") {
                                try {
                                    t_client_info xOldclientInfo = m_mapClients[sTmp1];
                                    if( xOldclientInfo != null ){
                                        xOldclientInfo.setDeleted();
                                    }
                                } catch (Exception e) {
#if DEBUG
                                    e.ToString();
#endif
                                }
                            }//end if( sTmp2 == "C" )
                        } //end if(nAction == AMSParser.Action.QueryAll)
                    } //end if	
                } //end foreach 
            }

            return nRetu;
        }

		
        private int ParserClientSetting( enumAction nAction, System.Xml.XmlDocument pxmlReply) {
            int nRetu = 0;

            dictClientSetting.Clear();

            XmlNodeList xNodeList = pxmlReply.SelectNodes("//K");

            foreach (XmlNode xNode in xNodeList ) {
                try {
                    dictClientSetting.Add(xNode.Attributes["N"].Value, xNode.Attributes["V"].Value );
                } catch (Exception e) {
#if DEBUG
                    e.ToString();
#endif
                    nRetu = -1;
                }
            }

            if( dictClientSetting.Count > 0)
                nEditControlPanelEvent = 1;

            return nRetu;
        }


        private int ParserConnectionSetting( enumAction nAction, XmlDocument pxmlReply) {
            int nRetu = 0;
            String[] strs = { "ICA",
                              "RDP",
                              "RemoteApp",
                              "VMVIEW",
                              "WEB",
                              "X11",
                              "VNC",
                              "Telnet",
                              "TWOX",
                              "SPICEClient",
                              "CITRIX" };

            ConfigData.Clear();
            dictConnectSetting.Clear();
            listConnectSupply.Clear();
            m_AutoStartupAction.Clear();

            XmlNodeList xNodeList_All = pxmlReply.SelectNodes("//Connection/SupportedCnnt");
            for(int nLoop = 0; nLoop < strs.Length; nLoop++ ) {
                if( xNodeList_All.Item(0).OuterXml.ToString().Contains(strs[nLoop])){
                    listConnectSupply.Add(strs[nLoop]);
                }
            }

            XmlNodeList xNodeList_AutoStart = pxmlReply.SelectNodes("//AutoStart");
            foreach (XmlNode xNode in xNodeList_AutoStart ) {
                if (xNode.Attributes["AutoShutdown"] != null ) {
                    m_AutoStartupAction.Add("AutoShutdown", Convert.ToInt32(xNode.Attributes["AutoShutdown"].Value, CultureInfo.InvariantCulture));
                }
                if (xNode.Attributes["AutoSHMode"] != null ) {
                    m_AutoStartupAction.Add("AutoSHMode", Convert.ToInt32(xNode.Attributes["AutoSHMode"].Value, CultureInfo.InvariantCulture));
                }
            }

            string sSeq = "";
            {
                XmlNodeList xNodeList_AutoShutdown = pxmlReply.SelectNodes("//AutoShutdown/Cnnt");
                XmlNodeList xNodeList_Cnnt = pxmlReply.SelectNodes("//Connection/Cnnt");
                XmlNodeList xNodeList_AutoStart_Cnnt = pxmlReply.SelectNodes("//AutoStart/Cnnt");
                //All Connect Setting
                foreach (XmlNode xNode in xNodeList_Cnnt) { 
                    Dictionary<string, string> dictSetting = new Dictionary<string, string>();
                    XmlNodeList xNodeList_Setting = xNode.SelectNodes("Option/K");

                    foreach (XmlNode xNode_Setting in xNodeList_Setting) {
                        dictSetting.Add(xNode_Setting.Attributes["N"].Value, xNode_Setting.Attributes["V"].Value);
                    }

                    sSeq = "";
                    foreach (XmlNode xNodeAutoShutdown in xNodeList_AutoShutdown) {
                        if (xNodeAutoShutdown.Attributes["N"].Value == xNode.Attributes["Name"].Value && xNodeAutoShutdown.Attributes["Type"].Value == xNode.Attributes["Type"].Value) {
                            sSeq = xNodeAutoShutdown.Attributes["Seq"].Value;
                        }
                    }

                    string sSeq2 = "";
                    foreach (XmlNode xNodeAutoShutdown in xNodeList_AutoStart_Cnnt) {
                        if (xNodeAutoShutdown.Attributes["N"].Value == xNode.Attributes["Name"].Value && xNodeAutoShutdown.Attributes["Type"].Value == xNode.Attributes["Type"].Value) {
                            sSeq2 = xNodeAutoShutdown.Attributes["Seq"].Value;
                        }
                    }


                    dictConnectSetting.Add(new String[] {   xNode.Attributes["Name"].Value, 
                                                            xNode.Attributes["Type"].Value,
                                                            sSeq2,
                                                            sSeq }, dictSetting);
                }	

                //Global Setting
                xNodeList_Cnnt = pxmlReply.SelectNodes("//Global/Cnnt/K");
                foreach (XmlNode xNode in xNodeList_Cnnt) {
                    ConfigData.Add(xNode.Attributes["N"].Value, xNode.Attributes["V"].Value );
                }
                if (!ConfigData.ContainsKey("TcpGroupName1")) {
                    ConfigData["TcpGroupName1"] = "Primary 1";
                }
                if (!ConfigData.ContainsKey("TcpGroupName2")) {
                    ConfigData["TcpGroupName2"] = "Backup 1";
                }
                if (!ConfigData.ContainsKey("TcpGroupName3")) {
                    ConfigData["TcpGroupName3"] = "Backup 2";
                }
	    	
                XmlNodeList xNodeList_cnnt = pxmlReply.SelectNodes("//SupportedCnnt");
                if ( xNodeList_cnnt.Count > 0) { 
                    nEditConnectionEvent = 1;
                }
            }
            return nRetu;
        }

        public void ParserUndefinedSetting(XmlDocument pxmlReply) {
            nEditUndefinedEvent = 0;
            string sSeq;
            bool bflag = false;
            dictConnectSetting.Clear();
            listConnectSupply.Clear();

            XmlNodeList xNodeList_All = null;
            XmlNodeList xNodeList_Cnnt = null;

            xNodeList_All = pxmlReply.SelectNodes("/AMS"); 
            foreach (XmlNode xNode in xNodeList_All) {
                if (xNode.Attributes["Enable"].Value == "1") {
                    bflag = true;
                }
            }

            if (bflag) {
                //Client Setting
                xNodeList_All = pxmlReply.SelectNodes("/AMS/C/Setting/K"); 
                foreach (XmlNode xNode in xNodeList_All) {
                    m_templateFiles[xNode.Attributes["N"].Value] = xNode.Attributes["V"].Value;
                }

                xNodeList_All = pxmlReply.SelectNodes("/AMS/C/Setting/Net/Adapter1/K"); 
                foreach (XmlNode xNode in xNodeList_All) {
                    m_templateFiles[xNode.Attributes["N"].Value] = xNode.Attributes["V"].Value;
                }

                xNodeList_All = pxmlReply.SelectNodes("//Connection/SupportedCnnt");
                if (xNodeList_All.Count >= 0) {
                    listConnectSupply.Add("WEB");

                    xNodeList_All = pxmlReply.SelectNodes("/AMS/C/Connection/Cnnt");
                    xNodeList_Cnnt = pxmlReply.SelectNodes("/AMS/C/AutoStart/Cnnt");
                    //All Connect Setting
                    foreach (XmlNode xNode in xNodeList_All) { 
                        Dictionary<string, string> dictSetting = new Dictionary<string, string>();
                        XmlNodeList xNodeList_Setting = xNode.SelectNodes("Option/K");

                        foreach (XmlNode xNode_Setting in xNodeList_Setting) {
                            dictSetting.Add(xNode_Setting.Attributes["N"].Value, xNode_Setting.Attributes["V"].Value);
                        }	    	

                        sSeq = "";
                        foreach (XmlNode xNodeAutoShutdown in xNodeList_Cnnt) {
                            if (xNodeAutoShutdown.Attributes["N"].Value == xNode.Attributes["Name"].Value ) {
                                sSeq = xNodeAutoShutdown.Attributes["Seq"].Value;
                            }
                        }

                        dictConnectSetting.Add(new String[] {   xNode.Attributes["Name"].Value, 
                                                                xNode.Attributes["Type"].Value,
                                                                sSeq }, dictSetting);
                    }	
                } 

                if (m_templateFiles.Count > 1) {
                    nEditUndefinedEvent = 1;
                }


            } else {
                listConnectSupply.Clear();
                listConnectSupply.Add("WEB");
                m_templateFiles = new Dictionary<string, string>();
                nEditUndefinedEvent = 1;
            }
        }



        //----------------------------------------------
        //  Reply MessageBox
        //----------------------------------------------
        public override void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
        {
            enumAction nAction = enumAction.Unknow;

            if (sError != null && sError.Length > 0) {
                string str = String.Format("Action: {0} \n Error:{1}", sAction, sError);
                DialogResult xResult = MessageBox.Show(str, "ADM Console", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                if (xResult == DialogResult.No) {
                    return;
                }
            }

            if (sAction == "Query All Client" || sAction == "RemoveAllClients") {
                nAction = enumAction.QueryAll;
                DeleteAll();
                m_mapClients.Clear();
                ParserClientInfo(nAction, pxmlReply);
				
            } else if (sAction == "Update") {
                nAction = enumAction.Update;

                ParserClientInfo(nAction, pxmlReply);
            }else if( sAction == "LoadProperty" ) { 

                if( pxmlReply.SelectNodes("//Connection").Count > 0 ) { 
                    ParserConnectionSetting(nAction, pxmlReply);
                }
                else if( pxmlReply.SelectNodes("//Setting").Count > 0 ) {
                    ParserClientSetting(nAction, pxmlReply);
                }

            } else if (sAction == "LoadUndefined") {
                ParserUndefinedSetting(pxmlReply);
            } else if(sAction=="SetClientADSSO") {
                XmlNodeList xNodeList_Error;
                xNodeList_Error = pxmlReply.SelectNodes("/AMS");
                foreach(XmlNode xNode in xNodeList_Error) {
                    if( xNode.Attributes["Finish"]!= null) {
                        if( xNode.Attributes["Finish"].Value == "1") {
                           	nADEvent=1; //success
                        } else if(xNode.Attributes["Finish"].Value == "0") {
                           	nADEvent=-1;
                       	}
                    }
                }
            }
        }

        //----------------------------------------------
        //  sendLoadPropery
        //----------------------------------------------
        public int sendLoadPropery( ADMHost m_xADMHost, string sMAC )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    nEditControlPanelEvent = 0;
                    string sCommand = "<AMS A=\"LoadProperty\"  Client=\""+SecurityElement.Escape(sMAC.ToUpper())+"\" Param=\"Setting\" O=\"1\"  />\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );
							
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }

        //----------------------------------------------
        //  RemoveFromList
        //----------------------------------------------
        public int sendRemoveFromList( ADMHost m_xADMHost, List<string> sMAC )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sTags = "";
                    for (int i = 0; i < sMAC.Count; i++) {
                        sTags = sTags + "<C>" + SecurityElement.Escape(sMAC[i]) + "</C>";
                    }
                    string sCommand = "<AMS A=\"RemoveFromList\" O=\"1\">" + sTags + "</AMS>\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );
							
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }

        //----------------------------------------------
        //  sendCreateTemplate
        //----------------------------------------------

        public int sendCreateTemplate( ADMHost m_xADMHost, string Filename, List<string> sMAC )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    //MAC
                    string sCommand = "<AMS A=\"CreateTemplate\" O=\"1\"><C F=\""+SecurityElement.Escape(Filename)+"\" D=\"Template File\" >"+SecurityElement.Escape(sMAC[0])+"</C></AMS>\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );
							
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }

        //----------------------------------------------
        //  sendApplyTemplate
        //----------------------------------------------


        public int sendApplyTemplate( ADMHost m_xADMHost, string Filename, List<string> sMAC )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    //MAC
                    string sMACs = "";
                    for (int i = 0; i < sMAC.Count; i++) {
                        sMACs = sMACs + "<C>" + SecurityElement.Escape(sMAC[i]) + "</C>";
                    }
                    string sCommand = "<AMS A=\"ApplyTemplate\" F=\"" + SecurityElement.Escape(Filename) + "\" O=\"1\">" + sMACs + "</AMS>\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }
        //----------------------------------------------
        //  sendApplyTemplate overload function
        //----------------------------------------------
        public int sendApplyTemplate( ADMHost m_xADMHost, string Filename, string Password, List<string> sMAC )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    //MAC
                    string sMACs = "";
                    for (int i = 0; i < sMAC.Count; i++) {
                        sMACs = sMACs + "<C>" + SecurityElement.Escape(sMAC[i]) + "</C>";
                    }
                    string sCommand = "<AMS A=\"ApplyTemplate\" F=\"" + SecurityElement.Escape(Filename) + "\" O=\"1\">" + sMACs + "</AMS>\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }
        //----------------------------------------------
        //  sendResetDefault
        //----------------------------------------------
        public int sendResetDefault( ADMHost m_xADMHost, List<string> sMAC )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    //MAC
                    string sMACs = "";
                    for (int i = 0; i < sMAC.Count; i++) {
                        sMACs = sMACs + "<C>" + SecurityElement.Escape(sMAC[i]) + "</C>";
                    }
                    string sCommand = "<AMS A=\"ResetDefault\" O=\"1\">" + sMACs + "</AMS>\0";

                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }


        //----------------------------------------------
        //  sendMessageBox
        //----------------------------------------------
        public int sendMessageBox( ADMHost m_xADMHost, List<string> sMAC , string sMessage )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    nMessageBoxEvent = 0;
                    //MAC
                    string sMACs = "";
                    for (int i = 0; i < sMAC.Count; i++) {
                        sMACs = sMACs + "<C>" + SecurityElement.Escape(sMAC[i]) + "</C>";
                    }
                    string sCommand = "<AMS A=\"MessageBox\" O=\"1\" MT=\"Message\" MM=\"" + SecurityElement.Escape(sMessage) + "\">" + sMACs  + "</AMS>\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }
        //----------------------------------------------
        //  sendUpdateMemo
        //----------------------------------------------
        public int sendUpdateMemo( ADMHost m_xADMHost, string sMAC, string sMemo, string sPropertyNumber )
        {
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sCommand = "<AMS A=\"SetClientMemo\" O=\"1\" m=\""+SecurityElement.Escape(sMemo)+"\" pn=\""+SecurityElement.Escape(sPropertyNumber)+"\" Client=\""+SecurityElement.Escape(sMAC)+"\"></AMS>\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );
                            
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }
        //----------------------------------------------
        //  sendDomainJoin
        //----------------------------------------------
        public int sendDomainJoin( ADMHost m_xADMHost , string sMAC, string sADEnable ,string sDomain , string sAccount , string sPassword )
        {
            nADEvent=0;
            int nRetu = -1;
            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sCommand = "<AMS A=\"SetClientADSSO\" Param=\"SetADSSO\" O=\"1\"><C n=\"1310\"><Setting><K N=\"ADSSOEnable\" V=\""+SecurityElement.Escape(sADEnable)+"\" T=\"4\" /><K N=\"ADSSODomainName\" V=\"" + SecurityElement.Escape(sDomain) + "\"  /><K N=\"ADSSOAccount\" V=\"" + SecurityElement.Escape(sAccount) + "\"  /><K N=\"ADSSOPassword\" V=\"" + SecurityElement.Escape(sPassword) + "\"  /></Setting></C><Client><MAC>" + SecurityElement.Escape(sMAC) + "</MAC></Client></AMS>\0";
                    byte [] arrayBytes = Encoding.UTF8.GetBytes( sCommand );
							
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length );
                    nRetu = 1;
                }
            }
            catch ( Exception e )
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }

        public int sendDomainJoin(ADMHost m_xADMHost, string sMAC, string sADEnable, string sAllowUserAutoLogin, string sADMethod, string sReverse, string sDomain, string sDomainIp, string sAccount, string sPassword) {
            nADEvent = 0;
            int nRetu = -1;
            try {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected) {
                    string sCommand = "<AMS A=\"SetClientADSSO\" Param=\"SetADSSO\" O=\"1\"><C n=\"1310\"><Setting><K N=\"ADSSOEnable\" V=\"" + SecurityElement.Escape(sADEnable) + "\" T=\"4\" /><K N=\"ADSSOChoice\" V=\"" + SecurityElement.Escape(sReverse) + "\"  /><K N=\"ADSSOMethod\" V=\"" + SecurityElement.Escape(sADMethod) + "\"  /><K N=\"ADSSOAllowUserAutoLogin\" V=\"" + SecurityElement.Escape(sAllowUserAutoLogin) + "\" T=\"4\" /><K N=\"ADSSODomainName\" V=\"" + SecurityElement.Escape(sDomain) + "\"  /><K N=\"ADSSODomainIp\" V=\"" + SecurityElement.Escape(sDomainIp) + "\"  /><K N=\"ADSSOAccount\" V=\"" + SecurityElement.Escape(sAccount) + "\"  /><K N=\"ADSSOPassword\" V=\"" + SecurityElement.Escape(sPassword) + "\"  /></Setting></C><Client><MAC>" + SecurityElement.Escape(sMAC) + "</MAC></Client></AMS>\0";
                    byte[] arrayBytes = Encoding.UTF8.GetBytes(sCommand);
                            
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length);
                    nRetu = 1;
                }
            } catch (Exception e) {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }

        public int sendDomainJoin(ADMHost m_xADMHost, string sMAC, string sADEnable,string sLogonScreen , string sAllowUserAutoLogin, string sADMethod , string sReverse , string sDomain , string sDomainIp , string sAccount , string sPassword ) {
            nADEvent = 0;
            int nRetu = -1;
            try {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected) {
                    string sCommand = "<AMS A=\"SetClientADSSO\" Param=\"SetADSSO\" O=\"1\"><C n=\"1310\"><Setting><K N=\"ADSSOEnable\" V=\"" + SecurityElement.Escape(sADEnable) + "\" T=\"4\" /><K N=\"ADSSOChoice\" V=\"" + SecurityElement.Escape(sReverse) + "\"  /><K N=\"ADSSOMethod\" V=\"" + SecurityElement.Escape(sADMethod) + "\"  /><K N=\"sLogonScreen\" V=\"" + SecurityElement.Escape(sLogonScreen) + "\" T=\"4\" /><K N=\"ADSSOAllowUserAutoLogin\" V=\"" + SecurityElement.Escape(sAllowUserAutoLogin) + "\" T=\"4\" /><K N=\"ADSSODomainName\" V=\"" + SecurityElement.Escape(sDomain) + "\"  /><K N=\"ADSSODomainIp\" V=\"" + SecurityElement.Escape(sDomainIp) + "\"  /><K N=\"ADSSOAccount\" V=\"" + SecurityElement.Escape(sAccount) + "\"  /><K N=\"ADSSOPassword\" V=\"" + SecurityElement.Escape(sPassword) + "\"  /></Setting></C><Client><MAC>" + SecurityElement.Escape(sMAC) + "</MAC></Client></AMS>\0";
                    byte[] arrayBytes = Encoding.UTF8.GetBytes(sCommand);

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, arrayBytes, arrayBytes.Length);
                    nRetu = 1;
                }
            } catch (Exception e) {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }

        public int sendDomainJoin( ADMHost m_xADMHost , string sMAC, string sADEnable ,string sReverse, string sDomain , string sDomainIp , string sAccount , string sPassword ) { 
            nADEvent=0;
            int nRetu = -1;
            try
            {
                if( m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string command="<AMS A=\"SetClientADSSO\" Param=\"SetADSSO\" O=\"1\"><C n=\"1310\"><Setting><K N=\"ADSSOEnable\" V=\""+SecurityElement.Escape(sADEnable)+"\" T=\"4\" /><K N=\"ADSSOChoice\" V=\""+SecurityElement.Escape(sReverse)+"\"  /><K N=\"ADSSODomainName\" V=\""+SecurityElement.Escape(sDomain)+"\"  /><K N=\"ADSSODomainIp\" V=\""+SecurityElement.Escape(sDomainIp)+"\"  /><K N=\"ADSSOAccount\" V=\""+SecurityElement.Escape(sAccount)+"\"  /><K N=\"ADSSOPassword\" V=\""+SecurityElement.Escape(sPassword)+"\"  /></Setting></C><Client><MAC>"+SecurityElement.Escape(sMAC)+"</MAC></Client></AMS>\0";
                    byte [] buf=Encoding.UTF8.GetBytes( command);
							
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, buf, buf.Length);
                    nRetu = 1;
                }
            }
            catch( Exception e)
            {
                e.ToString();
                nRetu = -1;
            }

            return nRetu;
        }
        public string GetMacByDeviceName(string sDeviceName) {
            string nRetu = "";
            Dictionary<string, t_client_info> tria = new Dictionary<string,t_client_info>(m_xADMHost.xClients.CLIENTS);
            foreach (KeyValuePair<string, t_client_info> pair in tria) {
                if (pair.Value.NAME.ToUpper() == sDeviceName.ToUpper()) {
                    nRetu = pair.Value.MAC;
                    break;
                }
            }
            return nRetu;
        }

        public class t_client_info {
            public string sClientMAC;

            private enum enumState {
                Normarl = 0,
                Changed = 1,
                Deleted = 2,
            }

            private enumState m_nState = enumState.Changed;

            public string [] strFields = new string [CLIENT_FIELDS];
            public t_client_info() {

            }
            public string IP { 
                get{ 
                    if( strFields[CLIENT_FIELD_IP_ADDRESS] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_IP_ADDRESS];
                }
            }
            public string MAC { 
                get{ 
                    return sClientMAC;
                }
            }
            public string NAME { 
                get{ 
                    if( strFields[CLIENT_FIELD_NAME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_NAME];
                }
            }
            public int nHOSTGROUP {	
                get {		
                    int nRetu = 0;
                    try {
                        string str=strFields[CLIENT_FIELD_HOSTGROUP];
                        if( str != null)
                            nRetu = int.Parse(str); 
                    }
                    catch( Exception e){
                        e.ToString();
                    }
                    return nRetu;
                }
            }
            public string STATUS { 
                get{ 
                    if( strFields[CLIENT_FIELD_STATUS] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_STATUS];
                }
            }
            public string AUTHORIZED { 
                get{ 
                    if( strFields[CLIENT_FIELD_AUTHORIZED] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_AUTHORIZED];
                }
            }
            public string ACTION { 
                get{ 
                    if( strFields[CLIENT_FIELD_ACTION] == null ) {
                        return "";
                    }

                    return strFields[CLIENT_FIELD_ACTION];
                }
                set {
                }
            }
            public string MESSAGE { 
                get{ 
                    if( strFields[CLIENT_FIELD_MESSAGE] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_MESSAGE];
                }
            }
            public string SERVERRESTART { 
                get{ 
                    if( strFields[CLIENT_FIELD_SERVERRESTART] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_SERVERRESTART];
                }
            }
            public string AUTHPASSWORD { 
                get{ 
                    if( strFields[CLIENT_FIELD_AUTHPASSWORD] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_AUTHPASSWORD];
                }
            }
            public string HARDWARETYPE { 
                get{ 
                    if( strFields[CLIENT_FIELD_HARDWARETYPE] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_HARDWARETYPE];
                }
            }
            public string MAC_1 { 
                get{ 
                    if( strFields[CLIENT_FIELD_MAC_1_ADDRESS] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_MAC_1_ADDRESS];
                }
            }
            public string CLIENT_TYPE { 
                get{ 
                    if( strFields[CLIENT_FIELD_CLIENT_TYPE] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_CLIENT_TYPE];
                }
            }
            public string OEM_VERSION { 
                get{ 
                    if( strFields[CLIENT_FIELD_OEM_VERSION] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_OEM_VERSION];
                }
            }


            public string AGENT_VERSION { 
                get{ 
                    if( strFields[CLIENT_FIELD_AGENT_VERSION] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_AGENT_VERSION];
                }
            }
            public int INT_AGENT_VERSION { 
                get{
                    int isum = 0;
                    if( strFields[CLIENT_FIELD_AGENT_VERSION] == null ) {
                        return isum; 
                    }

                    bool isflags = false;
                    isflags = Int32.TryParse( strFields[CLIENT_FIELD_AGENT_VERSION], out isum );

                    if( isflags == false ) {
                        char [] schar = strFields[CLIENT_FIELD_AGENT_VERSION].ToCharArray() ;
                        int base2=0;
                        base2 = schar.TakeWhile(c => c >= '0' && c <= '9').Count();

                        foreach ( char cs in schar ) {
                            if( cs <'0'||cs>'9')
                                break;

                            isum+= Convert.ToInt32(cs-0x30) *(int)(Math.Pow(10,base2-1));
                            base2-=1;
                        }
                    }
                    return isum;
                }
            }
            public string TERMINAL_GROUPNAME { 
                get{ 
                    if( strFields[CLIENT_FIELD_TERMINAL_GROUPNAME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_TERMINAL_GROUPNAME];
                }
            }
            public string PRODUCT_NAME { 
                get{ 
                    if( strFields[CLIENT_FIELD_PRODUCT_NAME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_PRODUCT_NAME];
                }
            }
            public string LOGO_NAME { 
                get{ 
                    if( strFields[CLIENT_FIELD_LOGO_NAME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_LOGO_NAME];
                }
            }
            public string NK_FILENAME { 
                get{
                    if( strFields[CLIENT_FIELD_NK_FILENAME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_NK_FILENAME];
                }
            }
            public string CPU_TYPE { 
                get{ 
                    if( strFields[CLIENT_FIELD_CPU_TYPE] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_CPU_TYPE];
                }
            }
            public string LAST_UPDATE_DATETIME { 
                get{ 
                    if( strFields[CLIENT_FIELD_LAST_UPDATE_DATETIME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_LAST_UPDATE_DATETIME];
                }
            }
            public string RAM_SIZE { 
                get{
                    if( strFields[CLIENT_FIELD_RAM_SIZE] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_RAM_SIZE];
                }
            }
            public string FLASH_SIZE { 
                get{ 
                    if( strFields[CLIENT_FIELD_FLASH_SIZE] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_FLASH_SIZE];
                }
            }
            public string FIRMWARE_FILENAME { 
                get{ 
                    if( strFields[CLIENT_FIELD_FIRMWARE_FILENAME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_FIRMWARE_FILENAME];
                }
            }
            public string PLATFORM { 
                get{ 
                    bool is_control = true;
                    if( strFields[CLIENT_FIELD_CONTROL] != null && strFields[CLIENT_FIELD_CONTROL]!="1") {
                        is_control = false;
                    }

                    if( is_control ) {	
                        if( strFields[CLIENT_FIELD_PLATFORM] != null && strFields[CLIENT_FIELD_PLATFORM] != "" ){
                                return strFields[CLIENT_FIELD_PLATFORM];

                        }else{
                            return "Unknown";
                        }
                               
                    }else{
                            return "Unknown";
                    }				
                }
            }
            public string DESCRIPTION { 
                get{ 
                    if( strFields[CLIENT_FIELD_DESCRIPTION] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_DESCRIPTION];
                }
            }
            public string EWF { 
                get{
                    if( strFields[CLIENT_FIELD_EWF] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_EWF];
                }
            }
            public string MEMO { 
                get{ 	
                    if( strFields[CLIENT_FIELD_MEMO] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_MEMO];
                }
            }
            public string PROPERTY_NUMBER { 
                get{ 	
                    if( strFields[CLIENT_FIELD_PROPERTY_NUMBER] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_PROPERTY_NUMBER];
                }
            }
            public string USER_NAME { 
                get{ 	
                    if ( strFields[CLIENT_FIELD_USER_NAME] == null ) {
                        return "";
                    }
                    return strFields[CLIENT_FIELD_USER_NAME];
                }
            }
            public string DEVICE_CONTROL { 
                get { 
                    if ( strFields[CLIENT_FIELD_CONTROL] == null ) {
                        return "1";
                    }
                    return strFields[CLIENT_FIELD_CONTROL];
                }
            }
            public string DEVICE_SUPPORT_POWERSHELL { 
                get { 
                    if ( strFields[CLIENT_FIELD_POWERSHELL] == null ) {
                        return "0";
                    }
                    return strFields[CLIENT_FIELD_POWERSHELL];
                }
            }
            public int THINWIZMODE { 
                get{
                    int isum = 0;
                    if( strFields[CLIENT_FIELD_THINWIZ] == null ) {
                        return isum; 
                    }

                    bool isflags = false;
                    isflags = Int32.TryParse( strFields[CLIENT_FIELD_THINWIZ], out isum );

                    if( isflags == false ) {
                        char [] schar = strFields[CLIENT_FIELD_THINWIZ].ToCharArray() ;
                        int base2=0;
                        base2 = schar.TakeWhile(c => c >= '0' && c <= '9').Count();

                        foreach ( char cs in schar ) {
                            if( cs <'0'||cs>'9')
                                break;

                            isum+= Convert.ToInt32(cs-0x30) *(int)(Math.Pow(10,base2-1));
                            base2-=1;
                        }
                    }
                    return isum;
                }
            }


            public bool isDeleted() {
                return m_nState == enumState.Deleted;
            }
            public void setDeleted() {
                m_nState = enumState.Deleted;
            }
            public bool isChanged() {
                return m_nState == enumState.Changed || m_nState == enumState.Deleted;
            }
            public void setChanged() {
                m_nState = enumState.Changed;
            }
            public void resetChanged() {
                m_nState = enumState.Normarl;
            }
        }

    }
}
