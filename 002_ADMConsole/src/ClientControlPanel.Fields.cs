using System;
using System.Collections.Generic;
using ADM.ServerObjects;

namespace ADMConsole
{
    public partial class ClientControlPanel
    {
        //SettingList
        private ADMHost m_xADMHost = null;
        private string MAC = "";
        /// <summary>
        /// The settings as the server sent them (setClientData); DataSet writes the form back into it.
        /// </summary>
        private Dictionary<string, string> ClientData = null;
        /// <summary>
        /// Stays null until something assigns it, so any lookup before then throws
        /// NullReferenceException rather than finding nothing.
        /// </summary>
        private Dictionary<string, string> CompareData = null;
        /// <summary>
        /// Public and starts as UNKNOW. Code that reads it before a mode is set has to handle that
        /// value.
        /// </summary>
        public ControlPanelMode CtrlMode = ControlPanelMode.UNKNOW;
        /// <summary>
        /// A reference field with no initializer, so it is null until assigned. Code that runs
        /// before the settings load must not touch it.
        /// </summary>
        private SetList OrignList;
        /// <summary>
        /// Also null until assigned, and kept apart from OrignList, so the two can be held as
        /// separate sets.
        /// </summary>
        private SetList ChangedList;
        /// <summary>
        /// Starts false. Nothing here sets it, so any reboot need has to be flagged by the code
        /// that changes settings.
        /// </summary>
        private bool blNeedReboot = false;
        /// <summary>
        /// Starts false, so this support is off unless something sets it.
        /// </summary>
        private bool m_blSupportWESPoerShell = false;
        /// <summary>
        /// Starts true, unlike the other support flags, so display is treated as supported unless
        /// something clears it.
        /// </summary>
        private bool m_blSupportDisplay = true;
        /// <summary>
        /// Starts at 0 until a version is assigned. Comparisons against a real version see 0 until
        /// then.
        /// </summary>
        private int nAgentVersion = 0;
        /// <summary>
        /// An int rather than a bool, so it can hold more than two states. It starts at 0.
        /// </summary>
        private int m_nSupportThinWizMode = 0;
        private int nPictureIndex = 0;
        private string strHareware = "";
        private string OrignText = "";
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned. A difference taken against mTime_end
        /// before both are set gives a meaningless span.
        /// </summary>
        private DateTime mTime_start;
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, the same as mTime_start.
        /// </summary>
        private DateTime mTime_end;
        /// <summary>
        /// Starts as UNKNOW, so the domain state reads as unknown until it is set.
        /// </summary>
        private eDomainState eADState = eDomainState.UNKNOW;

        //Control Default Value
        string[] Resolution = ClientControlPanelForTemplate.Resolution;
        /// <summary>
        /// Array fields hold references, so this shares the template panel's array rather than
        /// copying it. Writing an element here also changes what ClientControlPanelForTemplate
        /// sees, and the other way round. Replace the whole array rather than editing elements in
        /// place.
        /// </summary>
        string[] MHz = ClientControlPanelForTemplate.MHz;
        /// <summary>
        /// Same sharing as Resolution: this references the template's array, so changing an entry
        /// affects both panels.
        /// </summary>
        string[,] Colors = ClientControlPanelForTemplate.Colors;
        /// <summary>
        /// Shares the template's two-dimensional array by reference. Rows and columns are indexed
        /// as [row, column], so a row's entries cannot be pulled out as a separate array without
        /// copying them.
        /// </summary>
        string[,] KeyboardLayout = ClientControlPanelForTemplate.KeyboardLayout;
        /// <summary>
        /// One row per zone: the text shown (and stored as TimeZoneLX), the CE code (TimeZoneCE, the
        /// row index) and the Windows zone name.
        /// </summary>
        internal static string[,] timezone = new string[,] {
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
        /// The text shown and the Windows zone name stored as TimeZoneWES.
        /// </summary>
        internal static string[,] wes_timezone = new string[,] {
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
        /// <summary>
        /// ADSSOMethod "0" is ADMethod[0], "1" is ADMethod[1].
        /// </summary>
        string[] ADMethod = new string[] { "Kerberos", "LDAP" };
        /// <summary>
        /// Index 0: login screen, 1: no login screen, 2: login screen with user auto login.
        /// </summary>
        string[] ADLoginScreen = new string[] { "Enable", "Disable", "Enable with auto login" };

        #region Controls created by InitializeComponent

        private System.Windows.Forms.GroupBox gupDisplayArea;
        private System.Windows.Forms.CheckBox cpDisplayResAuto;
        /// <summary>
        /// Same SelectedIndex range rule as cpDisplayRes.
        /// </summary>
        private System.Windows.Forms.ComboBox cpDisplayFreq;
        /// <summary>
        /// Setting SelectedIndex past the item count, or below -1, throws
        /// ArgumentOutOfRangeException. -1 clears the selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cpDisplayRes;
        /// <summary>
        /// RadioButtons that share a parent container uncheck each other automatically, so checking
        /// one of these three clears the others in that container.
        /// </summary>
        private System.Windows.Forms.RadioButton cpDisplayVGADVI;
        private System.Windows.Forms.RadioButton cpDisplayDVI;
        private System.Windows.Forms.RadioButton cpDisplayVGA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gupDisplayColors;
        /// <summary>
        /// Same SelectedIndex range rule: -1 clears the selection, and anything past the item count
        /// throws.
        /// </summary>
        private System.Windows.Forms.ComboBox cpDisplayColor;
        private System.Windows.Forms.GroupBox gupDisplayScreenSaver;
        private System.Windows.Forms.Label labelScreenSaverPasswordConfirm;
        private System.Windows.Forms.Label labelScreenSaverPassword;
        private System.Windows.Forms.TextBox ScreenSaverPasswordConfirm;
        private System.Windows.Forms.TextBox ScreenSaverPassword;
        /// <summary>
        /// Setting NumericUpDown.Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// Clamp values that come from settings before assigning them.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpDisplayScreenServerWaitTime;
        private System.Windows.Forms.CheckBox cpDisplayALTCTRLL;
        private System.Windows.Forms.CheckBox chkScreenSaverSecure;
        private System.Windows.Forms.CheckBox cpDisplayEnableScreenSaver;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Declared as the TabControl. The Label named DomainWarring at 278 is a separate control,
        /// so the two names refer to different objects.
        /// </summary>
        private System.Windows.Forms.TabControl DomainWarring1;
        private System.Windows.Forms.TabPage cpDisplay;
        private System.Windows.Forms.Panel panelDisplay;
        private System.Windows.Forms.TabPage cpKeyboard;
        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// TrackBar.Value must lie within Minimum..Maximum or setting it throws
        /// ArgumentOutOfRangeException. Stored rates need clamping first.
        /// </summary>
        private System.Windows.Forms.TrackBar cpKeyboardRate;
        /// <summary>
        /// Same range rule as cpKeyboardRate: clamp a delay to the bar's range before setting
        /// Value.
        /// </summary>
        private System.Windows.Forms.TrackBar cpKeyboardDelay;
        private System.Windows.Forms.CheckBox cpKeyboardEnableNumlock;
        private System.Windows.Forms.CheckBox cpKeyboardChangeState;
        private System.Windows.Forms.CheckBox cpKeyboardChangeKeyboard;
        private System.Windows.Forms.TabPage cpDevice;
        private System.Windows.Forms.Panel panelDevice;
        private System.Windows.Forms.Label labelTemplateTip1;
        private System.Windows.Forms.Label cpDeviceDescriptionLabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox cpDeviceDescription;
        private System.Windows.Forms.TextBox cpDeviceGroup;
        private System.Windows.Forms.TextBox cpDeviceName;
        private System.Windows.Forms.CheckBox cpDeviceReset;
        private System.Windows.Forms.TabPage cpDeviceSupport;
        private System.Windows.Forms.Panel panelDeviceSup;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cpDeviceSupportUSBPrinter;
        private System.Windows.Forms.CheckBox cpDeviceSupportUSBHID;
        private System.Windows.Forms.CheckBox cpDeviceSupportUSBStoage;
        private System.Windows.Forms.TabPage cpMouse;
        private System.Windows.Forms.Panel panelMouse;
        private System.Windows.Forms.GroupBox gupMouseOrientation;
        private System.Windows.Forms.RadioButton cpMouseRight;
        private System.Windows.Forms.RadioButton cpMouseLeft;
        private System.Windows.Forms.GroupBox gupMouseSpeed;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        /// <summary>
        /// Clamp to Minimum..Maximum before setting Value, because the TrackBar throws on values
        /// outside that range.
        /// </summary>
        private System.Windows.Forms.TrackBar cpMousePrecision;
        /// <summary>
        /// Same TrackBar range rule: an out-of-range speed throws when assigned.
        /// </summary>
        private System.Windows.Forms.TrackBar cpMouseSpeed;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox cpMouseChangeSpeed;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage cpNetwork;
        private System.Windows.Forms.Panel panelNetwork;
        private System.Windows.Forms.CheckBox cpNetworkDHCP;
        private System.Windows.Forms.GroupBox NetNetworkGroup;
        private System.Windows.Forms.TextBox cpNetworkGateway;
        private System.Windows.Forms.TextBox cpNetworkIP;
        private System.Windows.Forms.TextBox cpNetworkMask;
        private System.Windows.Forms.Label labelTemplateTip2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TabPage cpNDS;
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
        /// <summary>
        /// Same SelectedIndex range rule: a layout index outside the items throws, and -1 clears.
        /// </summary>
        private System.Windows.Forms.ComboBox cpRegionalKeyboardLayout;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.CheckBox cpRegionaldaylight;
        /// <summary>
        /// Same SelectedIndex range rule: a zone index outside the items throws, and -1 clears.
        /// </summary>
        private System.Windows.Forms.ComboBox cpRegionalTimeZone;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage cpRemoteManage;
        private System.Windows.Forms.Panel panelRemoteManage;
        private System.Windows.Forms.GroupBox gupRemoteManagePWD;
        private System.Windows.Forms.GroupBox gupRemoteConnect;
        private System.Windows.Forms.TextBox cpRMIP;
        /// <summary>
        /// Same range rule as every NumericUpDown: clamp a stored interval to Minimum..Maximum
        /// before setting Value.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpRMInterval;
        private System.Windows.Forms.TextBox cpRMUDPPort;
        private System.Windows.Forms.TextBox cpRMTCPPort;
        private System.Windows.Forms.CheckBox cpRMAlwaysTCP;
        private System.Windows.Forms.CheckBox cpRMPollingServer;
        /// <summary>
        /// RadioButtons with the same parent are mutually exclusive. Checking this one unchecks
        /// cpRMObtainDHCP if they share a container.
        /// </summary>
        private System.Windows.Forms.RadioButton cpRMSpecifyIP;
        private System.Windows.Forms.RadioButton cpRMObtainDHCP;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabPage cpSecurity;
        private System.Windows.Forms.Panel panelSecurity;
        private System.Windows.Forms.GroupBox gupWESAdminPassword;
        private System.Windows.Forms.CheckBox cpSecurityResetEWF;
        private System.Windows.Forms.TextBox cpSecurityEWFCofirm;
        private System.Windows.Forms.TextBox cpSecurityEWFPassword;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox gupSecurityAdminProp;
        private System.Windows.Forms.CheckBox cpSecurityLXHideTab;
        private System.Windows.Forms.CheckBox cpSecurityLXChangePassword;
        private System.Windows.Forms.TextBox cpSecurityLXConfirm;
        private System.Windows.Forms.TextBox cpSecurityLXPassword;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage cpVNC;
        private System.Windows.Forms.Panel panelVNC;
        private System.Windows.Forms.GroupBox gupVNC;
        private System.Windows.Forms.CheckBox cpVNCEnable;
        private System.Windows.Forms.TextBox cpVNCConfirm;
        private System.Windows.Forms.TextBox cpVNCPassword;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabPage cpSound;
        private System.Windows.Forms.Panel panelSound;
        private System.Windows.Forms.GroupBox gupSoundOptionCE;
        private System.Windows.Forms.RadioButton cpSoundKeySoft;
        private System.Windows.Forms.RadioButton cpSoundKeyLoud;
        private System.Windows.Forms.CheckBox cpSoundEvents;
        private System.Windows.Forms.CheckBox cpSoundKey;
        private System.Windows.Forms.CheckBox cpSoundNotifications;
        private System.Windows.Forms.CheckBox cpSoundApplications;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox gupSoundVolume;
        /// <summary>
        /// Clamp a volume to the bar's range before setting Value, or the TrackBar throws.
        /// </summary>
        private System.Windows.Forms.TrackBar cpSoundMIC;
        /// <summary>
        /// Same TrackBar range rule applies to the master volume.
        /// </summary>
        private System.Windows.Forms.TrackBar cpSoundMaster;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage cpUserInterface;
        private System.Windows.Forms.Panel panelUserInterface;
        private System.Windows.Forms.GroupBox gupUserInterface;
        private System.Windows.Forms.RadioButton cpUserInterfaceDestop;
        private System.Windows.Forms.RadioButton cpUserInterfaceWBT;
        private System.Windows.Forms.TabPage cpMisc;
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
        private System.Windows.Forms.TabPage cpCitrix;
        private System.Windows.Forms.GroupBox gupCitrix;
        private System.Windows.Forms.RadioButton cpCitrixDoNothing;
        private System.Windows.Forms.RadioButton cpCitrixConnectAuto;
        private System.Windows.Forms.TabPage cpAD;
        private System.Windows.Forms.GroupBox gupADSettings;
        /// <summary>
        /// Clamp a stored timeout to this control's Minimum..Maximum before assigning it, or
        /// setting Value throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpADTimeOut;
        /// <summary>
        /// RadioButtons with the same parent are mutually exclusive, so checking one of this pair
        /// clears the other if they share a container.
        /// </summary>
        private System.Windows.Forms.RadioButton radioReverseFromIP;
        private System.Windows.Forms.RadioButton radioReverseFromDomain;
        private System.Windows.Forms.TextBox cpADDomainIP;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label DomainState;
        private System.Windows.Forms.Label DomainWarring;
        private System.Windows.Forms.PictureBox cpADPicture;
        private System.Windows.Forms.Button btnDomainRemove;
        private System.Windows.Forms.Button btnDomainJoin;
        private System.Windows.Forms.TextBox cpADDomainPassword;
        private System.Windows.Forms.TextBox cpADDomainName;
        private System.Windows.Forms.TextBox cpADDomainAccount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label48;
        /// <summary>
        /// This second AD page has its own controls, the fields ending in 1. Each is a distinct
        /// instance from its counterpart on cpAD, so a value set on one does not show on the other
        /// unless code copies it.
        /// </summary>
        private System.Windows.Forms.TabPage cpAD1;
        /// <summary>
        /// Same SelectedIndex range rule: an index outside the items throws, and -1 clears.
        /// </summary>
        private System.Windows.Forms.ComboBox cpDomainLoginScreen;
        /// <summary>
        /// Same SelectedIndex range rule: an index outside the items throws, and -1 clears.
        /// </summary>
        private System.Windows.Forms.ComboBox cpDomainMethod;
        private System.Windows.Forms.CheckBox cpDomainEnable;
        /// <summary>
        /// Has its own Minimum and Maximum, separate from cpADTimeOut. Clamp values to this
        /// control's range, not that one's.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpADTimeOut1;
        /// <summary>
        /// Separate from radioReverseFromIP on cpAD. Its checked state does not follow that button.
        /// </summary>
        private System.Windows.Forms.RadioButton radioReverseFromIP1;
        private System.Windows.Forms.RadioButton radioReverseFromDomain1;
        private System.Windows.Forms.TextBox cpADDomainIP1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.PictureBox cpADPicture1;
        private System.Windows.Forms.Button btnDomainRemove1;
        private System.Windows.Forms.Button btnDomainJoin1;
        private System.Windows.Forms.TextBox cpADDomainPassword1;
        private System.Windows.Forms.TextBox cpADDomainName1;
        private System.Windows.Forms.TextBox cpADDomainAccount1;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader cpGeneral1;
        private System.Windows.Forms.ColumnHeader cpNetwork1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler can touch these
        /// controls directly but blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// Declared after the remote-manage controls above, yet likely part of that page's password
        /// settings. Check the designer layout before moving it.
        /// </summary>
        private System.Windows.Forms.CheckBox cpRMNeedPassword;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Pairs with cpRMPassword. Keep the confirm box and the password box in step when changing
        /// either.
        /// </summary>
        private System.Windows.Forms.TextBox cpRMConfirm;
        private System.Windows.Forms.TextBox cpRMPassword;

        #endregion
    }
}
