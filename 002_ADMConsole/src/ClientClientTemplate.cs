/*
 * Declares the fields of ClientClientTemplate, a Windows Forms dialog whose controls sit under tab
 * pages and panels named for display, keyboard, device, device support, mouse, network, DNS,
 * regional, remote management, security, VNC, sound, user interface and Citrix, with OK and Cancel
 * buttons. Next to the controls it keeps the state the form's logic works from: two SetList
 * snapshots of values before and after editing, flags for whether the RM, EWF and VNC passwords
 * changed, numbers describing what the terminal's agent supports, and a string dictionary of
 * terminal records. Its choice lists are lookup tables read from static members of
 * ClientControlPanelForTemplate and ClientControlPanel by field initializers, so they are in place
 * once the form is constructed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ADMConsole
{
    public partial class ClientClientTemplate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Component container in the usual Windows Forms designer pattern; nothing here assigns
        /// it, so as a reference field it stays null until set.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gupDisplayArea;

        /// <summary>
        /// Display output settings: an automatic-resolution check box, resolution and frequency
        /// combo boxes, and DVI and VGA radio buttons, with a third output choice, cpDisplayVGADVI,
        /// declared further down.
        /// </summary>
        private System.Windows.Forms.CheckBox cpDisplayResAuto;
        private System.Windows.Forms.ComboBox cpDisplayFreq;
        private System.Windows.Forms.ComboBox cpDisplayRes;
        private System.Windows.Forms.RadioButton cpDisplayDVI;
        private System.Windows.Forms.RadioButton cpDisplayVGA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gupDisplayColors;
        private System.Windows.Forms.ComboBox cpDisplayColor;
        private System.Windows.Forms.GroupBox gupDisplayScreenSaver;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so the screen saver wait time has to be converted
        /// wherever an integer is stored or compared.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpDisplayScreenServerWaitTime;
        private System.Windows.Forms.CheckBox cpDisplayALTCTRLL;
        private System.Windows.Forms.CheckBox cpDisplayEnableScreenSaver;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The TabPage fields carry the cp prefix, just as the setting controls do, while the
        /// content panels are named panel plus a stem such as panelDisplay or panelKeyboard.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage cpDisplay;
        private System.Windows.Forms.Panel panelDisplay;
        private System.Windows.Forms.TabPage cpKeyboard;
        private System.Windows.Forms.Panel panelKeyboard;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// TrackBar.Value is an int held between the control's Minimum and Maximum, so keyboard
        /// rate and delay are read as integer positions and not as times.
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
        /// <summary>
        /// Device identity is entered as three free-text boxes (description, group, name), so the
        /// field types impose no length or character rules.
        /// </summary>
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
        /// <summary>
        /// panel5 and the numbered groupBox and checkBox fields after it have no setting name, and
        /// their numbers do not follow declaration order (checkBox17, 16, 18, 15, 14, 13, 12, 11),
        /// so go by the control itself and not by the number.
        /// </summary>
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
        /// <summary>
        /// Mouse button orientation is a pair of radio buttons, cpMouseLeft and cpMouseRight, with
        /// speed and precision on track bars.
        /// </summary>
        private System.Windows.Forms.Panel panelMouse;
        private System.Windows.Forms.RadioButton cpMouseLeft;
        private System.Windows.Forms.RadioButton cpMouseRight;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TrackBar cpMouseSpeed;
        private System.Windows.Forms.CheckBox cpMouseChangeSpeed;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panelNetwork;
        /// <summary>
        /// cpNetworkDHCP comes before NetNetworkGroup, which holds the IP, mask and gateway text
        /// boxes; addresses are kept as plain text, so the field types enforce no address format.
        /// </summary>
        private System.Windows.Forms.CheckBox cpNetworkDHCP;
        private System.Windows.Forms.GroupBox NetNetworkGroup;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox cpNetworkGateway;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox cpNetworkIP;
        private System.Windows.Forms.TextBox cpNetworkMask;
        private System.Windows.Forms.Panel panelDNS;
        /// <summary>
        /// WINS and DNS follow the same shape: a check box (cpDNSGetWins, cpDNSGetDNS), then a
        /// group box with a primary and a secondary address text box.
        /// </summary>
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
        /// Keyboard layout and time zone are combo boxes whose choices line up with the
        /// two-dimensional KeyboardLayout and time zone tables declared below.
        /// </summary>
        private System.Windows.Forms.ComboBox cpRegionalKeyboardLayout;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.CheckBox cpRegionaldaylight;
        private System.Windows.Forms.ComboBox cpRegionalTimeZone;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage cpRemoteManage;
        private System.Windows.Forms.Panel panelRemoteManage;
        private System.Windows.Forms.GroupBox groupBox16;
        /// <summary>
        /// Remote management password and confirmation are separate text boxes; this pair goes with
        /// blPasswordHandleRM.
        /// </summary>
        private System.Windows.Forms.CheckBox cpRMNeedPassword;
        private System.Windows.Forms.TextBox cpRMConfirm;
        private System.Windows.Forms.TextBox cpRMPassword;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox20;
        /// <summary>
        /// cpRMInterval yields a decimal, while cpRMUDPPort and cpRMTCPPort are text boxes, so port
        /// numbers arrive as strings and must be parsed before any numeric use, where valid TCP and
        /// UDP ports run from 0 to 65535.
        /// </summary>
        private System.Windows.Forms.NumericUpDown cpRMInterval;
        private System.Windows.Forms.TextBox cpRMUDPPort;
        private System.Windows.Forms.TextBox cpRMTCPPort;
        private System.Windows.Forms.CheckBox cpRMAlwaysTCP;
        private System.Windows.Forms.CheckBox cpRMPollingServer;
        /// <summary>
        /// The two radio buttons select between an address from DHCP and an address typed into
        /// cpRMIP.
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
        /// <summary>
        /// The EWF password pair, with cpSecurityResetEWF, goes with blPasswordHandleEWF.
        /// </summary>
        private System.Windows.Forms.CheckBox cpSecurityResetEWF;
        private System.Windows.Forms.TextBox cpSecurityEWFCofirm;
        private System.Windows.Forms.TextBox cpSecurityEWFPassword;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox gupSecurityAdminProp;
        /// <summary>
        /// The LX admin controls hold their own password and confirmation pair plus tab-hiding and
        /// change-password check boxes; no change flag for this pair is declared among these
        /// fields.
        /// </summary>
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
        /// <summary>
        /// cpVNCEnable and the VNC password pair go with blPasswordHandleVNC.
        /// </summary>
        private System.Windows.Forms.CheckBox cpVNCEnable;
        private System.Windows.Forms.TextBox cpVNCConfirm;
        private System.Windows.Forms.TextBox cpVNCPassword;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabPage cpSound;
        private System.Windows.Forms.Panel panelSound;
        private System.Windows.Forms.GroupBox gupSoundOptionCE;
        /// <summary>
        /// Soft and loud key-click radio buttons, alongside check boxes for events, key clicks,
        /// notifications and applications sounds.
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
        /// Master and microphone volumes are TrackBar positions, so they are integers within each
        /// bar's Minimum and Maximum.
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
        /// The user interface choice is a pair of radio buttons, desktop or WBT.
        /// </summary>
        private System.Windows.Forms.RadioButton cpUserInterfaceDestop;
        private System.Windows.Forms.RadioButton cpUserInterfaceWBT;
        /// <summary>
        /// listView1 has two column headers, cpGeneral1 and cpNetwork1, and imageList1 is the image
        /// list declared with it.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader cpGeneral1;
        private System.Windows.Forms.ColumnHeader cpNetwork1;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// OK and Cancel buttons close the dialog; the two tip labels below them are named for the
        /// template.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelTemplateTip1;
        private System.Windows.Forms.Label labelTemplateTip2;
        /// <summary>
        /// Starts at -1 rather than 0, so the initial value differs from any non-negative number
        /// the field may later hold.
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
        /// Neither snapshot is assigned here, so both stay null until set.
        /// </summary>
        private SetList OrignList;				// 保存修改前的属性值
        private SetList ChangedList;			// 保存修改后的属性值
        /// <summary>
        /// Resolution and MHz are one-dimensional, while the colour, keyboard layout and time zone
        /// tables below are two-dimensional. Code that indexes them must use the matching rank.
        /// </summary>
        private String[] Resolution = ClientControlPanelForTemplate.Resolution;
        /// <summary>
        /// These table fields are set by field initializers, which run before the constructor body,
        /// so the tables are already there for any code the constructor calls.
        /// </summary>
        private String[] MHz = ClientControlPanelForTemplate.MHz;
        /// <summary>
        /// For a two-dimensional table, GetLength(0) gives the row count and GetLength(1) the
        /// column count; Length counts every element, so a table of 10 rows by 2 columns has Length
        /// 20, not 10.
        /// </summary>
        private String[,] Colors = ClientControlPanelForTemplate.Colors;
        private String[,] KeyboardLayout = ClientControlPanelForTemplate.KeyboardLayout;
        /// <summary>
        /// Both time zone tables come from ClientControlPanel, while the other tables come from
        /// ClientControlPanelForTemplate; wes_timezone and timezone are two separate tables.
        /// </summary>
        private String[,] wes_timezone = ClientControlPanel.wes_timezone;
        private String[,] timezone = ClientControlPanel.timezone;
        /// <summary>
        /// These later fields leave out the System.Windows.Forms qualifier; the using directive
        /// makes both spellings name the same types.
        /// </summary>
        private RadioButton radioLxWes;
        private RadioButton radioCE;
        private TabPage cpCitrix;
        private GroupBox gupCitrix;
        /// <summary>
        /// The Citrix behaviour is a choice between two radio buttons, doing nothing or connecting
        /// automatically.
        /// </summary>
        private RadioButton cpCitrixDoNothing;
        private RadioButton cpCitrixConnectAuto;
        /// <summary>
        /// Mouse precision is a second track bar next to cpMouseSpeed, so it is also read as an
        /// integer position.
        /// </summary>
        private TrackBar cpMousePrecision;
        private Label label45;
        private Label label44;
        private Label label47;
        private Label label46;
        private RadioButton cpDisplayVGADVI;
        /// <summary>
        /// Screen saver password entry and its confirmation, with chkScreenSaverSecure; unlike most
        /// setting controls these fields have no cp prefix.
        /// </summary>
        private Label labelScreenSaverPasswordConfirm;
        private Label labelScreenSaverPassword;
        private TextBox ScreenSaverPasswordConfirm;
        private TextBox ScreenSaverPassword;
        private CheckBox chkScreenSaverSecure;

    }
}
