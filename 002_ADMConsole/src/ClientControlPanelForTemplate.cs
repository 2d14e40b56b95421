/*
 * Holds the state and controls of a Windows Forms settings dialog, along with lookup tables for
 * its display, keyboard and time zone choices. Resolution and MHz are plain text lists. Colors,
 * KeyboardLayout and timezone are two-column arrays: column 0 is the label a user sees and column
 * 1 is the code stored for it. Per-instance fields record the page being shown, an original text,
 * three password flags, a dictionary of client data and two SetList values. setControlPanelMode
 * turns an integer into a ControlPanelMode, and CtrlMode starts as XP before that call.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ADMConsole
{
	public partial class ClientControlPanelForTemplate : System.Windows.Forms.Form {
        //SettingList
        private int nCurrShowPage = 0;
        /// <summary>
        /// Starts as an empty string rather than null, so string methods called on it before it is
        /// assigned do not throw.
        /// </summary>
        private string OrignText = "";
        /// <summary>
        /// The three password flags start false and line up with the password and confirm text box
        /// pairs on the remote management, EWF and VNC pages.
        /// </summary>
        private bool blPasswordHandleRM = false;
        private bool blPasswordHandleEWF = false;
        private bool blPasswordHandleVNC = false;
        /// <summary>
        /// Stays null until something assigns it, so any code that reads it must first check for
        /// null.
        /// </summary>
        private Dictionary<string, string> ClientData = null;
        /// <summary>
        /// Public, so callers can read or set it directly; setControlPanelMode is the other way to
        /// set it. It starts as XP, which is also the fallback for unknown mode numbers.
        /// </summary>
        public ControlPanelMode CtrlMode = ControlPanelMode.XP;
        /// <summary>
        /// One SetList is named for the original values and one for the changed values; both start
        /// null.
        /// </summary>
        private SetList OrignList;
        private SetList ChangedList;

        //Control Default Value
        internal static string[] Resolution = new string[] {  "640x480", "800x600", "1024x768"
                                              , "1280x1024", "1400x1050", "1600x1200", "1920x1440"
                                              , "1152x864", "1440x900", "1680x1050", "1920x1080", "1920x1200"
        };
        /// <summary>
        /// Refresh rates as text only, with no code column; the Resolution list above is also text
        /// only and is not in size order after 1920x1440.
        /// </summary>
        internal static string[] MHz = new string[] { "60", "72" };
        /// <summary>
        /// Holds two families of codes: 0 to 4 for the short labels and 16, 24 or 32 for the
        /// bit-depth labels. For example, "32bit" maps to "4" while "True Color (32Bit)" maps to
        /// "32", so the same depth can have two different codes.
        /// </summary>
        internal static string[,] Colors = new string[,] { {"16","0"},{"256","1"},{"16bit","2"},{"24bit","3"},{"32bit","4"}
                                           ,{"High Color (16Bit)","16"},{"True Color (24Bit)","24"},{"True Color (32Bit)","32"}};
        /// <summary>
        /// Each row's code is its row index as text, from "0" for Arabic (101) to "111" for
        /// Russian. Labels are not unique: Japanese appears at codes 53 and 110, and Russian at 84
        /// and 111, so only the code tells those rows apart.
        /// </summary>
        internal static string[,] KeyboardLayout = new string[,] { { "Arabic (101)", "0" }, { "Belgian French", "1" }, { "Dutch (Belgium)", "2" }, { "Portuguese (Brazil ABNT)", "3" }, { "Portuguese (Brazil ABNT2)", "4" }, { "Bulgarian", "5" }, { "Bulgarian (Latin)", "6" }, { "Bulgarian (phonetic layout)", "7" }, { "Bulgarian (Typewriter)", "8" }, { "Canadian French", "9" }, { "Canadian French (legacy)", "10" }, { "Canadian Multilingual Standard", "11" }, { "Czech", "12" }, { "Czech (QWERTY)", "13" }, { "Czech Programmers", "14" }, { "Danish", "15" }, { "Divehi Phonetic", "16" }, { "Divehi Typewriter", "17" }, { "Dutch", "18" }, { "Dzongkha", "19" }, { "English (Australian)", "20" }, { "English (British)", "21" }, { "English (Colemak)", "22" }, { "English (Dvorak)", "23" }, { "English (Irish)", "24" }, { "English (United States-Intl)", "25" }, { "English (US)", "26" }, { "English (United States-Dvorak for right hand)", "27" }, { "English (United States-Dvorak for left hand)", "28" }, { "Estonian", "29" }, { "Finnish", "30" }, { "French", "31" }, { "French (legacy, AZERTY)", "32" }, { "French (Standard, AZERTY)", "33" }, { "Georgian", "34" }, { "Georgian (QWERTY)", "35" }, { "German", "36" }, { "German (E2)", "37" }, { "German (Neo)", "38" }, { "German (IBM Multilingual)", "39" }, { "Greek", "40" }, { "Greek (220)", "41" }, { "Greek (220) Latin", "42" }, { "Greek (319)", "43" }, { "Greek (319) Latin", "44" }, { "Greek (319)(Pold)", "45" }, { "Greek (Latin)", "46" }, { "Greek (Pold)", "47" }, { "Hebrew", "48" }, { "Hungarian", "49" }, { "Icelandic", "50" }, { "Indian Sanskrit", "51" }, { "Italian", "52" }, { "Japanese", "53" }, { "Kurdish (Dunsaret Adiman Qbe)", "54" }, { "Kurdish, Kurmanji (Rojava Popular Tif)", "55" }, { "Kyrgyz", "56" }, { "Kyrgyz (phonetic)", "57" }, { "Latin American", "58" }, { "Latvian", "59" }, { "Latvian (Legacy)", "60" }, { "Lithuanian", "61" }, { "Lithuanian IBM", "62" }, { "Luxembourgish", "63" }, { "Maltese UK", "64" }, { "Maltese US", "65" }, { "Mongolian (Cyrillic)", "66" }, { "Mongolian (Cyrillic, Win7 compatibility)", "67" }, { "Mongolian (Cyrillic, Legacy)", "68" }, { "Mongolian (Cyrillic, Legacy with Menksoft keys)", "69" }, { "Mongolian (PC)", "70" }, { "Mongolian (Menksoft Legacy)", "71" }, { "Nepali Inscript", "72" }, { "Nepali Inscript (Basic)", "73" }, { "Nepali Romanized", "74" }, { "Norwegian", "75" }, { "Persian", "76" }, { "Persian Standard", "77" }, { "Polish", "78" }, { "Polish 214", "79" }, { "Polish Programmers", "80" }, { "Portuguese", "81" }, { "Romanian", "82" }, { "Romanian (Programmers)", "83" }, { "Russian", "84" }, { "Russian (Typewriter)", "85" }, { "Russian (Cyrillic) (Phonetic with firm signs layout)", "86" }, { "Russian (Cyrillic) (Phonetic with soft and firm signs layout)", "87" }, { "Serbian Latin", "88" }, { "Serbian Cyrillic", "89" }, { "Sinhala", "90" }, { "Slovak", "91" }, { "Slovak (QWERTY)", "92" }, { "Slovenian", "93" }, { "Spanish Variation", "94" }, { "Spanish", "95" }, { "Spanish variation for Latin American", "96" }, { "Swedish", "97" }, { "Swiss French", "98" }, { "Swiss German", "99" }, { "Tajik", "100" }, { "Turkish F", "101" }, { "Turkish Q", "102" }, { "Ukrainian", "103" }, { "United Kingdom Extended", "104" }, { "Ukrainian (Enhanced)", "105" }, { "United States-International", "106" }, { "Uzbek Cyrillic", "107" }, { "Uzbek Latin", "108" }, { "Korean", "109" }, { "Japanese", "110" } , { "Russian", "111" } };
        /// <summary>
        /// An instance field rather than static, so each form builds its own copy. Codes equal the
        /// row index, from "0" at UTC+12:00 westward to "27" at UTC-11:00; for example, row 15 is
        /// "UTC London" with code "15".
        /// </summary>
        string[,] timezone = new string[,] {
                                                    { "UTC+12:00 Auckland", "0" }, { "UTC+11:00 Solomon Is.", "1" }, { "UTC+10:00 Brisbane", "2" }, { "UTC+09:30 Darwin", "3" },
                                                    { "UTC+09:00 Tokyo", "4" }, { "UTC+08:00 Taipei", "5" }, { "UTC+07:00 Jakarta", "6" }, { "UTC+06:00 Dhaka", "7" },
                                                    { "UTC+05:30 Mumbai", "8" }, { "UTC+05:00 Islamabad", "9" }, { "UTC+04:00 Abu Dhabi", "10" }, { "UTC+03:30 Tehran", "11" },
                                                    { "UTC+03:00 Moscow", "12" }, { "UTC+02:00 Cairo", "13" }, { "UTC+01:00 Berlin", "14" }, { "UTC London", "15" },
                                                    { "UTC-01:00 Azores", "16" }, { "UTC-02:00 Fernando de Noronha", "17" }, { "UTC-03:00 Sao Paulo", "18" }, { "UTC-03:30 Newfoundland", "19" },
                                                    { "UTC-04:00 Atlantic Time", "20" }, { "UTC-05:00 Eastern Time", "21" }, { "UTC-06:00 Central Time", "22" }, { "UTC-07:00 Mountain Time", "23" },
                                                    { "UTC-08:00 Pacific Time", "24" }, { "UTC-09:00 Alaska Time", "25" }, { "UTC-10:00 Hawaii Time", "26" }, { "UTC-11:00 Midway Is.", "27" }
        };
#region System

		/// <summary>
		/// The IContainer the Windows Forms designer pattern uses to track components the form
		/// owns.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// A list view with two column headers, drawing its item images from imageList1.
		/// </summary>
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader cpGeneral1;
		private System.Windows.Forms.ColumnHeader cpNetwork1;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Two general-purpose buttons, separate from btnOK and btnCancel further down.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// VNC page: an enable check box plus password and confirm boxes.
		/// </summary>
		private System.Windows.Forms.TabPage cpVNC;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.GroupBox groupBox22;
		private System.Windows.Forms.CheckBox cpVNCEnable;
		private System.Windows.Forms.TextBox cpVNCConfirm;
		private System.Windows.Forms.TextBox cpVNCPassword;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		/// <summary>
		/// Security page: an EWF reset check box with its own password and confirm boxes. The
		/// confirm box keeps its field name as spelled.
		/// </summary>
		private System.Windows.Forms.TabPage cpSecurity;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.GroupBox groupBox21;
		private System.Windows.Forms.CheckBox cpSecurityResetEWF;
		private System.Windows.Forms.TextBox cpSecurityEWFCofirm;
		private System.Windows.Forms.TextBox cpSecurityEWFPassword;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		/// <summary>
		/// Remote management page: one group for the password (a check box plus password and
		/// confirm boxes) and one for connection settings.
		/// </summary>
		private System.Windows.Forms.TabPage cpRemoteManage;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.CheckBox cpRMNeedPassword;
		private System.Windows.Forms.TextBox cpRMConfirm;
		private System.Windows.Forms.TextBox cpRMPassword;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// Connection settings: a polling interval, UDP and TCP port boxes, an IP box, an
		/// always-TCP check box, a polling-server check box and a radio pair that chooses DHCP or a
		/// fixed IP.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox20;
		private System.Windows.Forms.NumericUpDown cpRMInterval;
		private System.Windows.Forms.TextBox cpRMUDPPort;
		private System.Windows.Forms.TextBox cpRMTCPPort;
		private System.Windows.Forms.TextBox cpRMIP;
		private System.Windows.Forms.CheckBox cpRMAlwaysTCP;
		private System.Windows.Forms.CheckBox cpRMPollingServer;
		private System.Windows.Forms.RadioButton cpRMSpecifyIP;
		private System.Windows.Forms.RadioButton cpRMObtainDHCP;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label28;
		/// <summary>
		/// Name-server page: separate check boxes for getting DNS and WINS addresses, each with a
		/// group holding primary and secondary text boxes.
		/// </summary>
		private System.Windows.Forms.TabPage cpNDS;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.CheckBox cpDNSGetWins;
		private System.Windows.Forms.GroupBox DnsWinsGroup;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.CheckBox cpDNSGetDNS;
		private System.Windows.Forms.GroupBox DnsDHCPGroup;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label22;
		/// <summary>
		/// Network page: a DHCP check box and a group holding the IP, mask and gateway boxes.
		/// </summary>
		private System.Windows.Forms.TabPage cpNetwork;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.CheckBox cpNetworkDHCP;
		private System.Windows.Forms.GroupBox NetNetworkGroup;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// Device support page: check boxes for USB printer, HID and storage support.
		/// </summary>
		private System.Windows.Forms.TabPage cpDeviceSupport;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox cpDeviceSupportUSBPrinter;
		private System.Windows.Forms.CheckBox cpDeviceSupportUSBHID;
		private System.Windows.Forms.CheckBox cpDeviceSupportUSBStoage;
		/// <summary>
		/// Device page: name, group and description boxes plus a reset check box.
		/// </summary>
		private System.Windows.Forms.TabPage cpDevice;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox cpDeviceDescription;
		private System.Windows.Forms.TextBox cpDeviceGroup;
		private System.Windows.Forms.TextBox cpDeviceName;
		private System.Windows.Forms.CheckBox cpDeviceReset;
		/// <summary>
		/// Display page: combo boxes for resolution, frequency and color, matching the Resolution,
		/// MHz and Colors tables.
		/// </summary>
		private System.Windows.Forms.TabPage cpDisplay;
		private System.Windows.Forms.Panel ctrlTabDisplay;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox cpDisplayColor;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cpDisplayFreq;
		private System.Windows.Forms.ComboBox cpDisplayRes;
		private System.Windows.Forms.Label label1;
        /// <summary>
        /// The first of two tab controls on the form; tabControl2 is the second.
        /// </summary>
        private TabControl tabControl1;
        private TextBox cpNetworkIP;
        private TextBox cpDNSSecondaryWins;
        private TextBox cpDNSPrimaryWins;
        private TextBox cpDNSSecondaryDNS;
        private TextBox cpDNSprimaryDNS;
        private TextBox cpNetworkGateway;
        private TextBox cpNetworkMask;
        private Label label2;
        /// <summary>
        /// Two labels whose names mark them as template tips.
        /// </summary>
        private Label labelTemplateTip1;
        private Label labelTemplateTip2;
        /// <summary>
        /// An admin password group whose controls (checkBox1, textBox1, textBox2) have generic
        /// names, so their purpose cannot be read from the fields.
        /// </summary>
        private GroupBox gupWESAdminPassword;
        private CheckBox checkBox1;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Admin options group: hide-tab and change-password check boxes with their own password
        /// and confirm boxes.
        /// </summary>
        private GroupBox gupSecurityAdminProp;
        private CheckBox cpSecurityLXHideTab;
        private CheckBox cpSecurityLXChangePassword;
        private TextBox cpSecurityLXConfirm;
        private TextBox cpSecurityLXPassword;
        private Label label32;
        private Label label33;
        /// <summary>
        /// A second set of VNC-style controls on a generically named tab page, separate from the
        /// cpVNC page.
        /// </summary>
        private TabPage tabPage1;
        private Panel panelVNC;
        private GroupBox groupBox3;
        private CheckBox checkBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label5;
        private Label label6;
        /// <summary>
        /// Sound page: radio buttons for soft or loud key clicks, check boxes for event, key,
        /// notification and application sounds, and track bars for the microphone and master
        /// levels.
        /// </summary>
        private TabPage cpSound;
        private Panel panelSound;
        private GroupBox gupSoundOptionCE;
        private RadioButton cpSoundKeySoft;
        private RadioButton cpSoundKeyLoud;
        private CheckBox cpSoundEvents;
        private CheckBox cpSoundKey;
        private CheckBox cpSoundNotifications;
        private CheckBox cpSoundApplications;
        private Label label43;
        private Label label42;
        private GroupBox groupBox24;
        private TrackBar cpSoundMIC;
        private TrackBar cpSoundMaster;
        private Label label39;
        private Label label38;
        private Label label40;
        private Label label41;
        private Panel panelSecurity;
        /// <summary>
        /// A check box whose name marks it as the daylight saving option on the regional page.
        /// </summary>
        private CheckBox cpRegionaldaylight;
        /// <summary>
        /// A second remote management layout with generic names, parallel to the cp-prefixed fields
        /// above.
        /// </summary>
        private TabPage tabPage2;
        private Panel panelRemoteManage;
        private GroupBox groupBox4;
        private CheckBox checkBox3;
        private TextBox textBox5;
        private TextBox textBox6;
        private Label label7;
        private Label label8;
        private GroupBox groupBox5;
        private TextBox textBox7;
        private NumericUpDown numericUpDown1;
        private TextBox textBox8;
        private TextBox textBox9;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Label label9;
        private Label label13;
        private Label label14;
        private Label label15;
        private TabPage tabPage3;
        /// <summary>
        /// OK and Cancel buttons for closing the dialog.
        /// </summary>
        private Button btnOK;
        private Label label16;
        private CheckBox checkBox18;
        private GroupBox groupBox9;
        private Button button4;
        private CheckBox checkBox15;
        private GroupBox groupBox7;
        private Button button3;
        private CheckBox checkBox14;
        private GroupBox groupBox8;
        private CheckBox checkBox13;
        private CheckBox checkBox12;
        private GroupBox groupBox10;
        private CheckBox checkBox11;
        /// <summary>
        /// Citrix page: a radio pair choosing between connecting automatically and doing nothing.
        /// </summary>
        private TabPage cpCitrix;
        private GroupBox gupCitrix;
        private RadioButton cpCitrixDoNothing;
        private RadioButton cpCitrixConnectAuto;
        /// <summary>
        /// A second list view, with two column headers and its own image list.
        /// </summary>
        private ListView listView2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ImageList imageList2;
        private GroupBox groupBox11;
        private Button btnCancel;
        private CheckBox checkBox16;
        /// <summary>
        /// User interface page: a radio pair choosing between a desktop shell and a WBT shell.
        /// </summary>
        private TabPage cpUserInterface;
        private Panel panelUserInterface;
        private GroupBox groupBox26;
        private RadioButton cpUserInterfaceDestop;
        private RadioButton cpUserInterfaceWBT;
        /// <summary>
        /// Miscellaneous page with two groups of controls.
        /// </summary>
        private TabPage cpMisc;
        private Panel panel5;
        private GroupBox groupBox12;
        private CheckBox checkBox17;
        private GroupBox groupBox13;
        /// <summary>
        /// Time zone combo box; the timezone table holds the label and code pairs that match it.
        /// </summary>
        private ComboBox cpRegionalTimeZone;
        private Label label26;
        private Label label27;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        /// <summary>
        /// Keyboard repeat rate and delay track bars, plus check boxes for Num Lock and for
        /// allowing changes to keyboard state and layout.
        /// </summary>
        private TrackBar cpKeyboardRate;
        private TrackBar cpKeyboardDelay;
        private CheckBox cpKeyboardEnableNumlock;
        private CheckBox cpKeyboardChangeState;
        private CheckBox cpKeyboardChangeKeyboard;
        /// <summary>
        /// A second device page with generic text boxes beside a labeled description.
        /// </summary>
        private TabPage tabPage4;
        private Panel panelDevice;
        private Label label48;
        private Label cpDeviceDescriptionLabel;
        private Label label49;
        private Label label50;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private CheckBox checkBox6;
        /// <summary>
        /// A second device support page whose three check boxes parallel the USB options above.
        /// </summary>
        private TabPage tabPage5;
        private Panel panelDeviceSup;
        private GroupBox groupBox14;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private Panel panelKeyboard;
        /// <summary>
        /// Display area group: automatic resolution, VGA, DVI or VGA+DVI output, and two combo
        /// boxes.
        /// </summary>
        private GroupBox gupDisplayArea;
        private CheckBox cpDisplayResAuto;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private RadioButton cpDisplayVGADVI;
        private RadioButton cpDisplayDVI;
        private RadioButton cpDisplayVGA;
        private Label label51;
        private GroupBox gupDisplayColors;
        private ComboBox comboBox3;
        /// <summary>
        /// Screen saver group: a wait-time number box, an enable check box, a Ctrl+Alt+L check box
        /// and three radio buttons for what happens when idle (screen saver, monitor off or
        /// shutdown).
        /// </summary>
        private GroupBox gupDisplayScreenSaver;
        private NumericUpDown cpDisplayScreenServerWaitTime;
        private CheckBox cpDisplayALTCTRLL;
        private CheckBox cpDisplayEnableScreenSaver;
        private RadioButton cpDisplayShutdownWBT;
        private RadioButton cpDisplayTurnOffMonotor;
        private RadioButton cpDisplayScreenSaver;
        private Label label52;
        private Label label53;
        /// <summary>
        /// The second tab control, holding display, keyboard and mouse pages among others.
        /// </summary>
        private TabControl tabControl2;
        private TabPage tabPage6;
        private Panel panelDisplay;
        private TabPage cpKeyboard;
        /// <summary>
        /// Mouse page: a left- or right-handed radio pair and track bars for speed and precision,
        /// with a check box for changing speed.
        /// </summary>
        private TabPage cpMouse;
        private Panel panelMouse;
        private RadioButton cpMouseLeft;
        private RadioButton cpMouseRight;
        private Label label54;
        private GroupBox groupBox15;
        private Label label55;
        private Label label56;
        private TrackBar cpMousePrecision;
        private TrackBar cpMouseSpeed;
        private Label label57;
        private CheckBox cpMouseChangeSpeed;
        private Label label58;
        private Label label59;
        private Label label60;
        /// <summary>
        /// Another network page, parallel to cpNetwork but with generically named controls.
        /// </summary>
        private TabPage tabPage7;
        private Panel panelNetwork;
        private CheckBox checkBox10;
        private GroupBox groupBox17;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox15;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label64;
        /// <summary>
        /// Another DNS/WINS page, parallel to cpNDS but with generically named controls.
        /// </summary>
        private TabPage tabPage8;
        private Panel panelDNS;
        private CheckBox checkBox19;
        private GroupBox groupBox18;
        private TextBox textBox16;
        private TextBox textBox17;
        private Label label65;
        private Label label66;
        private CheckBox checkBox20;
        private GroupBox groupBox19;
        private TextBox textBox18;
        private TextBox textBox19;
        private Label label67;
        private Label label68;
        /// <summary>
        /// Regional page: a keyboard layout combo box whose entries match the KeyboardLayout table.
        /// </summary>
        private TabPage cpRegional;
        private Panel panelRegional;
        private GroupBox groupBox23;
        private ComboBox cpRegionalKeyboardLayout;
        private Label label69;
        private GroupBox groupBox25;
        private Label label70;
#endregion
        /// <summary>
        /// Maps a numeric mode onto CtrlMode. 1 gives LINUX, 2 gives XP and 3 gives TEMPLATE. Any
        /// other value, including 0 or a negative number, falls back to XP, so this never leaves
        /// CtrlMode unset.
        /// </summary>
        public void setControlPanelMode(int iMode)
        {
            // For example, setControlPanelMode(3) lands on the TEMPLATE case, while
            // setControlPanelMode(7) reaches the default branch and gives XP.
            switch (iMode)
            {
                case 1: this.CtrlMode = ControlPanelMode.LINUX; break;
                case 2: this.CtrlMode = ControlPanelMode.XP; break;
                case 3: this.CtrlMode = ControlPanelMode.TEMPLATE; break;
                // The default branch makes any unknown mode behave like XP rather than keeping the
                // previous mode.
                default: this.CtrlMode = ControlPanelMode.XP; break;
            }
        }
    }
}
