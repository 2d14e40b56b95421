using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ADMConsole
{
    public partial class ClientClientTemplate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gupDisplayArea;

        private System.Windows.Forms.CheckBox cpDisplayResAuto;
        private System.Windows.Forms.ComboBox cpDisplayFreq;
        private System.Windows.Forms.ComboBox cpDisplayRes;
        /// <summary>
        /// Windows Forms makes radio buttons exclusive only among siblings with the same parent.
        /// The DVI, VGA and cpDisplayVGADVI choices therefore exclude each other only when they sit
        /// in one container.
        /// </summary>
        private System.Windows.Forms.RadioButton cpDisplayDVI;
        private System.Windows.Forms.RadioButton cpDisplayVGA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gupDisplayColors;
        private System.Windows.Forms.ComboBox cpDisplayColor;
        private System.Windows.Forms.GroupBox gupDisplayScreenSaver;
        /// <summary>
        /// A NumericUpDown holds a decimal Value that must lie between Minimum and Maximum.
        /// Assigning a value outside that range throws ArgumentOutOfRangeException, so any stored
        /// wait time must be clamped before it is loaded.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpDisplayScreenServerWaitTime;
        private System.Windows.Forms.CheckBox cpDisplayALTCTRLL;
        private System.Windows.Forms.CheckBox cpDisplayEnableScreenSaver;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage cpDisplay;
        private System.Windows.Forms.Panel panelDisplay;
        private System.Windows.Forms.TabPage cpKeyboard;
        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// A TrackBar Value must stay within Minimum..Maximum, which is 0..10 unless changed, or
        /// the setter throws ArgumentOutOfRangeException. This applies to the keyboard delay below
        /// and to the mouse and sound bars as well.
        /// </summary>
        private System.Windows.Forms.TrackBar cpKeyboardRate;
        private System.Windows.Forms.TrackBar cpKeyboardDelay;
        private System.Windows.Forms.CheckBox cpKeyboardEnableNumlock;
        private System.Windows.Forms.CheckBox cpKeyboardChangeState;
        private System.Windows.Forms.CheckBox cpKeyboardChangeKeyboard;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage cpDevice;
        private System.Windows.Forms.Panel panelDevice;
        private System.Windows.Forms.CheckBox cpDeviceReset;
        private System.Windows.Forms.TabPage cpDeviceSupport;
        private System.Windows.Forms.TabPage cpMisc;
        private System.Windows.Forms.TabPage cpMouse;
        private System.Windows.Forms.TabPage cpNetwork;
        private System.Windows.Forms.TabPage cpNDS;
        private System.Windows.Forms.Label cpDeviceDescriptionLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox cpDeviceDescription;
        private System.Windows.Forms.TextBox cpDeviceGroup;
        private System.Windows.Forms.TextBox cpDeviceName;
        private System.Windows.Forms.Panel panelDeviceSup;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cpDeviceSupportUSBPrinter;
        private System.Windows.Forms.CheckBox cpDeviceSupportUSBHID;
        private System.Windows.Forms.CheckBox cpDeviceSupportUSBStoage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.Panel panelMouse;
        /// <summary>
        /// Left and right mouse button choices exclude each other only among siblings.
        /// </summary>
        private System.Windows.Forms.RadioButton cpMouseLeft;
        private System.Windows.Forms.RadioButton cpMouseRight;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox14;
        /// <summary>
        /// Same TrackBar range rule: a stored speed outside Minimum..Maximum throws when assigned
        /// rather than being clipped.
        /// </summary>
        private System.Windows.Forms.TrackBar cpMouseSpeed;
        private System.Windows.Forms.CheckBox cpMouseChangeSpeed;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panelNetwork;
        private System.Windows.Forms.CheckBox cpNetworkDHCP;
        private System.Windows.Forms.GroupBox NetNetworkGroup;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox cpNetworkGateway;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox cpNetworkIP;
        private System.Windows.Forms.TextBox cpNetworkMask;
        private System.Windows.Forms.Panel panelDNS;
        private System.Windows.Forms.CheckBox cpDNSGetWins;
        private System.Windows.Forms.GroupBox DnsWinsGroup;
        private System.Windows.Forms.TextBox cpDNSSecondaryWins;
        private System.Windows.Forms.TextBox cpDNSPrimaryWins;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox cpDNSGetDNS;
        private System.Windows.Forms.GroupBox DnsDHCPGroup;
        private System.Windows.Forms.TextBox cpDNSSecondaryDNS;
        private System.Windows.Forms.TextBox cpDNSprimaryDNS;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage cpRegional;
        private System.Windows.Forms.Panel panelRegional;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.ComboBox cpRegionalKeyboardLayout;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.CheckBox cpRegionaldaylight;
        private System.Windows.Forms.ComboBox cpRegionalTimeZone;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage cpRemoteManage;
        private System.Windows.Forms.Panel panelRemoteManage;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox cpRMNeedPassword;
        /// <summary>
        /// Password and confirmation are two independent boxes; the controls do not compare them.
        /// </summary>
        private System.Windows.Forms.TextBox cpRMConfirm;
        private System.Windows.Forms.TextBox cpRMPassword;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox20;
        /// <summary>
        /// Same range rule as the screen saver wait time: setting Value outside Minimum..Maximum
        /// throws instead of clamping.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpRMInterval;
        /// <summary>
        /// Port boxes are plain TextBoxes, so their Text is any string the user typed and is not a
        /// number until converted.
        /// </summary>
        private System.Windows.Forms.TextBox cpRMUDPPort;
        private System.Windows.Forms.TextBox cpRMTCPPort;
        private System.Windows.Forms.CheckBox cpRMAlwaysTCP;
        private System.Windows.Forms.CheckBox cpRMPollingServer;
        /// <summary>
        /// Specifying an IP and obtaining one by DHCP are exclusive only if both buttons share a
        /// parent.
        /// </summary>
        private System.Windows.Forms.RadioButton cpRMSpecifyIP;
        private System.Windows.Forms.RadioButton cpRMObtainDHCP;
        private System.Windows.Forms.TextBox cpRMIP;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage cpSecurity;
        private System.Windows.Forms.Panel panelSecurity;
        private System.Windows.Forms.GroupBox gupWESAdminPassword;
        private System.Windows.Forms.CheckBox cpSecurityResetEWF;
        /// <summary>
        /// The EWF password pair, like the other password pairs on this form, is held as two
        /// unrelated TextBoxes whose contents only agree if code checks them.
        /// </summary>
        private System.Windows.Forms.TextBox cpSecurityEWFCofirm;
        private System.Windows.Forms.TextBox cpSecurityEWFPassword;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox gupSecurityAdminProp;
        private System.Windows.Forms.CheckBox cpSecurityLXHideTab;
        private System.Windows.Forms.CheckBox cpSecurityLXHideAppTab;
        private System.Windows.Forms.CheckBox cpSecurityLXChangePassword;
        private System.Windows.Forms.TextBox cpSecurityLXConfirm;
        private System.Windows.Forms.TextBox cpSecurityLXPassword;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage cpVNC;
        private System.Windows.Forms.Panel panelVNC;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.CheckBox cpVNCEnable;
        /// <summary>
        /// The VNC password and its confirmation are separate controls; nothing in the declarations
        /// ties their contents together.
        /// </summary>
        private System.Windows.Forms.TextBox cpVNCConfirm;
        private System.Windows.Forms.TextBox cpVNCPassword;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabPage cpSound;
        private System.Windows.Forms.Panel panelSound;
        private System.Windows.Forms.GroupBox gupSoundOptionCE;
        /// <summary>
        /// Soft and loud key-click choices exclude each other only when they share a parent
        /// container.
        /// </summary>
        private System.Windows.Forms.RadioButton cpSoundKeySoft;
        private System.Windows.Forms.RadioButton cpSoundKeyLoud;
        private System.Windows.Forms.CheckBox cpSoundEvents;
        private System.Windows.Forms.CheckBox cpSoundKey;
        private System.Windows.Forms.CheckBox cpSoundNotifications;
        private System.Windows.Forms.CheckBox cpSoundApplications;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox24;
        /// <summary>
        /// Microphone and master volume share the TrackBar range rule, and each bar may have its
        /// own Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.TrackBar cpSoundMIC;
        private System.Windows.Forms.TrackBar cpSoundMaster;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage cpUserInterface;
        private System.Windows.Forms.Panel panelUserInterface;
        private System.Windows.Forms.GroupBox groupBox26;
        /// <summary>
        /// Desktop and WBT interface choices follow the same sibling rule for radio buttons.
        /// </summary>
        private System.Windows.Forms.RadioButton cpUserInterfaceDestop;
        private System.Windows.Forms.RadioButton cpUserInterfaceWBT;
        /// <summary>
        /// listView1 can show images only from an ImageList assigned to it, such as imageList1.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader cpGeneral1;
        private System.Windows.Forms.ColumnHeader cpNetwork1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelTemplateTip1;
        private System.Windows.Forms.Label labelTemplateTip2;
        /// <summary>
        /// Starts at -1, which lies outside the zero-based page indexes of tabControl1, so it can
        /// never match a real page before one has been recorded.
        /// </summary>
        private int nCurrShowPage = -1;

        //<OrignText>保存窗口的原始标题
        private string OrignText = "";

        //<blPasswordHandleRM>商业板RM密码是否发生变化
        private bool blPasswordHandleRM = false;

        //<blPasswordHandleEWF>商业板ewf密码是否发生变化
        private bool blPasswordHandleEWF = false;

        //<blPasswordHandleVNC>商业板VNC密码是否发生变化
        private bool blPasswordHandleVNC = false;

        //<nAgentVersion>记录终端的agent版本
        private int nAgentVersion = 0;

        //<nSupportThinWizMode>记录终端是否支持厚瘦一体机的Display Menu，如果不支持则隐藏
        private int nSupportThinWizMode = 0;

        //<nSupportPowerShell>记录终端是否支持厚瘦一体机的Shell Command，如果不支持则隐藏，如果支持可以完成Promtp的修改
        private int nSupportPowerShell = 0;

        //记录不同型号终端的硬件信息，为相同平台模板修改型号提供条件
        private string strHareware;

        //<ClientData>终端记录哈希表
        private Dictionary<string, string> ClientData;

        //<CtrlMode>主机模式控制标识
        public ControlPanelMode CtrlMode = ControlPanelMode.UNKNOW;
        /// <summary>
        /// Null until assigned, and so is ChangedList below; code reading either must not run
        /// before the form fills them in.
        /// </summary>
        private SetList OrignList;				// 保存修改前的属性值
        private SetList ChangedList;			// 保存修改后的属性值
        /// <summary>
        /// Resolution and MHz are one-dimensional, while the colour, keyboard layout and time zone
        /// tables below are two-dimensional. Code that indexes them must use the matching rank.
        /// </summary>
        private String[] Resolution = new string[] {  "640x480", "800x600", "1024x768"
                                              , "1280x1024", "1400x1050", "1600x1200", "1920x1440"
                                              , "1152x864", "1440x900", "1680x1050", "1920x1080", "1920x1200"
        };
        private String[] MHz = new string[] { "60", "72" };
        private String[,] Colors = new string[,] { {"16","0"},{"256","1"},{"16bit","2"},{"24bit","3"},{"32bit","4"}
                                           ,{"High Color (16Bit)","16"},{"True Color (24Bit)","24"},{"True Color (32Bit)","32"}};
        private String[,] KeyboardLayout = new string[,] { { "Arabic (101)", "0" }, { "Belgian French", "1" }, { "Dutch (Belgium)", "2" }, { "Portuguese (Brazil ABNT)", "3" }, { "Portuguese (Brazil ABNT2)", "4" }, { "Bulgarian", "5" }, { "Bulgarian (Latin)", "6" }, { "Bulgarian (phonetic layout)", "7" }, { "Bulgarian (Typewriter)", "8" }, { "Canadian French", "9" }, { "Canadian French (legacy)", "10" }, { "Canadian Multilingual Standard", "11" }, { "Czech", "12" }, { "Czech (QWERTY)", "13" }, { "Czech Programmers", "14" }, { "Danish", "15" }, { "Divehi Phonetic", "16" }, { "Divehi Typewriter", "17" }, { "Dutch", "18" }, { "Dzongkha", "19" }, { "English (Australian)", "20" }, { "English (British)", "21" }, { "English (Colemak)", "22" }, { "English (Dvorak)", "23" }, { "English (Irish)", "24" }, { "English (United States-Intl)", "25" }, { "English (US)", "26" }, { "English (United States-Dvorak for right hand)", "27" }, { "English (United States-Dvorak for left hand)", "28" }, { "Estonian", "29" }, { "Finnish", "30" }, { "French", "31" }, { "French (legacy, AZERTY)", "32" }, { "French (Standard, AZERTY)", "33" }, { "Georgian", "34" }, { "Georgian (QWERTY)", "35" }, { "German", "36" }, { "German (E2)", "37" }, { "German (Neo)", "38" }, { "German (IBM Multilingual)", "39" }, { "Greek", "40" }, { "Greek (220)", "41" }, { "Greek (220) Latin", "42" }, { "Greek (319)", "43" }, { "Greek (319) Latin", "44" }, { "Greek (319)(Pold)", "45" }, { "Greek (Latin)", "46" }, { "Greek (Pold)", "47" }, { "Hebrew", "48" }, { "Hungarian", "49" }, { "Icelandic", "50" }, { "Indian Sanskrit", "51" }, { "Italian", "52" }, { "Japanese", "53" }, { "Kurdish (Dunsaret Adiman Qbe)", "54" }, { "Kurdish, Kurmanji (Rojava Popular Tif)", "55" }, { "Kyrgyz", "56" }, { "Kyrgyz (phonetic)", "57" }, { "Latin American", "58" }, { "Latvian", "59" }, { "Latvian (Legacy)", "60" }, { "Lithuanian", "61" }, { "Lithuanian IBM", "62" }, { "Luxembourgish", "63" }, { "Maltese UK", "64" }, { "Maltese US", "65" }, { "Mongolian (Cyrillic)", "66" }, { "Mongolian (Cyrillic, Win7 compatibility)", "67" }, { "Mongolian (Cyrillic, Legacy)", "68" }, { "Mongolian (Cyrillic, Legacy with Menksoft keys)", "69" }, { "Mongolian (PC)", "70" }, { "Mongolian (Menksoft Legacy)", "71" }, { "Nepali Inscript", "72" }, { "Nepali Inscript (Basic)", "73" }, { "Nepali Romanized", "74" }, { "Norwegian", "75" }, { "Persian", "76" }, { "Persian Standard", "77" }, { "Polish", "78" }, { "Polish 214", "79" }, { "Polish Programmers", "80" }, { "Portuguese", "81" }, { "Romanian", "82" }, { "Romanian (Programmers)", "83" }, { "Russian", "84" }, { "Russian (Typewriter)", "85" }, { "Russian (Cyrillic) (Phonetic with firm signs layout)", "86" }, { "Russian (Cyrillic) (Phonetic with soft and firm signs layout)", "87" }, { "Serbian Latin", "88" }, { "Serbian Cyrillic", "89" }, { "Sinhala", "90" }, { "Slovak", "91" }, { "Slovak (QWERTY)", "92" }, { "Slovenian", "93" }, { "Spanish Variation", "94" }, { "Spanish", "95" }, { "Spanish variation for Latin American", "96" }, { "Swedish", "97" }, { "Swiss French", "98" }, { "Swiss German", "99" }, { "Tajik", "100" }, { "Turkish F", "101" }, { "Turkish Q", "102" }, { "Ukrainian", "103" }, { "United Kingdom Extended", "104" }, { "Ukrainian (Enhanced)", "105" }, { "United States-International", "106" }, { "Uzbek Cyrillic", "107" }, { "Uzbek Latin", "108" }, { "Korean", "109" }, { "Japanese", "110" } , { "Russian", "111" } };
        /// <summary>
        /// wes_timezone and timezone are two separate tables. Reading from one does not change the
        /// other, so an index valid in one is not thereby valid in the other.
        /// </summary>
        private String[,] wes_timezone = new string[,] {
                                                    { "UTC+12:00 Auckland", "New Zealand Standard Time" }, { "UTC+11:00 Solomon Is.", "Central Pacific Standard Time" }, { "UTC+10:00 Brisbane", "E. Australia Standard Time" },
                                                    { "UTC+09:30 Darwin", "AUS Central Standard Time" }, { "UTC+09:00 Tokyo", "Tokyo Standard Time" }, { "UTC+08:00 Taipei", "Taipei Standard Time" },
                                                    { "UTC+07:00 Jakarta", "SE Asia Standard Time" }, { "UTC+06:00 Dhaka", "Bangladesh Standard Time" }, { "UTC+05:30 Mumbai", "India Standard Time" },
                                                    { "UTC+05:00 Islamabad", "Pakistan Standard Time" }, { "UTC+04:00 Abu Dhabi", "Arabian Standard Time" }, { "UTC+03:30 Tehran", "Iran Standard Time" },
                                                    { "UTC+03:00 Moscow", "Russian Standard Time" }, { "UTC+02:00 Cairo", "Egypt Standard Time" }, { "UTC+01:00 Berlin", "W. Europe Standard Time" },
                                                    { "UTC London", "GMT Standard Time" }, { "UTC-01:00 Azores", "Azores Standard Time" }, { "UTC-02:00 Fernando de Noronha", "UTC-02" },
                                                    { "UTC-03:00 Sao Paulo", "E. South America Standard Time" }, { "UTC-03:30 Newfoundland", "Newfoundland Standard Time" }, { "UTC-04:00 Atlantic Time", "Atlantic Standard Time" },
                                                    { "UTC-05:00 Eastern Time", "Eastern Standard Time" }, { "UTC-06:00 Central Time", "Central Standard Time" }, { "UTC-07:00 Mountain Time", "Mountain Standard Time" },
                                                    { "UTC-08:00 Pacific Time", "Pacific Standard Time" }, { "UTC-09:00 Alaska Time", "Alaskan Standard Time" }, { "UTC-10:00 Hawaii Time", "Hawaiian Standard Time" },
                                                    { "UTC-11:00 Midway Is.", "UTC-11" }
        };
        private String[,] timezone = new string[,] {
                                                    { "UTC+12:00 Auckland", "0", "New Zealand Standard Time" }, { "UTC+11:00 Solomon Is.", "1", "Central Pacific Standard Time" }, { "UTC+10:00 Brisbane", "2", "E. Australia Standard Time" },
                                                    { "UTC+09:30 Darwin", "3", "AUS Central Standard Time" }, { "UTC+09:00 Tokyo", "4", "Tokyo Standard Time" }, { "UTC+08:00 Taipei", "5", "Taipei Standard Time" },
                                                    { "UTC+07:00 Jakarta", "6", "SE Asia Standard Time" }, { "UTC+06:00 Dhaka", "7", "Bangladesh Standard Time" }, { "UTC+05:30 Mumbai", "8", "India Standard Time" },
                                                    { "UTC+05:00 Islamabad", "9", "Pakistan Standard Time" }, { "UTC+04:00 Abu Dhabi", "10", "Arabian Standard Time" }, { "UTC+03:30 Tehran", "11", "Iran Standard Time" },
                                                    { "UTC+03:00 Moscow", "12", "Russian Standard Time" }, { "UTC+02:00 Cairo", "13", "Egypt Standard Time" }, { "UTC+01:00 Berlin", "14", "W. Europe Standard Time" },
                                                    { "UTC London", "15", "GMT Standard Time" }, { "UTC-01:00 Azores", "16", "Azores Standard Time" }, { "UTC-02:00 Fernando de Noronha", "17", "UTC-02" },
                                                    { "UTC-03:00 Sao Paulo", "18", "E. South America Standard Time" }, { "UTC-03:30 Newfoundland", "19", "Newfoundland Standard Time" }, { "UTC-04:00 Atlantic Time", "20", "Atlantic Standard Time" },
                                                    { "UTC-05:00 Eastern Time", "21", "Eastern Standard Time" }, { "UTC-06:00 Central Time", "22", "Central Standard Time" }, { "UTC-07:00 Mountain Time", "23", "Mountain Standard Time" },
                                                    { "UTC-08:00 Pacific Time", "24", "Pacific Standard Time" }, { "UTC-09:00 Alaska Time", "25", "Alaskan Standard Time" }, { "UTC-10:00 Hawaii Time", "26", "Hawaiian Standard Time" },
                                                    { "UTC-11:00 Midway Is.", "27", "UTC-11" }
        };
        /// <summary>
        /// radioLxWes and radioCE are exclusive only as siblings under one parent.
        /// </summary>
        private RadioButton radioLxWes;
        private RadioButton radioCE;
        private TabPage cpCitrix;
        private GroupBox gupCitrix;
        /// <summary>
        /// The two Citrix actions are exclusive only when placed in the same container, such as
        /// gupCitrix.
        /// </summary>
        private RadioButton cpCitrixDoNothing;
        private RadioButton cpCitrixConnectAuto;
        /// <summary>
        /// Same TrackBar range rule as cpMouseSpeed; this bar is declared apart from the other
        /// mouse controls, so check it separately when changing ranges.
        /// </summary>
        private TrackBar cpMousePrecision;
        private Label label45;
        private Label label44;
        private Label label47;
        private Label label46;
        /// <summary>
        /// Declared apart from cpDisplayDVI and cpDisplayVGA, but it takes part in their exclusive
        /// choice only if it shares their parent control.
        /// </summary>
        private RadioButton cpDisplayVGADVI;
        private Label labelScreenSaverPasswordConfirm;
        private Label labelScreenSaverPassword;
        /// <summary>
        /// The screen saver password pair sits beside chkScreenSaverSecure; its text is kept in the
        /// boxes whatever state the check box is in.
        /// </summary>
        private TextBox ScreenSaverPasswordConfirm;
        private TextBox ScreenSaverPassword;
        private CheckBox chkScreenSaverSecure;

    }
}
