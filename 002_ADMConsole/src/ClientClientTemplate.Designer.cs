using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;

namespace ADMConsole
{
    public partial class ClientClientTemplate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-generated layout; tab pages are added to tabControl1 in index order, which
        /// listView1 selection may rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("General", 0);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Network", 1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("International", 2);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Advance", 3);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientClientTemplate));
            this.gupDisplayArea = new System.Windows.Forms.GroupBox();
            this.cpDisplayResAuto = new System.Windows.Forms.CheckBox();
            this.cpDisplayFreq = new System.Windows.Forms.ComboBox();
            this.cpDisplayRes = new System.Windows.Forms.ComboBox();
            this.cpDisplayVGADVI = new System.Windows.Forms.RadioButton();
            this.cpDisplayDVI = new System.Windows.Forms.RadioButton();
            this.cpDisplayVGA = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gupDisplayColors = new System.Windows.Forms.GroupBox();
            this.cpDisplayColor = new System.Windows.Forms.ComboBox();
            this.gupDisplayScreenSaver = new System.Windows.Forms.GroupBox();
            this.labelScreenSaverPasswordConfirm = new System.Windows.Forms.Label();
            this.labelScreenSaverPassword = new System.Windows.Forms.Label();
            this.ScreenSaverPasswordConfirm = new System.Windows.Forms.TextBox();
            this.ScreenSaverPassword = new System.Windows.Forms.TextBox();
            this.chkScreenSaverSecure = new System.Windows.Forms.CheckBox();
            this.cpDisplayScreenServerWaitTime = new System.Windows.Forms.NumericUpDown();
            this.cpDisplayALTCTRLL = new System.Windows.Forms.CheckBox();
            this.cpDisplayEnableScreenSaver = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.cpDisplay = new System.Windows.Forms.TabPage();
            this.panelDisplay = new System.Windows.Forms.Panel();
            this.cpKeyboard = new System.Windows.Forms.TabPage();
            this.panelKeyboard = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cpKeyboardRate = new System.Windows.Forms.TrackBar();
            this.cpKeyboardDelay = new System.Windows.Forms.TrackBar();
            this.cpKeyboardEnableNumlock = new System.Windows.Forms.CheckBox();
            this.cpKeyboardChangeState = new System.Windows.Forms.CheckBox();
            this.cpKeyboardChangeKeyboard = new System.Windows.Forms.CheckBox();
            this.cpDevice = new System.Windows.Forms.TabPage();
            this.panelDevice = new System.Windows.Forms.Panel();
            this.labelTemplateTip1 = new System.Windows.Forms.Label();
            this.cpDeviceDescriptionLabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cpDeviceDescription = new System.Windows.Forms.TextBox();
            this.cpDeviceGroup = new System.Windows.Forms.TextBox();
            this.cpDeviceName = new System.Windows.Forms.TextBox();
            this.cpDeviceReset = new System.Windows.Forms.CheckBox();
            this.cpDeviceSupport = new System.Windows.Forms.TabPage();
            this.panelDeviceSup = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cpDeviceSupportUSBPrinter = new System.Windows.Forms.CheckBox();
            this.cpDeviceSupportUSBHID = new System.Windows.Forms.CheckBox();
            this.cpDeviceSupportUSBStoage = new System.Windows.Forms.CheckBox();
            this.cpMouse = new System.Windows.Forms.TabPage();
            this.panelMouse = new System.Windows.Forms.Panel();
            this.cpMouseLeft = new System.Windows.Forms.RadioButton();
            this.cpMouseRight = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cpMousePrecision = new System.Windows.Forms.TrackBar();
            this.cpMouseSpeed = new System.Windows.Forms.TrackBar();
            this.label45 = new System.Windows.Forms.Label();
            this.cpMouseChangeSpeed = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cpNetwork = new System.Windows.Forms.TabPage();
            this.panelNetwork = new System.Windows.Forms.Panel();
            this.cpNetworkDHCP = new System.Windows.Forms.CheckBox();
            this.NetNetworkGroup = new System.Windows.Forms.GroupBox();
            this.cpNetworkGateway = new System.Windows.Forms.TextBox();
            this.cpNetworkIP = new System.Windows.Forms.TextBox();
            this.cpNetworkMask = new System.Windows.Forms.TextBox();
            this.labelTemplateTip2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cpNDS = new System.Windows.Forms.TabPage();
            this.panelDNS = new System.Windows.Forms.Panel();
            this.cpDNSGetWins = new System.Windows.Forms.CheckBox();
            this.DnsWinsGroup = new System.Windows.Forms.GroupBox();
            this.cpDNSSecondaryWins = new System.Windows.Forms.TextBox();
            this.cpDNSPrimaryWins = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cpDNSGetDNS = new System.Windows.Forms.CheckBox();
            this.DnsDHCPGroup = new System.Windows.Forms.GroupBox();
            this.cpDNSSecondaryDNS = new System.Windows.Forms.TextBox();
            this.cpDNSprimaryDNS = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cpRegional = new System.Windows.Forms.TabPage();
            this.panelRegional = new System.Windows.Forms.Panel();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.cpRegionalKeyboardLayout = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioLxWes = new System.Windows.Forms.RadioButton();
            this.radioCE = new System.Windows.Forms.RadioButton();
            this.cpRegionaldaylight = new System.Windows.Forms.CheckBox();
            this.cpRegionalTimeZone = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cpRemoteManage = new System.Windows.Forms.TabPage();
            this.panelRemoteManage = new System.Windows.Forms.Panel();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cpRMNeedPassword = new System.Windows.Forms.CheckBox();
            this.cpRMConfirm = new System.Windows.Forms.TextBox();
            this.cpRMPassword = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.cpRMIP = new System.Windows.Forms.TextBox();
            this.cpRMInterval = new System.Windows.Forms.NumericUpDown();
            this.cpRMUDPPort = new System.Windows.Forms.TextBox();
            this.cpRMTCPPort = new System.Windows.Forms.TextBox();
            this.cpRMAlwaysTCP = new System.Windows.Forms.CheckBox();
            this.cpRMPollingServer = new System.Windows.Forms.CheckBox();
            this.cpRMSpecifyIP = new System.Windows.Forms.RadioButton();
            this.cpRMObtainDHCP = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cpSecurity = new System.Windows.Forms.TabPage();
            this.panelSecurity = new System.Windows.Forms.Panel();
            this.gupWESAdminPassword = new System.Windows.Forms.GroupBox();
            this.cpSecurityResetEWF = new System.Windows.Forms.CheckBox();
            this.cpSecurityEWFCofirm = new System.Windows.Forms.TextBox();
            this.cpSecurityEWFPassword = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.gupSecurityAdminProp = new System.Windows.Forms.GroupBox();
            this.cpSecurityLXHideTab = new System.Windows.Forms.CheckBox();
            this.cpSecurityLXHideAppTab = new System.Windows.Forms.CheckBox();
            this.cpSecurityLXChangePassword = new System.Windows.Forms.CheckBox();
            this.cpSecurityLXConfirm = new System.Windows.Forms.TextBox();
            this.cpSecurityLXPassword = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cpVNC = new System.Windows.Forms.TabPage();
            this.panelVNC = new System.Windows.Forms.Panel();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.cpVNCEnable = new System.Windows.Forms.CheckBox();
            this.cpVNCConfirm = new System.Windows.Forms.TextBox();
            this.cpVNCPassword = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cpSound = new System.Windows.Forms.TabPage();
            this.panelSound = new System.Windows.Forms.Panel();
            this.gupSoundOptionCE = new System.Windows.Forms.GroupBox();
            this.cpSoundKeySoft = new System.Windows.Forms.RadioButton();
            this.cpSoundKeyLoud = new System.Windows.Forms.RadioButton();
            this.cpSoundEvents = new System.Windows.Forms.CheckBox();
            this.cpSoundKey = new System.Windows.Forms.CheckBox();
            this.cpSoundNotifications = new System.Windows.Forms.CheckBox();
            this.cpSoundApplications = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.cpSoundMIC = new System.Windows.Forms.TrackBar();
            this.cpSoundMaster = new System.Windows.Forms.TrackBar();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.cpUserInterface = new System.Windows.Forms.TabPage();
            this.panelUserInterface = new System.Windows.Forms.Panel();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.cpUserInterfaceDestop = new System.Windows.Forms.RadioButton();
            this.cpUserInterfaceWBT = new System.Windows.Forms.RadioButton();
            this.cpMisc = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.cpCitrix = new System.Windows.Forms.TabPage();
            this.gupCitrix = new System.Windows.Forms.GroupBox();
            this.cpCitrixDoNothing = new System.Windows.Forms.RadioButton();
            this.cpCitrixConnectAuto = new System.Windows.Forms.RadioButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.cpGeneral1 = new System.Windows.Forms.ColumnHeader();
            this.cpNetwork1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gupDisplayArea.SuspendLayout();
            this.gupDisplayColors.SuspendLayout();
            this.gupDisplayScreenSaver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpDisplayScreenServerWaitTime)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.cpDisplay.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            this.cpKeyboard.SuspendLayout();
            this.panelKeyboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpKeyboardRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpKeyboardDelay)).BeginInit();
            this.cpDevice.SuspendLayout();
            this.panelDevice.SuspendLayout();
            this.cpDeviceSupport.SuspendLayout();
            this.panelDeviceSup.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.cpMouse.SuspendLayout();
            this.panelMouse.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpMousePrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpMouseSpeed)).BeginInit();
            this.cpNetwork.SuspendLayout();
            this.panelNetwork.SuspendLayout();
            this.NetNetworkGroup.SuspendLayout();
            this.cpNDS.SuspendLayout();
            this.panelDNS.SuspendLayout();
            this.DnsWinsGroup.SuspendLayout();
            this.DnsDHCPGroup.SuspendLayout();
            this.cpRegional.SuspendLayout();
            this.panelRegional.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.cpRemoteManage.SuspendLayout();
            this.panelRemoteManage.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpRMInterval)).BeginInit();
            this.cpSecurity.SuspendLayout();
            this.panelSecurity.SuspendLayout();
            this.gupWESAdminPassword.SuspendLayout();
            this.gupSecurityAdminProp.SuspendLayout();
            this.cpVNC.SuspendLayout();
            this.panelVNC.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.cpSound.SuspendLayout();
            this.panelSound.SuspendLayout();
            this.gupSoundOptionCE.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpSoundMIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpSoundMaster)).BeginInit();
            this.cpUserInterface.SuspendLayout();
            this.panelUserInterface.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.cpMisc.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.cpCitrix.SuspendLayout();
            this.gupCitrix.SuspendLayout();
            this.SuspendLayout();
            // 
            // gupDisplayArea
            // 
            this.gupDisplayArea.Controls.Add(this.cpDisplayResAuto);
            this.gupDisplayArea.Controls.Add(this.cpDisplayFreq);
            this.gupDisplayArea.Controls.Add(this.cpDisplayRes);
            this.gupDisplayArea.Controls.Add(this.cpDisplayVGADVI);
            this.gupDisplayArea.Controls.Add(this.cpDisplayDVI);
            this.gupDisplayArea.Controls.Add(this.cpDisplayVGA);
            this.gupDisplayArea.Controls.Add(this.label1);
            this.gupDisplayArea.Location = new System.Drawing.Point(20, 20);
            this.gupDisplayArea.Name = "gupDisplayArea";
            this.gupDisplayArea.Size = new System.Drawing.Size(482, 128);
            this.gupDisplayArea.TabIndex = 0;
            this.gupDisplayArea.TabStop = false;
            this.gupDisplayArea.Text = "Desktop Area";
            this.gupDisplayArea.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // cpDisplayResAuto
            // 
            this.cpDisplayResAuto.AutoSize = true;
            this.cpDisplayResAuto.Location = new System.Drawing.Point(105, 99);
            this.cpDisplayResAuto.Name = "cpDisplayResAuto";
            this.cpDisplayResAuto.Size = new System.Drawing.Size(79, 16);
            this.cpDisplayResAuto.TabIndex = 5;
            this.cpDisplayResAuto.Text = "Auto Detect";
            this.cpDisplayResAuto.UseVisualStyleBackColor = true;
            this.cpDisplayResAuto.CheckedChanged += new System.EventHandler(this.cpDisplayResAuto_CheckedChanged);
            // 
            // cpDisplayFreq
            // 
            this.cpDisplayFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpDisplayFreq.FormattingEnabled = true;
            this.cpDisplayFreq.Location = new System.Drawing.Point(205, 95);
            this.cpDisplayFreq.Name = "cpDisplayFreq";
            this.cpDisplayFreq.Size = new System.Drawing.Size(211, 20);
            this.cpDisplayFreq.TabIndex = 6;
            this.cpDisplayFreq.Visible = false;
            // 
            // cpDisplayRes
            // 
            this.cpDisplayRes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpDisplayRes.FormattingEnabled = true;
            this.cpDisplayRes.Location = new System.Drawing.Point(105, 28);
            this.cpDisplayRes.Name = "cpDisplayRes";
            this.cpDisplayRes.Size = new System.Drawing.Size(211, 20);
            this.cpDisplayRes.TabIndex = 1;
            this.cpDisplayRes.SelectedIndexChanged += new System.EventHandler(this.cpDisplayRes_SelectedIndexChanged);
            // 
            // cpDisplayVGADVI
            // 
            this.cpDisplayVGADVI.AutoSize = true;
            this.cpDisplayVGADVI.Location = new System.Drawing.Point(243, 65);
            this.cpDisplayVGADVI.Name = "cpDisplayVGADVI";
            this.cpDisplayVGADVI.Size = new System.Drawing.Size(73, 16);
            this.cpDisplayVGADVI.TabIndex = 4;
            this.cpDisplayVGADVI.Text = "VGA+DVI";
            this.cpDisplayVGADVI.UseVisualStyleBackColor = true;
            this.cpDisplayVGADVI.CheckedChanged += new System.EventHandler(this.cpDisplayVGADVI_CheckedChanged);
            // 
            // cpDisplayDVI
            // 
            this.cpDisplayDVI.AutoSize = true;
            this.cpDisplayDVI.Location = new System.Drawing.Point(179, 65);
            this.cpDisplayDVI.Name = "cpDisplayDVI";
            this.cpDisplayDVI.Size = new System.Drawing.Size(43, 16);
            this.cpDisplayDVI.TabIndex = 3;
            this.cpDisplayDVI.Text = "DVI";
            this.cpDisplayDVI.UseVisualStyleBackColor = true;
            this.cpDisplayDVI.CheckedChanged += new System.EventHandler(this.cpDisplayVGADVI_CheckedChanged);
            // 
            // cpDisplayVGA
            // 
            this.cpDisplayVGA.AutoSize = true;
            this.cpDisplayVGA.Checked = true;
            this.cpDisplayVGA.Location = new System.Drawing.Point(105, 65);
            this.cpDisplayVGA.Name = "cpDisplayVGA";
            this.cpDisplayVGA.Size = new System.Drawing.Size(47, 16);
            this.cpDisplayVGA.TabIndex = 2;
            this.cpDisplayVGA.TabStop = true;
            this.cpDisplayVGA.Text = "VGA";
            this.cpDisplayVGA.UseVisualStyleBackColor = true;
            this.cpDisplayVGA.CheckedChanged += new System.EventHandler(this.cpDisplayVGA_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Resolution";
            // 
            // gupDisplayColors
            // 
            this.gupDisplayColors.Controls.Add(this.cpDisplayColor);
            this.gupDisplayColors.Location = new System.Drawing.Point(20, 165);
            this.gupDisplayColors.Name = "gupDisplayColors";
            this.gupDisplayColors.Size = new System.Drawing.Size(482, 80);
            this.gupDisplayColors.TabIndex = 1;
            this.gupDisplayColors.TabStop = false;
            this.gupDisplayColors.Text = "Colors";
            // 
            // cpDisplayColor
            // 
            this.cpDisplayColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpDisplayColor.FormattingEnabled = true;
            this.cpDisplayColor.Location = new System.Drawing.Point(30, 33);
            this.cpDisplayColor.Name = "cpDisplayColor";
            this.cpDisplayColor.Size = new System.Drawing.Size(296, 20);
            this.cpDisplayColor.TabIndex = 0;
            // 
            // gupDisplayScreenSaver
            // 
            this.gupDisplayScreenSaver.Controls.Add(this.labelScreenSaverPasswordConfirm);
            this.gupDisplayScreenSaver.Controls.Add(this.labelScreenSaverPassword);
            this.gupDisplayScreenSaver.Controls.Add(this.ScreenSaverPasswordConfirm);
            this.gupDisplayScreenSaver.Controls.Add(this.ScreenSaverPassword);
            this.gupDisplayScreenSaver.Controls.Add(this.chkScreenSaverSecure);
            this.gupDisplayScreenSaver.Controls.Add(this.cpDisplayScreenServerWaitTime);
            this.gupDisplayScreenSaver.Controls.Add(this.cpDisplayALTCTRLL);
            this.gupDisplayScreenSaver.Controls.Add(this.cpDisplayEnableScreenSaver);
            this.gupDisplayScreenSaver.Controls.Add(this.label3);
            this.gupDisplayScreenSaver.Controls.Add(this.label2);
            this.gupDisplayScreenSaver.Location = new System.Drawing.Point(20, 263);
            this.gupDisplayScreenSaver.Name = "gupDisplayScreenSaver";
            this.gupDisplayScreenSaver.Size = new System.Drawing.Size(482, 151);
            this.gupDisplayScreenSaver.TabIndex = 2;
            this.gupDisplayScreenSaver.TabStop = false;
            this.gupDisplayScreenSaver.Text = "Screen Saver";
            // 
            // labelScreenSaverPasswordConfirm
            // 
            this.labelScreenSaverPasswordConfirm.AutoSize = true;
            this.labelScreenSaverPasswordConfirm.Location = new System.Drawing.Point(68, 97);
            this.labelScreenSaverPasswordConfirm.Name = "labelScreenSaverPasswordConfirm";
            this.labelScreenSaverPasswordConfirm.Size = new System.Drawing.Size(45, 12);
            this.labelScreenSaverPasswordConfirm.TabIndex = 7;
            this.labelScreenSaverPasswordConfirm.Text = "Confirm";
            this.labelScreenSaverPasswordConfirm.Visible = false;
            // 
            // labelScreenSaverPassword
            // 
            this.labelScreenSaverPassword.AutoSize = true;
            this.labelScreenSaverPassword.Location = new System.Drawing.Point(68, 69);
            this.labelScreenSaverPassword.Name = "labelScreenSaverPassword";
            this.labelScreenSaverPassword.Size = new System.Drawing.Size(48, 12);
            this.labelScreenSaverPassword.TabIndex = 5;
            this.labelScreenSaverPassword.Text = "Password";
            this.labelScreenSaverPassword.Visible = false;
            // 
            // ScreenSaverPasswordConfirm
            // 
            this.ScreenSaverPasswordConfirm.Location = new System.Drawing.Point(122, 94);
            this.ScreenSaverPasswordConfirm.Name = "ScreenSaverPasswordConfirm";
            this.ScreenSaverPasswordConfirm.PasswordChar = '*';
            this.ScreenSaverPasswordConfirm.Size = new System.Drawing.Size(100, 22);
            this.ScreenSaverPasswordConfirm.TabIndex = 8;
            this.ScreenSaverPasswordConfirm.Visible = false;
            // 
            // ScreenSaverPassword
            // 
            this.ScreenSaverPassword.Location = new System.Drawing.Point(122, 66);
            this.ScreenSaverPassword.Name = "ScreenSaverPassword";
            this.ScreenSaverPassword.PasswordChar = '*';
            this.ScreenSaverPassword.Size = new System.Drawing.Size(100, 22);
            this.ScreenSaverPassword.TabIndex = 6;
            this.ScreenSaverPassword.Visible = false;
            // 
            // chkScreenSaverSecure
            // 
            this.chkScreenSaverSecure.AutoSize = true;
            this.chkScreenSaverSecure.Location = new System.Drawing.Point(48, 45);
            this.chkScreenSaverSecure.Name = "chkScreenSaverSecure";
            this.chkScreenSaverSecure.Size = new System.Drawing.Size(136, 16);
            this.chkScreenSaverSecure.TabIndex = 4;
            this.chkScreenSaverSecure.Text = "Enable Secure Password";
            this.chkScreenSaverSecure.UseVisualStyleBackColor = true;
            this.chkScreenSaverSecure.Visible = false;
            this.chkScreenSaverSecure.CheckedChanged += new System.EventHandler(this.chkScreenSaverSecure_CheckedChanged);
            // 
            // cpDisplayScreenServerWaitTime
            // 
            this.cpDisplayScreenServerWaitTime.Location = new System.Drawing.Point(272, 18);
            this.cpDisplayScreenServerWaitTime.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.cpDisplayScreenServerWaitTime.Name = "cpDisplayScreenServerWaitTime";
            this.cpDisplayScreenServerWaitTime.Size = new System.Drawing.Size(54, 22);
            this.cpDisplayScreenServerWaitTime.TabIndex = 2;
            this.cpDisplayScreenServerWaitTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cpDisplayALTCTRLL
            // 
            this.cpDisplayALTCTRLL.AutoSize = true;
            this.cpDisplayALTCTRLL.Location = new System.Drawing.Point(30, 124);
            this.cpDisplayALTCTRLL.Name = "cpDisplayALTCTRLL";
            this.cpDisplayALTCTRLL.Size = new System.Drawing.Size(302, 16);
            this.cpDisplayALTCTRLL.TabIndex = 9;
            this.cpDisplayALTCTRLL.Text = "(NoMsg)Enter Ctrl + ALT + L Turn ON / OFF Screen Saver";
            this.cpDisplayALTCTRLL.UseVisualStyleBackColor = true;
            this.cpDisplayALTCTRLL.Visible = false;
            // 
            // cpDisplayEnableScreenSaver
            // 
            this.cpDisplayEnableScreenSaver.AutoSize = true;
            this.cpDisplayEnableScreenSaver.Location = new System.Drawing.Point(30, 21);
            this.cpDisplayEnableScreenSaver.Name = "cpDisplayEnableScreenSaver";
            this.cpDisplayEnableScreenSaver.Size = new System.Drawing.Size(119, 16);
            this.cpDisplayEnableScreenSaver.TabIndex = 0;
            this.cpDisplayEnableScreenSaver.Text = "Enable Screen Saver";
            this.cpDisplayEnableScreenSaver.UseVisualStyleBackColor = true;
            this.cpDisplayEnableScreenSaver.CheckedChanged += new System.EventHandler(this.cpDisplayEnableScreenSaver_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(341, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "minutes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(239, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Wait";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.cpDisplay);
            this.tabControl1.Controls.Add(this.cpKeyboard);
            this.tabControl1.Controls.Add(this.cpDevice);
            this.tabControl1.Controls.Add(this.cpDeviceSupport);
            this.tabControl1.Controls.Add(this.cpMouse);
            this.tabControl1.Controls.Add(this.cpNetwork);
            this.tabControl1.Controls.Add(this.cpNDS);
            this.tabControl1.Controls.Add(this.cpRegional);
            this.tabControl1.Controls.Add(this.cpRemoteManage);
            this.tabControl1.Controls.Add(this.cpSecurity);
            this.tabControl1.Controls.Add(this.cpVNC);
            this.tabControl1.Controls.Add(this.cpSound);
            this.tabControl1.Controls.Add(this.cpUserInterface);
            this.tabControl1.Controls.Add(this.cpMisc);
            this.tabControl1.Controls.Add(this.cpCitrix);
            this.tabControl1.Location = new System.Drawing.Point(114, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(572, 554);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientControlPanel_KeyDown);
            // 
            // cpDisplay
            // 
            this.cpDisplay.Controls.Add(this.panelDisplay);
            this.cpDisplay.Location = new System.Drawing.Point(4, 22);
            this.cpDisplay.Name = "cpDisplay";
            this.cpDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.cpDisplay.Size = new System.Drawing.Size(564, 528);
            this.cpDisplay.TabIndex = 0;
            this.cpDisplay.Text = "Display";
            this.cpDisplay.UseVisualStyleBackColor = true;
            // 
            // panelDisplay
            // 
            this.panelDisplay.Controls.Add(this.gupDisplayScreenSaver);
            this.panelDisplay.Controls.Add(this.gupDisplayColors);
            this.panelDisplay.Controls.Add(this.gupDisplayArea);
            this.panelDisplay.Location = new System.Drawing.Point(6, 6);
            this.panelDisplay.Name = "panelDisplay";
            this.panelDisplay.Size = new System.Drawing.Size(540, 464);
            this.panelDisplay.TabIndex = 0;
            // 
            // cpKeyboard
            // 
            this.cpKeyboard.Controls.Add(this.panelKeyboard);
            this.cpKeyboard.Location = new System.Drawing.Point(4, 22);
            this.cpKeyboard.Name = "cpKeyboard";
            this.cpKeyboard.Padding = new System.Windows.Forms.Padding(3);
            this.cpKeyboard.Size = new System.Drawing.Size(564, 528);
            this.cpKeyboard.TabIndex = 1;
            this.cpKeyboard.Text = "Keyboard";
            this.cpKeyboard.UseVisualStyleBackColor = true;
            // 
            // panelKeyboard
            // 
            this.panelKeyboard.Controls.Add(this.label9);
            this.panelKeyboard.Controls.Add(this.label6);
            this.panelKeyboard.Controls.Add(this.label8);
            this.panelKeyboard.Controls.Add(this.label5);
            this.panelKeyboard.Controls.Add(this.label4);
            this.panelKeyboard.Controls.Add(this.label7);
            this.panelKeyboard.Controls.Add(this.cpKeyboardRate);
            this.panelKeyboard.Controls.Add(this.cpKeyboardDelay);
            this.panelKeyboard.Controls.Add(this.cpKeyboardEnableNumlock);
            this.panelKeyboard.Controls.Add(this.cpKeyboardChangeState);
            this.panelKeyboard.Controls.Add(this.cpKeyboardChangeKeyboard);
            this.panelKeyboard.Location = new System.Drawing.Point(6, 6);
            this.panelKeyboard.Name = "panelKeyboard";
            this.panelKeyboard.Size = new System.Drawing.Size(540, 464);
            this.panelKeyboard.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(377, 194);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "Fast";
            this.label9.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(88, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "Short";
            this.label6.Click += new System.EventHandler(this.label5_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(88, 194);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "Slow";
            this.label8.Click += new System.EventHandler(this.label5_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(370, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "Long";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(85, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "Repeat Rate:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(82, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "Repeat Delay:";
            // 
            // cpKeyboardRate
            // 
            this.cpKeyboardRate.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cpKeyboardRate.Enabled = false;
            this.cpKeyboardRate.LargeChange = 1;
            this.cpKeyboardRate.Location = new System.Drawing.Point(87, 214);
            this.cpKeyboardRate.Maximum = 110;
            this.cpKeyboardRate.Minimum = 1;
            this.cpKeyboardRate.Name = "cpKeyboardRate";
            this.cpKeyboardRate.Size = new System.Drawing.Size(320, 45);
            this.cpKeyboardRate.TabIndex = 8;
            this.cpKeyboardRate.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.cpKeyboardRate.Value = 1;
            // 
            // cpKeyboardDelay
            // 
            this.cpKeyboardDelay.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cpKeyboardDelay.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cpKeyboardDelay.Enabled = false;
            this.cpKeyboardDelay.LargeChange = 1;
            this.cpKeyboardDelay.Location = new System.Drawing.Point(87, 90);
            this.cpKeyboardDelay.Maximum = 1100;
            this.cpKeyboardDelay.Minimum = 1;
            this.cpKeyboardDelay.Name = "cpKeyboardDelay";
            this.cpKeyboardDelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cpKeyboardDelay.Size = new System.Drawing.Size(320, 45);
            this.cpKeyboardDelay.TabIndex = 4;
            this.cpKeyboardDelay.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.cpKeyboardDelay.Value = 1;
            // 
            // cpKeyboardEnableNumlock
            // 
            this.cpKeyboardEnableNumlock.AutoSize = true;
            this.cpKeyboardEnableNumlock.Location = new System.Drawing.Point(50, 319);
            this.cpKeyboardEnableNumlock.Name = "cpKeyboardEnableNumlock";
            this.cpKeyboardEnableNumlock.Size = new System.Drawing.Size(153, 16);
            this.cpKeyboardEnableNumlock.TabIndex = 10;
            this.cpKeyboardEnableNumlock.Text = "Enable Numlock on Startup";
            this.cpKeyboardEnableNumlock.UseVisualStyleBackColor = true;
            // 
            // cpKeyboardChangeState
            // 
            this.cpKeyboardChangeState.AutoSize = true;
            this.cpKeyboardChangeState.Location = new System.Drawing.Point(20, 297);
            this.cpKeyboardChangeState.Name = "cpKeyboardChangeState";
            this.cpKeyboardChangeState.Size = new System.Drawing.Size(159, 16);
            this.cpKeyboardChangeState.TabIndex = 9;
            this.cpKeyboardChangeState.Text = "Change keyboard initial state";
            this.cpKeyboardChangeState.UseVisualStyleBackColor = true;
            this.cpKeyboardChangeState.CheckedChanged += new System.EventHandler(this.cpKeyboardChangeState_CheckedChanged);
            // 
            // cpKeyboardChangeKeyboard
            // 
            this.cpKeyboardChangeKeyboard.AutoSize = true;
            this.cpKeyboardChangeKeyboard.Location = new System.Drawing.Point(20, 20);
            this.cpKeyboardChangeKeyboard.Name = "cpKeyboardChangeKeyboard";
            this.cpKeyboardChangeKeyboard.Size = new System.Drawing.Size(183, 16);
            this.cpKeyboardChangeKeyboard.TabIndex = 0;
            this.cpKeyboardChangeKeyboard.Text = "Change keyboard character repeat";
            this.cpKeyboardChangeKeyboard.UseVisualStyleBackColor = true;
            this.cpKeyboardChangeKeyboard.CheckedChanged += new System.EventHandler(this.cpKeyboardChangeKeyboard_CheckedChanged);
            // 
            // cpDevice
            // 
            this.cpDevice.Controls.Add(this.panelDevice);
            this.cpDevice.Location = new System.Drawing.Point(4, 22);
            this.cpDevice.Name = "cpDevice";
            this.cpDevice.Padding = new System.Windows.Forms.Padding(3);
            this.cpDevice.Size = new System.Drawing.Size(564, 528);
            this.cpDevice.TabIndex = 2;
            this.cpDevice.Text = "Device";
            this.cpDevice.UseVisualStyleBackColor = true;
            // 
            // panelDevice
            // 
            this.panelDevice.Controls.Add(this.labelTemplateTip1);
            this.panelDevice.Controls.Add(this.cpDeviceDescriptionLabel);
            this.panelDevice.Controls.Add(this.label11);
            this.panelDevice.Controls.Add(this.label10);
            this.panelDevice.Controls.Add(this.cpDeviceDescription);
            this.panelDevice.Controls.Add(this.cpDeviceGroup);
            this.panelDevice.Controls.Add(this.cpDeviceName);
            this.panelDevice.Controls.Add(this.cpDeviceReset);
            this.panelDevice.Location = new System.Drawing.Point(6, 3);
            this.panelDevice.Name = "panelDevice";
            this.panelDevice.Size = new System.Drawing.Size(540, 464);
            this.panelDevice.TabIndex = 2;
            // 
            // labelTemplateTip1
            // 
            this.labelTemplateTip1.AutoSize = true;
            this.labelTemplateTip1.ForeColor = System.Drawing.Color.Red;
            this.labelTemplateTip1.Location = new System.Drawing.Point(58, 136);
            this.labelTemplateTip1.Name = "labelTemplateTip1";
            this.labelTemplateTip1.Size = new System.Drawing.Size(241, 12);
            this.labelTemplateTip1.TabIndex = 3;
            this.labelTemplateTip1.Text = "The field can\'t be modified under model Template.";
            // 
            // cpDeviceDescriptionLabel
            // 
            this.cpDeviceDescriptionLabel.AutoSize = true;
            this.cpDeviceDescriptionLabel.Location = new System.Drawing.Point(58, 239);
            this.cpDeviceDescriptionLabel.Name = "cpDeviceDescriptionLabel";
            this.cpDeviceDescriptionLabel.Size = new System.Drawing.Size(106, 12);
            this.cpDeviceDescriptionLabel.TabIndex = 6;
            this.cpDeviceDescriptionLabel.Text = "Terminal Description:";
            this.cpDeviceDescriptionLabel.Click += new System.EventHandler(this.cpDeviceDescriptionLabel_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(58, 171);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "Terminal Group:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(58, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "Terminal Name:";
            // 
            // cpDeviceDescription
            // 
            this.cpDeviceDescription.Location = new System.Drawing.Point(60, 254);
            this.cpDeviceDescription.Name = "cpDeviceDescription";
            this.cpDeviceDescription.Size = new System.Drawing.Size(264, 22);
            this.cpDeviceDescription.TabIndex = 7;
            this.cpDeviceDescription.Click += new System.EventHandler(this.CommTextChange);
            this.cpDeviceDescription.TextChanged += new System.EventHandler(this.cpDeviceDescription_TextChanged);
            this.cpDeviceDescription.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpDeviceGroup
            // 
            this.cpDeviceGroup.Location = new System.Drawing.Point(58, 186);
            this.cpDeviceGroup.Name = "cpDeviceGroup";
            this.cpDeviceGroup.Size = new System.Drawing.Size(264, 22);
            this.cpDeviceGroup.TabIndex = 5;
            // 
            // cpDeviceName
            // 
            this.cpDeviceName.Enabled = false;
            this.cpDeviceName.Location = new System.Drawing.Point(58, 111);
            this.cpDeviceName.Name = "cpDeviceName";
            this.cpDeviceName.Size = new System.Drawing.Size(264, 22);
            this.cpDeviceName.TabIndex = 2;
            this.cpDeviceName.Click += new System.EventHandler(this.CommTextChange);
            this.cpDeviceName.TextChanged += new System.EventHandler(this.cpDeviceName_TextChanged);
            this.cpDeviceName.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpDeviceReset
            // 
            this.cpDeviceReset.AutoSize = true;
            this.cpDeviceReset.Location = new System.Drawing.Point(60, 60);
            this.cpDeviceReset.Name = "cpDeviceReset";
            this.cpDeviceReset.Size = new System.Drawing.Size(168, 16);
            this.cpDeviceReset.TabIndex = 0;
            this.cpDeviceReset.Text = "Reset Terminal Name by MAC";
            this.cpDeviceReset.UseVisualStyleBackColor = true;
            this.cpDeviceReset.CheckedChanged += new System.EventHandler(this.cpDeviceReset_CheckedChanged);
            // 
            // cpDeviceSupport
            // 
            this.cpDeviceSupport.Controls.Add(this.panelDeviceSup);
            this.cpDeviceSupport.Location = new System.Drawing.Point(4, 22);
            this.cpDeviceSupport.Name = "cpDeviceSupport";
            this.cpDeviceSupport.Padding = new System.Windows.Forms.Padding(3);
            this.cpDeviceSupport.Size = new System.Drawing.Size(564, 528);
            this.cpDeviceSupport.TabIndex = 3;
            this.cpDeviceSupport.Text = "Device Support";
            this.cpDeviceSupport.UseVisualStyleBackColor = true;
            // 
            // panelDeviceSup
            // 
            this.panelDeviceSup.Controls.Add(this.groupBox6);
            this.panelDeviceSup.Location = new System.Drawing.Point(6, 6);
            this.panelDeviceSup.Name = "panelDeviceSup";
            this.panelDeviceSup.Size = new System.Drawing.Size(540, 464);
            this.panelDeviceSup.TabIndex = 1;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cpDeviceSupportUSBPrinter);
            this.groupBox6.Controls.Add(this.cpDeviceSupportUSBHID);
            this.groupBox6.Controls.Add(this.cpDeviceSupportUSBStoage);
            this.groupBox6.Location = new System.Drawing.Point(20, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(482, 151);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "USB Device";
            // 
            // cpDeviceSupportUSBPrinter
            // 
            this.cpDeviceSupportUSBPrinter.AutoSize = true;
            this.cpDeviceSupportUSBPrinter.Location = new System.Drawing.Point(26, 110);
            this.cpDeviceSupportUSBPrinter.Name = "cpDeviceSupportUSBPrinter";
            this.cpDeviceSupportUSBPrinter.Size = new System.Drawing.Size(120, 16);
            this.cpDeviceSupportUSBPrinter.TabIndex = 2;
            this.cpDeviceSupportUSBPrinter.Text = "Support USB Printer";
            this.cpDeviceSupportUSBPrinter.UseVisualStyleBackColor = true;
            this.cpDeviceSupportUSBPrinter.CheckedChanged += new System.EventHandler(this.cpDeviceSupportUSBPrinter_CheckedChanged);
            // 
            // cpDeviceSupportUSBHID
            // 
            this.cpDeviceSupportUSBHID.AutoSize = true;
            this.cpDeviceSupportUSBHID.Location = new System.Drawing.Point(26, 30);
            this.cpDeviceSupportUSBHID.Name = "cpDeviceSupportUSBHID";
            this.cpDeviceSupportUSBHID.Size = new System.Drawing.Size(142, 16);
            this.cpDeviceSupportUSBHID.TabIndex = 0;
            this.cpDeviceSupportUSBHID.Text = "Support USB HID device";
            this.cpDeviceSupportUSBHID.UseVisualStyleBackColor = true;
            this.cpDeviceSupportUSBHID.CheckedChanged += new System.EventHandler(this.cpDeviceSupportUSBHID_CheckedChanged);
            // 
            // cpDeviceSupportUSBStoage
            // 
            this.cpDeviceSupportUSBStoage.AutoSize = true;
            this.cpDeviceSupportUSBStoage.Location = new System.Drawing.Point(26, 69);
            this.cpDeviceSupportUSBStoage.Name = "cpDeviceSupportUSBStoage";
            this.cpDeviceSupportUSBStoage.Size = new System.Drawing.Size(180, 16);
            this.cpDeviceSupportUSBStoage.TabIndex = 1;
            this.cpDeviceSupportUSBStoage.Text = "Support USB mass storage device";
            this.cpDeviceSupportUSBStoage.UseVisualStyleBackColor = true;
            this.cpDeviceSupportUSBStoage.CheckedChanged += new System.EventHandler(this.cpDeviceSupportUSBStoage_CheckedChanged);
            // 
            // cpMouse
            // 
            this.cpMouse.Controls.Add(this.panelMouse);
            this.cpMouse.Location = new System.Drawing.Point(4, 22);
            this.cpMouse.Name = "cpMouse";
            this.cpMouse.Padding = new System.Windows.Forms.Padding(3);
            this.cpMouse.Size = new System.Drawing.Size(564, 528);
            this.cpMouse.TabIndex = 5;
            this.cpMouse.Text = "Mouse";
            this.cpMouse.UseVisualStyleBackColor = true;
            // 
            // panelMouse
            // 
            this.panelMouse.Controls.Add(this.cpMouseLeft);
            this.panelMouse.Controls.Add(this.cpMouseRight);
            this.panelMouse.Controls.Add(this.label15);
            this.panelMouse.Controls.Add(this.groupBox14);
            this.panelMouse.Location = new System.Drawing.Point(6, 6);
            this.panelMouse.Name = "panelMouse";
            this.panelMouse.Size = new System.Drawing.Size(540, 464);
            this.panelMouse.TabIndex = 2;
            // 
            // cpMouseLeft
            // 
            this.cpMouseLeft.AutoSize = true;
            this.cpMouseLeft.Location = new System.Drawing.Point(45, 76);
            this.cpMouseLeft.Name = "cpMouseLeft";
            this.cpMouseLeft.Size = new System.Drawing.Size(82, 16);
            this.cpMouseLeft.TabIndex = 2;
            this.cpMouseLeft.TabStop = true;
            this.cpMouseLeft.Text = "Left-Handed";
            this.cpMouseLeft.UseVisualStyleBackColor = true;
            // 
            // cpMouseRight
            // 
            this.cpMouseRight.AutoSize = true;
            this.cpMouseRight.Location = new System.Drawing.Point(45, 50);
            this.cpMouseRight.Name = "cpMouseRight";
            this.cpMouseRight.Size = new System.Drawing.Size(89, 16);
            this.cpMouseRight.TabIndex = 1;
            this.cpMouseRight.TabStop = true;
            this.cpMouseRight.Text = "Right-Handed";
            this.cpMouseRight.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "Mouse Orientation";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.label46);
            this.groupBox14.Controls.Add(this.cpMousePrecision);
            this.groupBox14.Controls.Add(this.cpMouseSpeed);
            this.groupBox14.Controls.Add(this.label45);
            this.groupBox14.Controls.Add(this.cpMouseChangeSpeed);
            this.groupBox14.Controls.Add(this.label44);
            this.groupBox14.Controls.Add(this.label16);
            this.groupBox14.Controls.Add(this.label14);
            this.groupBox14.Location = new System.Drawing.Point(22, 143);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(482, 194);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Pointer speed";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(39, 128);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(50, 12);
            this.label47.TabIndex = 4;
            this.label47.Text = "Precision:";
            this.label47.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(39, 62);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(66, 12);
            this.label46.TabIndex = 4;
            this.label46.Text = "Acceleration:";
            this.label46.Click += new System.EventHandler(this.label46_Click);
            // 
            // cpMousePrecision
            // 
            this.cpMousePrecision.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cpMousePrecision.Enabled = false;
            this.cpMousePrecision.LargeChange = 1;
            this.cpMousePrecision.Location = new System.Drawing.Point(94, 143);
            this.cpMousePrecision.Name = "cpMousePrecision";
            this.cpMousePrecision.Size = new System.Drawing.Size(346, 45);
            this.cpMousePrecision.TabIndex = 2;
            this.cpMousePrecision.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.cpMousePrecision.Visible = false;
            // 
            // cpMouseSpeed
            // 
            this.cpMouseSpeed.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cpMouseSpeed.Enabled = false;
            this.cpMouseSpeed.LargeChange = 1;
            this.cpMouseSpeed.Location = new System.Drawing.Point(94, 77);
            this.cpMouseSpeed.Minimum = 1;
            this.cpMouseSpeed.Name = "cpMouseSpeed";
            this.cpMouseSpeed.Size = new System.Drawing.Size(346, 45);
            this.cpMouseSpeed.TabIndex = 2;
            this.cpMouseSpeed.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.cpMouseSpeed.Value = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(447, 159);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(28, 12);
            this.label45.TabIndex = 3;
            this.label45.Text = "High";
            this.label45.Visible = false;
            // 
            // cpMouseChangeSpeed
            // 
            this.cpMouseChangeSpeed.AutoSize = true;
            this.cpMouseChangeSpeed.Location = new System.Drawing.Point(23, 30);
            this.cpMouseChangeSpeed.Name = "cpMouseChangeSpeed";
            this.cpMouseChangeSpeed.Size = new System.Drawing.Size(154, 16);
            this.cpMouseChangeSpeed.TabIndex = 0;
            this.cpMouseChangeSpeed.Text = "Change pointer move speed";
            this.cpMouseChangeSpeed.UseVisualStyleBackColor = true;
            this.cpMouseChangeSpeed.CheckedChanged += new System.EventHandler(this.cpMouseChangeSpeed_CheckedChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(63, 159);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(26, 12);
            this.label44.TabIndex = 1;
            this.label44.Text = "Low";
            this.label44.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(447, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(23, 12);
            this.label16.TabIndex = 3;
            this.label16.Text = "Fast";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(61, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "Slow";
            // 
            // cpNetwork
            // 
            this.cpNetwork.Controls.Add(this.panelNetwork);
            this.cpNetwork.Location = new System.Drawing.Point(4, 22);
            this.cpNetwork.Name = "cpNetwork";
            this.cpNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.cpNetwork.Size = new System.Drawing.Size(564, 528);
            this.cpNetwork.TabIndex = 6;
            this.cpNetwork.Text = "Network";
            this.cpNetwork.UseVisualStyleBackColor = true;
            // 
            // panelNetwork
            // 
            this.panelNetwork.Controls.Add(this.cpNetworkDHCP);
            this.panelNetwork.Controls.Add(this.NetNetworkGroup);
            this.panelNetwork.Location = new System.Drawing.Point(6, 6);
            this.panelNetwork.Name = "panelNetwork";
            this.panelNetwork.Size = new System.Drawing.Size(540, 493);
            this.panelNetwork.TabIndex = 3;
            // 
            // cpNetworkDHCP
            // 
            this.cpNetworkDHCP.AutoSize = true;
            this.cpNetworkDHCP.Location = new System.Drawing.Point(20, 20);
            this.cpNetworkDHCP.Name = "cpNetworkDHCP";
            this.cpNetworkDHCP.Size = new System.Drawing.Size(169, 16);
            this.cpNetworkDHCP.TabIndex = 0;
            this.cpNetworkDHCP.Text = "Obtain an IP address via DHCP";
            this.cpNetworkDHCP.UseVisualStyleBackColor = true;
            this.cpNetworkDHCP.CheckedChanged += new System.EventHandler(this.cpNetworkDHCP_CheckedChanged);
            // 
            // NetNetworkGroup
            // 
            this.NetNetworkGroup.Controls.Add(this.cpNetworkGateway);
            this.NetNetworkGroup.Controls.Add(this.cpNetworkIP);
            this.NetNetworkGroup.Controls.Add(this.cpNetworkMask);
            this.NetNetworkGroup.Controls.Add(this.labelTemplateTip2);
            this.NetNetworkGroup.Controls.Add(this.label18);
            this.NetNetworkGroup.Controls.Add(this.label17);
            this.NetNetworkGroup.Controls.Add(this.label19);
            this.NetNetworkGroup.Location = new System.Drawing.Point(38, 54);
            this.NetNetworkGroup.Name = "NetNetworkGroup";
            this.NetNetworkGroup.Size = new System.Drawing.Size(487, 132);
            this.NetNetworkGroup.TabIndex = 1;
            this.NetNetworkGroup.TabStop = false;
            this.NetNetworkGroup.Text = "Use the following IP address (Only availabe for single station):";
            // 
            // cpNetworkGateway
            // 
            this.cpNetworkGateway.Location = new System.Drawing.Point(90, 80);
            this.cpNetworkGateway.Name = "cpNetworkGateway";
            this.cpNetworkGateway.Size = new System.Drawing.Size(147, 22);
            this.cpNetworkGateway.TabIndex = 5;
            this.cpNetworkGateway.Click += new System.EventHandler(this.CommTextChange);
            this.cpNetworkGateway.Enter += new System.EventHandler(this.CommTextChange);
            this.cpNetworkGateway.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // cpNetworkIP
            // 
            this.cpNetworkIP.Enabled = false;
            this.cpNetworkIP.Location = new System.Drawing.Point(90, 26);
            this.cpNetworkIP.Name = "cpNetworkIP";
            this.cpNetworkIP.Size = new System.Drawing.Size(147, 22);
            this.cpNetworkIP.TabIndex = 1;
            this.cpNetworkIP.Click += new System.EventHandler(this.CommTextChange);
            this.cpNetworkIP.Enter += new System.EventHandler(this.CommTextChange);
            this.cpNetworkIP.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // cpNetworkMask
            // 
            this.cpNetworkMask.Location = new System.Drawing.Point(90, 54);
            this.cpNetworkMask.Name = "cpNetworkMask";
            this.cpNetworkMask.Size = new System.Drawing.Size(147, 22);
            this.cpNetworkMask.TabIndex = 3;
            this.cpNetworkMask.Click += new System.EventHandler(this.CommTextChange);
            this.cpNetworkMask.Enter += new System.EventHandler(this.CommTextChange);
            this.cpNetworkMask.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // labelTemplateTip2
            // 
            this.labelTemplateTip2.AutoSize = true;
            this.labelTemplateTip2.ForeColor = System.Drawing.Color.Red;
            this.labelTemplateTip2.Location = new System.Drawing.Point(243, 32);
            this.labelTemplateTip2.Name = "labelTemplateTip2";
            this.labelTemplateTip2.Size = new System.Drawing.Size(241, 12);
            this.labelTemplateTip2.TabIndex = 6;
            this.labelTemplateTip2.Text = "The field can\'t be modified under model Template.";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(14, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(58, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "IP Address:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "Gateway:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "Subnet mask:";
            // 
            // cpNDS
            // 
            this.cpNDS.Controls.Add(this.panelDNS);
            this.cpNDS.Location = new System.Drawing.Point(4, 22);
            this.cpNDS.Name = "cpNDS";
            this.cpNDS.Padding = new System.Windows.Forms.Padding(3);
            this.cpNDS.Size = new System.Drawing.Size(564, 528);
            this.cpNDS.TabIndex = 7;
            this.cpNDS.Text = "DNS";
            this.cpNDS.UseVisualStyleBackColor = true;
            // 
            // panelDNS
            // 
            this.panelDNS.Controls.Add(this.cpDNSGetWins);
            this.panelDNS.Controls.Add(this.DnsWinsGroup);
            this.panelDNS.Controls.Add(this.cpDNSGetDNS);
            this.panelDNS.Controls.Add(this.DnsDHCPGroup);
            this.panelDNS.Location = new System.Drawing.Point(6, 6);
            this.panelDNS.Name = "panelDNS";
            this.panelDNS.Size = new System.Drawing.Size(540, 464);
            this.panelDNS.TabIndex = 0;
            // 
            // cpDNSGetWins
            // 
            this.cpDNSGetWins.AutoSize = true;
            this.cpDNSGetWins.Location = new System.Drawing.Point(20, 208);
            this.cpDNSGetWins.Name = "cpDNSGetWins";
            this.cpDNSGetWins.Size = new System.Drawing.Size(242, 16);
            this.cpDNSGetWins.TabIndex = 2;
            this.cpDNSGetWins.Text = "Get WINS server addresses from DHCP server.";
            this.cpDNSGetWins.UseVisualStyleBackColor = true;
            this.cpDNSGetWins.CheckedChanged += new System.EventHandler(this.cpDNSGetWins_CheckedChanged);
            // 
            // DnsWinsGroup
            // 
            this.DnsWinsGroup.Controls.Add(this.cpDNSSecondaryWins);
            this.DnsWinsGroup.Controls.Add(this.cpDNSPrimaryWins);
            this.DnsWinsGroup.Controls.Add(this.label23);
            this.DnsWinsGroup.Controls.Add(this.label25);
            this.DnsWinsGroup.Location = new System.Drawing.Point(36, 230);
            this.DnsWinsGroup.Name = "DnsWinsGroup";
            this.DnsWinsGroup.Size = new System.Drawing.Size(482, 120);
            this.DnsWinsGroup.TabIndex = 3;
            this.DnsWinsGroup.TabStop = false;
            this.DnsWinsGroup.Text = "Use the following WINS server addresses:";
            // 
            // cpDNSSecondaryWins
            // 
            this.cpDNSSecondaryWins.Location = new System.Drawing.Point(116, 58);
            this.cpDNSSecondaryWins.Name = "cpDNSSecondaryWins";
            this.cpDNSSecondaryWins.Size = new System.Drawing.Size(147, 22);
            this.cpDNSSecondaryWins.TabIndex = 3;
            this.cpDNSSecondaryWins.Click += new System.EventHandler(this.CommTextChange);
            this.cpDNSSecondaryWins.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSSecondaryWins.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // cpDNSPrimaryWins
            // 
            this.cpDNSPrimaryWins.Location = new System.Drawing.Point(116, 30);
            this.cpDNSPrimaryWins.Name = "cpDNSPrimaryWins";
            this.cpDNSPrimaryWins.Size = new System.Drawing.Size(147, 22);
            this.cpDNSPrimaryWins.TabIndex = 1;
            this.cpDNSPrimaryWins.Click += new System.EventHandler(this.CommTextChange);
            this.cpDNSPrimaryWins.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSPrimaryWins.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 33);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "Primary WINS:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 60);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(92, 12);
            this.label25.TabIndex = 2;
            this.label25.Text = " Secondary WINS:";
            // 
            // cpDNSGetDNS
            // 
            this.cpDNSGetDNS.AutoSize = true;
            this.cpDNSGetDNS.Location = new System.Drawing.Point(20, 20);
            this.cpDNSGetDNS.Name = "cpDNSGetDNS";
            this.cpDNSGetDNS.Size = new System.Drawing.Size(235, 16);
            this.cpDNSGetDNS.TabIndex = 0;
            this.cpDNSGetDNS.Text = "Get DNS server addresses from DHCP server.";
            this.cpDNSGetDNS.UseVisualStyleBackColor = true;
            this.cpDNSGetDNS.CheckedChanged += new System.EventHandler(this.cpDNSGetDNS_CheckedChanged);
            // 
            // DnsDHCPGroup
            // 
            this.DnsDHCPGroup.Controls.Add(this.cpDNSSecondaryDNS);
            this.DnsDHCPGroup.Controls.Add(this.cpDNSprimaryDNS);
            this.DnsDHCPGroup.Controls.Add(this.label20);
            this.DnsDHCPGroup.Controls.Add(this.label22);
            this.DnsDHCPGroup.Location = new System.Drawing.Point(36, 42);
            this.DnsDHCPGroup.Name = "DnsDHCPGroup";
            this.DnsDHCPGroup.Size = new System.Drawing.Size(482, 120);
            this.DnsDHCPGroup.TabIndex = 1;
            this.DnsDHCPGroup.TabStop = false;
            this.DnsDHCPGroup.Text = "Use the following DNS server addresses:";
            // 
            // cpDNSSecondaryDNS
            // 
            this.cpDNSSecondaryDNS.Location = new System.Drawing.Point(116, 55);
            this.cpDNSSecondaryDNS.Name = "cpDNSSecondaryDNS";
            this.cpDNSSecondaryDNS.Size = new System.Drawing.Size(147, 22);
            this.cpDNSSecondaryDNS.TabIndex = 3;
            this.cpDNSSecondaryDNS.Click += new System.EventHandler(this.CommTextChange);
            this.cpDNSSecondaryDNS.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSSecondaryDNS.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // cpDNSprimaryDNS
            // 
            this.cpDNSprimaryDNS.Location = new System.Drawing.Point(116, 27);
            this.cpDNSprimaryDNS.Name = "cpDNSprimaryDNS";
            this.cpDNSprimaryDNS.Size = new System.Drawing.Size(147, 22);
            this.cpDNSprimaryDNS.TabIndex = 1;
            this.cpDNSprimaryDNS.Click += new System.EventHandler(this.CommTextChange);
            this.cpDNSprimaryDNS.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSprimaryDNS.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "Primary DNS:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 60);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(85, 12);
            this.label22.TabIndex = 2;
            this.label22.Text = " Secondary DNS:";
            // 
            // cpRegional
            // 
            this.cpRegional.Controls.Add(this.panelRegional);
            this.cpRegional.Location = new System.Drawing.Point(4, 22);
            this.cpRegional.Name = "cpRegional";
            this.cpRegional.Size = new System.Drawing.Size(564, 528);
            this.cpRegional.TabIndex = 8;
            this.cpRegional.Text = "Regional";
            this.cpRegional.UseVisualStyleBackColor = true;
            // 
            // panelRegional
            // 
            this.panelRegional.Controls.Add(this.groupBox17);
            this.panelRegional.Controls.Add(this.groupBox18);
            this.panelRegional.Location = new System.Drawing.Point(3, 3);
            this.panelRegional.Name = "panelRegional";
            this.panelRegional.Size = new System.Drawing.Size(540, 464);
            this.panelRegional.TabIndex = 1;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.cpRegionalKeyboardLayout);
            this.groupBox17.Controls.Add(this.label27);
            this.groupBox17.Location = new System.Drawing.Point(24, 158);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(482, 80);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Keyboard";
            // 
            // cpRegionalKeyboardLayout
            // 
            this.cpRegionalKeyboardLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpRegionalKeyboardLayout.FormattingEnabled = true;
            this.cpRegionalKeyboardLayout.Location = new System.Drawing.Point(30, 33);
            this.cpRegionalKeyboardLayout.Name = "cpRegionalKeyboardLayout";
            this.cpRegionalKeyboardLayout.Size = new System.Drawing.Size(296, 20);
            this.cpRegionalKeyboardLayout.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(28, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(127, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "Default Keyboard Layout:";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioLxWes);
            this.groupBox18.Controls.Add(this.radioCE);
            this.groupBox18.Controls.Add(this.cpRegionaldaylight);
            this.groupBox18.Controls.Add(this.cpRegionalTimeZone);
            this.groupBox18.Controls.Add(this.label26);
            this.groupBox18.Location = new System.Drawing.Point(20, 20);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(482, 128);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Time";
            // 
            // radioLxWes
            // 
            this.radioLxWes.AutoSize = true;
            this.radioLxWes.Location = new System.Drawing.Point(333, 46);
            this.radioLxWes.Name = "radioLxWes";
            this.radioLxWes.Size = new System.Drawing.Size(97, 16);
            this.radioLxWes.TabIndex = 3;
            this.radioLxWes.TabStop = true;
            this.radioLxWes.Text = "For Linux/WES";
            this.radioLxWes.UseVisualStyleBackColor = true;
            this.radioLxWes.CheckedChanged += new System.EventHandler(this.TimezoneReset);
            // 
            // radioCE
            // 
            this.radioCE.AutoSize = true;
            this.radioCE.Location = new System.Drawing.Point(270, 46);
            this.radioCE.Name = "radioCE";
            this.radioCE.Size = new System.Drawing.Size(57, 16);
            this.radioCE.TabIndex = 3;
            this.radioCE.TabStop = true;
            this.radioCE.Text = "For CE";
            this.radioCE.UseVisualStyleBackColor = true;
            this.radioCE.CheckedChanged += new System.EventHandler(this.TimezoneReset);
            // 
            // cpRegionaldaylight
            // 
            this.cpRegionaldaylight.AutoSize = true;
            this.cpRegionaldaylight.Location = new System.Drawing.Point(30, 91);
            this.cpRegionaldaylight.Name = "cpRegionaldaylight";
            this.cpRegionaldaylight.Size = new System.Drawing.Size(238, 16);
            this.cpRegionaldaylight.TabIndex = 2;
            this.cpRegionaldaylight.Text = "Automatically adjust clock for daylight saving";
            this.cpRegionaldaylight.UseVisualStyleBackColor = true;
            // 
            // cpRegionalTimeZone
            // 
            this.cpRegionalTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cpRegionalTimeZone.FormattingEnabled = true;
            this.cpRegionalTimeZone.Location = new System.Drawing.Point(30, 46);
            this.cpRegionalTimeZone.Name = "cpRegionalTimeZone";
            this.cpRegionalTimeZone.Size = new System.Drawing.Size(211, 20);
            this.cpRegionalTimeZone.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(28, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "Time Zone :";
            // 
            // cpRemoteManage
            // 
            this.cpRemoteManage.Controls.Add(this.panelRemoteManage);
            this.cpRemoteManage.Location = new System.Drawing.Point(4, 22);
            this.cpRemoteManage.Name = "cpRemoteManage";
            this.cpRemoteManage.Size = new System.Drawing.Size(564, 528);
            this.cpRemoteManage.TabIndex = 9;
            this.cpRemoteManage.Text = "Remote Management";
            this.cpRemoteManage.UseVisualStyleBackColor = true;
            // 
            // panelRemoteManage
            // 
            this.panelRemoteManage.Controls.Add(this.groupBox16);
            this.panelRemoteManage.Controls.Add(this.groupBox20);
            this.panelRemoteManage.Location = new System.Drawing.Point(3, 3);
            this.panelRemoteManage.Name = "panelRemoteManage";
            this.panelRemoteManage.Size = new System.Drawing.Size(540, 464);
            this.panelRemoteManage.TabIndex = 1;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cpRMNeedPassword);
            this.groupBox16.Controls.Add(this.cpRMConfirm);
            this.groupBox16.Controls.Add(this.cpRMPassword);
            this.groupBox16.Controls.Add(this.label21);
            this.groupBox16.Controls.Add(this.label24);
            this.groupBox16.Location = new System.Drawing.Point(20, 312);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(482, 130);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Remote Manager Server";
            // 
            // cpRMNeedPassword
            // 
            this.cpRMNeedPassword.AutoSize = true;
            this.cpRMNeedPassword.Location = new System.Drawing.Point(30, 21);
            this.cpRMNeedPassword.Name = "cpRMNeedPassword";
            this.cpRMNeedPassword.Size = new System.Drawing.Size(257, 16);
            this.cpRMNeedPassword.TabIndex = 0;
            this.cpRMNeedPassword.Text = "Need password for remote manager authentication";
            this.cpRMNeedPassword.UseVisualStyleBackColor = true;
            this.cpRMNeedPassword.CheckedChanged += new System.EventHandler(this.cpRMNeedPassword_CheckedChanged);
            // 
            // cpRMConfirm
            // 
            this.cpRMConfirm.Location = new System.Drawing.Point(126, 77);
            this.cpRMConfirm.Name = "cpRMConfirm";
            this.cpRMConfirm.PasswordChar = '*';
            this.cpRMConfirm.Size = new System.Drawing.Size(112, 22);
            this.cpRMConfirm.TabIndex = 4;
            this.cpRMConfirm.Click += new System.EventHandler(this.CommTextChange);
            this.cpRMConfirm.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpRMPassword
            // 
            this.cpRMPassword.Location = new System.Drawing.Point(126, 48);
            this.cpRMPassword.Name = "cpRMPassword";
            this.cpRMPassword.PasswordChar = '*';
            this.cpRMPassword.Size = new System.Drawing.Size(112, 22);
            this.cpRMPassword.TabIndex = 2;
            this.cpRMPassword.Click += new System.EventHandler(this.CommTextChange);
            this.cpRMPassword.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(59, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(54, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "Password :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(59, 80);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 12);
            this.label24.TabIndex = 3;
            this.label24.Text = "Confirm:";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.cpRMIP);
            this.groupBox20.Controls.Add(this.cpRMInterval);
            this.groupBox20.Controls.Add(this.cpRMUDPPort);
            this.groupBox20.Controls.Add(this.cpRMTCPPort);
            this.groupBox20.Controls.Add(this.cpRMAlwaysTCP);
            this.groupBox20.Controls.Add(this.cpRMPollingServer);
            this.groupBox20.Controls.Add(this.cpRMSpecifyIP);
            this.groupBox20.Controls.Add(this.cpRMObtainDHCP);
            this.groupBox20.Controls.Add(this.label31);
            this.groupBox20.Controls.Add(this.label30);
            this.groupBox20.Controls.Add(this.label29);
            this.groupBox20.Controls.Add(this.label28);
            this.groupBox20.Location = new System.Drawing.Point(20, 20);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(482, 270);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Coonnect";
            // 
            // cpRMIP
            // 
            this.cpRMIP.Location = new System.Drawing.Point(159, 109);
            this.cpRMIP.Name = "cpRMIP";
            this.cpRMIP.Size = new System.Drawing.Size(153, 22);
            this.cpRMIP.TabIndex = 6;
            this.cpRMIP.Click += new System.EventHandler(this.CommTextChange);
            this.cpRMIP.TextChanged += new System.EventHandler(this.cpRMIP_TextChanged);
            this.cpRMIP.Enter += new System.EventHandler(this.CommTextChange);
            this.cpRMIP.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // cpRMInterval
            // 
            this.cpRMInterval.Location = new System.Drawing.Point(340, 29);
            this.cpRMInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.cpRMInterval.Name = "cpRMInterval";
            this.cpRMInterval.Size = new System.Drawing.Size(69, 22);
            this.cpRMInterval.TabIndex = 2;
            // 
            // cpRMUDPPort
            // 
            this.cpRMUDPPort.Location = new System.Drawing.Point(159, 170);
            this.cpRMUDPPort.Name = "cpRMUDPPort";
            this.cpRMUDPPort.Size = new System.Drawing.Size(64, 22);
            this.cpRMUDPPort.TabIndex = 10;
            this.cpRMUDPPort.Click += new System.EventHandler(this.CommTextChange);
            this.cpRMUDPPort.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpRMTCPPort
            // 
            this.cpRMTCPPort.Location = new System.Drawing.Point(159, 141);
            this.cpRMTCPPort.Name = "cpRMTCPPort";
            this.cpRMTCPPort.Size = new System.Drawing.Size(64, 22);
            this.cpRMTCPPort.TabIndex = 8;
            this.cpRMTCPPort.Click += new System.EventHandler(this.CommTextChange);
            this.cpRMTCPPort.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpRMAlwaysTCP
            // 
            this.cpRMAlwaysTCP.AutoSize = true;
            this.cpRMAlwaysTCP.Location = new System.Drawing.Point(30, 234);
            this.cpRMAlwaysTCP.Name = "cpRMAlwaysTCP";
            this.cpRMAlwaysTCP.Size = new System.Drawing.Size(224, 16);
            this.cpRMAlwaysTCP.TabIndex = 11;
            this.cpRMAlwaysTCP.Text = "Always using TCP mode connect to server.";
            this.cpRMAlwaysTCP.UseVisualStyleBackColor = true;
            // 
            // cpRMPollingServer
            // 
            this.cpRMPollingServer.AutoSize = true;
            this.cpRMPollingServer.Location = new System.Drawing.Point(30, 29);
            this.cpRMPollingServer.Name = "cpRMPollingServer";
            this.cpRMPollingServer.Size = new System.Drawing.Size(90, 16);
            this.cpRMPollingServer.TabIndex = 0;
            this.cpRMPollingServer.Text = "Polling Server";
            this.cpRMPollingServer.UseVisualStyleBackColor = true;
            this.cpRMPollingServer.CheckedChanged += new System.EventHandler(this.cpRMPollingServer_CheckedChanged);
            // 
            // cpRMSpecifyIP
            // 
            this.cpRMSpecifyIP.AutoSize = true;
            this.cpRMSpecifyIP.Location = new System.Drawing.Point(61, 82);
            this.cpRMSpecifyIP.Name = "cpRMSpecifyIP";
            this.cpRMSpecifyIP.Size = new System.Drawing.Size(145, 16);
            this.cpRMSpecifyIP.TabIndex = 4;
            this.cpRMSpecifyIP.Text = "Specify manager server IP";
            this.cpRMSpecifyIP.UseVisualStyleBackColor = true;
            this.cpRMSpecifyIP.CheckedChanged += new System.EventHandler(this.cpRMSpecifyIP_CheckedChanged);
            // 
            // cpRMObtainDHCP
            // 
            this.cpRMObtainDHCP.AutoSize = true;
            this.cpRMObtainDHCP.Checked = true;
            this.cpRMObtainDHCP.Location = new System.Drawing.Point(61, 60);
            this.cpRMObtainDHCP.Name = "cpRMObtainDHCP";
            this.cpRMObtainDHCP.Size = new System.Drawing.Size(191, 16);
            this.cpRMObtainDHCP.TabIndex = 3;
            this.cpRMObtainDHCP.TabStop = true;
            this.cpRMObtainDHCP.Text = "Obtain manager server IP via DHCP";
            this.cpRMObtainDHCP.UseVisualStyleBackColor = true;
            this.cpRMObtainDHCP.CheckedChanged += new System.EventHandler(this.cpRMObtainDHCP_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(92, 173);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 12);
            this.label31.TabIndex = 9;
            this.label31.Text = "UDP Port :";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(92, 144);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(54, 12);
            this.label30.TabIndex = 7;
            this.label30.Text = "TCP Port :";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(92, 112);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 12);
            this.label29.TabIndex = 5;
            this.label29.Text = "IP Address :";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(279, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 12);
            this.label28.TabIndex = 1;
            this.label28.Text = "Interval:";
            // 
            // cpSecurity
            // 
            this.cpSecurity.Controls.Add(this.panelSecurity);
            this.cpSecurity.Location = new System.Drawing.Point(4, 22);
            this.cpSecurity.Name = "cpSecurity";
            this.cpSecurity.Size = new System.Drawing.Size(564, 528);
            this.cpSecurity.TabIndex = 10;
            this.cpSecurity.Text = "Security";
            this.cpSecurity.UseVisualStyleBackColor = true;
            // 
            // panelSecurity
            // 
            this.panelSecurity.Controls.Add(this.gupWESAdminPassword);
            this.panelSecurity.Controls.Add(this.gupSecurityAdminProp);
            this.panelSecurity.Location = new System.Drawing.Point(3, 3);
            this.panelSecurity.Name = "panelSecurity";
            this.panelSecurity.Size = new System.Drawing.Size(540, 464);
            this.panelSecurity.TabIndex = 2;
            // 
            // gupWESAdminPassword
            // 
            this.gupWESAdminPassword.Controls.Add(this.cpSecurityResetEWF);
            this.gupWESAdminPassword.Controls.Add(this.cpSecurityEWFCofirm);
            this.gupWESAdminPassword.Controls.Add(this.cpSecurityEWFPassword);
            this.gupWESAdminPassword.Controls.Add(this.label34);
            this.gupWESAdminPassword.Controls.Add(this.label35);
            this.gupWESAdminPassword.Location = new System.Drawing.Point(20, 233);
            this.gupWESAdminPassword.Name = "gupWESAdminPassword";
            this.gupWESAdminPassword.Size = new System.Drawing.Size(482, 130);
            this.gupWESAdminPassword.TabIndex = 0;
            this.gupWESAdminPassword.TabStop = false;
            this.gupWESAdminPassword.Text = "Administrator Password ( XPe )";
            // 
            // cpSecurityResetEWF
            // 
            this.cpSecurityResetEWF.AutoSize = true;
            this.cpSecurityResetEWF.Location = new System.Drawing.Point(30, 30);
            this.cpSecurityResetEWF.Name = "cpSecurityResetEWF";
            this.cpSecurityResetEWF.Size = new System.Drawing.Size(192, 16);
            this.cpSecurityResetEWF.TabIndex = 0;
            this.cpSecurityResetEWF.Text = "Reset Administrator /EWF password";
            this.cpSecurityResetEWF.UseVisualStyleBackColor = true;
            this.cpSecurityResetEWF.CheckedChanged += new System.EventHandler(this.cpSecurityResetEWF_CheckedChanged);
            // 
            // cpSecurityEWFCofirm
            // 
            this.cpSecurityEWFCofirm.Location = new System.Drawing.Point(108, 82);
            this.cpSecurityEWFCofirm.Name = "cpSecurityEWFCofirm";
            this.cpSecurityEWFCofirm.PasswordChar = '*';
            this.cpSecurityEWFCofirm.Size = new System.Drawing.Size(112, 22);
            this.cpSecurityEWFCofirm.TabIndex = 4;
            this.cpSecurityEWFCofirm.Click += new System.EventHandler(this.CommTextChange);
            this.cpSecurityEWFCofirm.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpSecurityEWFPassword
            // 
            this.cpSecurityEWFPassword.Location = new System.Drawing.Point(108, 52);
            this.cpSecurityEWFPassword.Name = "cpSecurityEWFPassword";
            this.cpSecurityEWFPassword.PasswordChar = '*';
            this.cpSecurityEWFPassword.Size = new System.Drawing.Size(112, 22);
            this.cpSecurityEWFPassword.TabIndex = 2;
            this.cpSecurityEWFPassword.Click += new System.EventHandler(this.CommTextChange);
            this.cpSecurityEWFPassword.TextChanged += new System.EventHandler(this.cpSecurityEWFPassword_TextChanged);
            this.cpSecurityEWFPassword.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(41, 58);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(54, 12);
            this.label34.TabIndex = 1;
            this.label34.Text = "Password :";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(41, 87);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(48, 12);
            this.label35.TabIndex = 3;
            this.label35.Text = "Confirm:";
            // 
            // gupSecurityAdminProp
            // 
            this.gupSecurityAdminProp.Controls.Add(this.cpSecurityLXHideTab);
            this.gupSecurityAdminProp.Controls.Add(this.cpSecurityLXHideAppTab);
            this.gupSecurityAdminProp.Controls.Add(this.cpSecurityLXChangePassword);
            this.gupSecurityAdminProp.Controls.Add(this.cpSecurityLXConfirm);
            this.gupSecurityAdminProp.Controls.Add(this.cpSecurityLXPassword);
            this.gupSecurityAdminProp.Controls.Add(this.label32);
            this.gupSecurityAdminProp.Controls.Add(this.label33);
            this.gupSecurityAdminProp.Location = new System.Drawing.Point(20, 20);
            this.gupSecurityAdminProp.Name = "gupSecurityAdminProp";
            this.gupSecurityAdminProp.Size = new System.Drawing.Size(482, 191);
            this.gupSecurityAdminProp.TabIndex = 1;
            this.gupSecurityAdminProp.TabStop = false;
            this.gupSecurityAdminProp.Text = "Terminal Properties ( CE/LX)";
            // 
            // cpSecurityLXHideTab
            // 
            this.cpSecurityLXHideTab.AutoSize = true;
            this.cpSecurityLXHideTab.Location = new System.Drawing.Point(17, 27);
            this.cpSecurityLXHideTab.Name = "cpSecurityLXHideTab";
            this.cpSecurityLXHideTab.Size = new System.Drawing.Size(220, 16);
            this.cpSecurityLXHideTab.TabIndex = 0;
            this.cpSecurityLXHideTab.Text = "Hide Terminal Connection Configure Tab";
            this.cpSecurityLXHideTab.UseVisualStyleBackColor = true;
            // 
            // cpSecurityLXHideAppTab
            // 
            this.cpSecurityLXHideAppTab.AutoSize = true;
            this.cpSecurityLXHideAppTab.Location = new System.Drawing.Point(17, 49);
            this.cpSecurityLXHideAppTab.Name = "cpSecurityLXHideAppTab";
            this.cpSecurityLXHideAppTab.Size = new System.Drawing.Size(220, 16);
            this.cpSecurityLXHideAppTab.TabIndex = 0;
            this.cpSecurityLXHideAppTab.Text = "Hide Terminal Application Tab";
            this.cpSecurityLXHideAppTab.UseVisualStyleBackColor = true;
            // 
            // cpSecurityLXChangePassword
            // 
            this.cpSecurityLXChangePassword.AutoSize = true;
            this.cpSecurityLXChangePassword.Location = new System.Drawing.Point(17, 72);
            this.cpSecurityLXChangePassword.Name = "cpSecurityLXChangePassword";
            this.cpSecurityLXChangePassword.Size = new System.Drawing.Size(184, 16);
            this.cpSecurityLXChangePassword.TabIndex = 1;
            this.cpSecurityLXChangePassword.Text = "Ask Password for change property";
            this.cpSecurityLXChangePassword.UseVisualStyleBackColor = true;
            this.cpSecurityLXChangePassword.CheckedChanged += new System.EventHandler(this.cpSecurityLXChangePassword_CheckedChanged);
            // 
            // cpSecurityLXConfirm
            // 
            this.cpSecurityLXConfirm.Location = new System.Drawing.Point(108, 123);
            this.cpSecurityLXConfirm.Name = "cpSecurityLXConfirm";
            this.cpSecurityLXConfirm.PasswordChar = '*';
            this.cpSecurityLXConfirm.Size = new System.Drawing.Size(112, 22);
            this.cpSecurityLXConfirm.TabIndex = 5;
            this.cpSecurityLXConfirm.Click += new System.EventHandler(this.CommTextChange);
            this.cpSecurityLXConfirm.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpSecurityLXPassword
            // 
            this.cpSecurityLXPassword.Location = new System.Drawing.Point(108, 94);
            this.cpSecurityLXPassword.Name = "cpSecurityLXPassword";
            this.cpSecurityLXPassword.PasswordChar = '*';
            this.cpSecurityLXPassword.Size = new System.Drawing.Size(112, 22);
            this.cpSecurityLXPassword.TabIndex = 3;
            this.cpSecurityLXPassword.Click += new System.EventHandler(this.CommTextChange);
            this.cpSecurityLXPassword.TextChanged += new System.EventHandler(this.cpSecurityLXPassword_TextChanged);
            this.cpSecurityLXPassword.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(41, 97);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(54, 12);
            this.label32.TabIndex = 2;
            this.label32.Text = "Password :";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(41, 126);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 12);
            this.label33.TabIndex = 4;
            this.label33.Text = "Confirm:";
            // 
            // cpVNC
            // 
            this.cpVNC.Controls.Add(this.panelVNC);
            this.cpVNC.Location = new System.Drawing.Point(4, 22);
            this.cpVNC.Name = "cpVNC";
            this.cpVNC.Size = new System.Drawing.Size(564, 528);
            this.cpVNC.TabIndex = 11;
            this.cpVNC.Text = "VNC";
            this.cpVNC.UseVisualStyleBackColor = true;
            // 
            // panelVNC
            // 
            this.panelVNC.Controls.Add(this.groupBox22);
            this.panelVNC.Location = new System.Drawing.Point(3, 3);
            this.panelVNC.Name = "panelVNC";
            this.panelVNC.Size = new System.Drawing.Size(540, 464);
            this.panelVNC.TabIndex = 3;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.cpVNCEnable);
            this.groupBox22.Controls.Add(this.cpVNCConfirm);
            this.groupBox22.Controls.Add(this.cpVNCPassword);
            this.groupBox22.Controls.Add(this.label36);
            this.groupBox22.Controls.Add(this.label37);
            this.groupBox22.Location = new System.Drawing.Point(20, 20);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(482, 130);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Remote Shadowing Control";
            // 
            // cpVNCEnable
            // 
            this.cpVNCEnable.AutoSize = true;
            this.cpVNCEnable.Location = new System.Drawing.Point(30, 30);
            this.cpVNCEnable.Name = "cpVNCEnable";
            this.cpVNCEnable.Size = new System.Drawing.Size(211, 16);
            this.cpVNCEnable.TabIndex = 0;
            this.cpVNCEnable.Text = "Allow remote shadowing control (VNC)";
            this.cpVNCEnable.UseVisualStyleBackColor = true;
            this.cpVNCEnable.CheckedChanged += new System.EventHandler(this.cpVNCEnable_CheckedChanged);
            // 
            // cpVNCConfirm
            // 
            this.cpVNCConfirm.Location = new System.Drawing.Point(121, 81);
            this.cpVNCConfirm.Name = "cpVNCConfirm";
            this.cpVNCConfirm.PasswordChar = '*';
            this.cpVNCConfirm.Size = new System.Drawing.Size(112, 22);
            this.cpVNCConfirm.TabIndex = 4;
            this.cpVNCConfirm.Click += new System.EventHandler(this.CommTextChange);
            this.cpVNCConfirm.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpVNCPassword
            // 
            this.cpVNCPassword.Location = new System.Drawing.Point(121, 52);
            this.cpVNCPassword.Name = "cpVNCPassword";
            this.cpVNCPassword.PasswordChar = '*';
            this.cpVNCPassword.Size = new System.Drawing.Size(112, 22);
            this.cpVNCPassword.TabIndex = 2;
            this.cpVNCPassword.Click += new System.EventHandler(this.CommTextChange);
            this.cpVNCPassword.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(54, 55);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(54, 12);
            this.label36.TabIndex = 1;
            this.label36.Text = "Password :";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(54, 84);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 12);
            this.label37.TabIndex = 3;
            this.label37.Text = "Confirm:";
            // 
            // cpSound
            // 
            this.cpSound.Controls.Add(this.panelSound);
            this.cpSound.Location = new System.Drawing.Point(4, 22);
            this.cpSound.Name = "cpSound";
            this.cpSound.Size = new System.Drawing.Size(564, 528);
            this.cpSound.TabIndex = 12;
            this.cpSound.Text = "Sound";
            this.cpSound.UseVisualStyleBackColor = true;
            // 
            // panelSound
            // 
            this.panelSound.Controls.Add(this.gupSoundOptionCE);
            this.panelSound.Controls.Add(this.groupBox24);
            this.panelSound.Location = new System.Drawing.Point(3, 3);
            this.panelSound.Name = "panelSound";
            this.panelSound.Size = new System.Drawing.Size(540, 464);
            this.panelSound.TabIndex = 3;
            // 
            // gupSoundOptionCE
            // 
            this.gupSoundOptionCE.Controls.Add(this.cpSoundKeySoft);
            this.gupSoundOptionCE.Controls.Add(this.cpSoundKeyLoud);
            this.gupSoundOptionCE.Controls.Add(this.cpSoundEvents);
            this.gupSoundOptionCE.Controls.Add(this.cpSoundKey);
            this.gupSoundOptionCE.Controls.Add(this.cpSoundNotifications);
            this.gupSoundOptionCE.Controls.Add(this.cpSoundApplications);
            this.gupSoundOptionCE.Controls.Add(this.label43);
            this.gupSoundOptionCE.Controls.Add(this.label42);
            this.gupSoundOptionCE.Location = new System.Drawing.Point(20, 217);
            this.gupSoundOptionCE.Name = "gupSoundOptionCE";
            this.gupSoundOptionCE.Size = new System.Drawing.Size(482, 184);
            this.gupSoundOptionCE.TabIndex = 1;
            this.gupSoundOptionCE.TabStop = false;
            this.gupSoundOptionCE.Text = "Option  ( CE )";
            // 
            // cpSoundKeySoft
            // 
            this.cpSoundKeySoft.AutoSize = true;
            this.cpSoundKeySoft.Location = new System.Drawing.Point(200, 150);
            this.cpSoundKeySoft.Name = "cpSoundKeySoft";
            this.cpSoundKeySoft.Size = new System.Drawing.Size(42, 16);
            this.cpSoundKeySoft.TabIndex = 7;
            this.cpSoundKeySoft.Text = "Soft";
            this.cpSoundKeySoft.UseVisualStyleBackColor = true;
            // 
            // cpSoundKeyLoud
            // 
            this.cpSoundKeyLoud.AutoSize = true;
            this.cpSoundKeyLoud.Location = new System.Drawing.Point(146, 149);
            this.cpSoundKeyLoud.Name = "cpSoundKeyLoud";
            this.cpSoundKeyLoud.Size = new System.Drawing.Size(48, 16);
            this.cpSoundKeyLoud.TabIndex = 6;
            this.cpSoundKeyLoud.Text = "Loud";
            this.cpSoundKeyLoud.UseVisualStyleBackColor = true;
            // 
            // cpSoundEvents
            // 
            this.cpSoundEvents.AutoSize = true;
            this.cpSoundEvents.Location = new System.Drawing.Point(18, 49);
            this.cpSoundEvents.Name = "cpSoundEvents";
            this.cpSoundEvents.Size = new System.Drawing.Size(220, 16);
            this.cpSoundEvents.TabIndex = 1;
            this.cpSoundEvents.Text = "Events (warings, beeps and system events)";
            this.cpSoundEvents.UseVisualStyleBackColor = true;
            // 
            // cpSoundKey
            // 
            this.cpSoundKey.AutoSize = true;
            this.cpSoundKey.Location = new System.Drawing.Point(24, 150);
            this.cpSoundKey.Name = "cpSoundKey";
            this.cpSoundKey.Size = new System.Drawing.Size(75, 16);
            this.cpSoundKey.TabIndex = 5;
            this.cpSoundKey.Text = "Key clicks:";
            this.cpSoundKey.UseVisualStyleBackColor = true;
            this.cpSoundKey.CheckedChanged += new System.EventHandler(this.cpSoundKey_CheckedChanged);
            // 
            // cpSoundNotifications
            // 
            this.cpSoundNotifications.AutoSize = true;
            this.cpSoundNotifications.Location = new System.Drawing.Point(54, 93);
            this.cpSoundNotifications.Name = "cpSoundNotifications";
            this.cpSoundNotifications.Size = new System.Drawing.Size(261, 16);
            this.cpSoundNotifications.TabIndex = 3;
            this.cpSoundNotifications.Text = "Notifications (alarms, appointments and reminders)";
            this.cpSoundNotifications.UseVisualStyleBackColor = true;
            // 
            // cpSoundApplications
            // 
            this.cpSoundApplications.AutoSize = true;
            this.cpSoundApplications.Location = new System.Drawing.Point(18, 71);
            this.cpSoundApplications.Name = "cpSoundApplications";
            this.cpSoundApplications.Size = new System.Drawing.Size(267, 16);
            this.cpSoundApplications.TabIndex = 2;
            this.cpSoundApplications.Text = "Applications (program specific and all other sounds)";
            this.cpSoundApplications.UseVisualStyleBackColor = true;
            this.cpSoundApplications.CheckedChanged += new System.EventHandler(this.cpSoundApplications_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(16, 125);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(127, 12);
            this.label43.TabIndex = 4;
            this.label43.Text = "Enable clicks and taps for:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(13, 28);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(92, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "Enable sounds for:";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.cpSoundMIC);
            this.groupBox24.Controls.Add(this.cpSoundMaster);
            this.groupBox24.Controls.Add(this.label39);
            this.groupBox24.Controls.Add(this.label38);
            this.groupBox24.Controls.Add(this.label40);
            this.groupBox24.Controls.Add(this.label41);
            this.groupBox24.Location = new System.Drawing.Point(20, 20);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(482, 191);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Volume";
            // 
            // cpSoundMIC
            // 
            this.cpSoundMIC.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cpSoundMIC.Location = new System.Drawing.Point(70, 118);
            this.cpSoundMIC.Maximum = 100;
            this.cpSoundMIC.Name = "cpSoundMIC";
            this.cpSoundMIC.Size = new System.Drawing.Size(377, 45);
            this.cpSoundMIC.TabIndex = 5;
            // 
            // cpSoundMaster
            // 
            this.cpSoundMaster.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.cpSoundMaster.Location = new System.Drawing.Point(70, 52);
            this.cpSoundMaster.Maximum = 100;
            this.cpSoundMaster.Name = "cpSoundMaster";
            this.cpSoundMaster.Size = new System.Drawing.Size(377, 45);
            this.cpSoundMaster.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(408, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 12);
            this.label39.TabIndex = 2;
            this.label39.Text = "Soft";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(68, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(30, 12);
            this.label38.TabIndex = 1;
            this.label38.Text = "Loud";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(15, 56);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(39, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "Master ";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(20, 124);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(27, 12);
            this.label41.TabIndex = 4;
            this.label41.Text = "MIC";
            // 
            // cpUserInterface
            // 
            this.cpUserInterface.Controls.Add(this.panelUserInterface);
            this.cpUserInterface.Location = new System.Drawing.Point(4, 22);
            this.cpUserInterface.Name = "cpUserInterface";
            this.cpUserInterface.Size = new System.Drawing.Size(564, 528);
            this.cpUserInterface.TabIndex = 13;
            this.cpUserInterface.Text = "User Interface";
            this.cpUserInterface.UseVisualStyleBackColor = true;
            // 
            // panelUserInterface
            // 
            this.panelUserInterface.Controls.Add(this.groupBox26);
            this.panelUserInterface.Location = new System.Drawing.Point(3, 3);
            this.panelUserInterface.Name = "panelUserInterface";
            this.panelUserInterface.Size = new System.Drawing.Size(540, 464);
            this.panelUserInterface.TabIndex = 2;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.cpUserInterfaceDestop);
            this.groupBox26.Controls.Add(this.cpUserInterfaceWBT);
            this.groupBox26.Location = new System.Drawing.Point(20, 20);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(482, 98);
            this.groupBox26.TabIndex = 0;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Shell";
            // 
            // cpUserInterfaceDestop
            // 
            this.cpUserInterfaceDestop.AutoSize = true;
            this.cpUserInterfaceDestop.Location = new System.Drawing.Point(46, 60);
            this.cpUserInterfaceDestop.Name = "cpUserInterfaceDestop";
            this.cpUserInterfaceDestop.Size = new System.Drawing.Size(151, 16);
            this.cpUserInterfaceDestop.TabIndex = 1;
            this.cpUserInterfaceDestop.Text = "Windows destop style shell.";
            this.cpUserInterfaceDestop.UseVisualStyleBackColor = true;
            // 
            // cpUserInterfaceWBT
            // 
            this.cpUserInterfaceWBT.AutoSize = true;
            this.cpUserInterfaceWBT.Checked = true;
            this.cpUserInterfaceWBT.Location = new System.Drawing.Point(46, 32);
            this.cpUserInterfaceWBT.Name = "cpUserInterfaceWBT";
            this.cpUserInterfaceWBT.Size = new System.Drawing.Size(215, 16);
            this.cpUserInterfaceWBT.TabIndex = 0;
            this.cpUserInterfaceWBT.TabStop = true;
            this.cpUserInterfaceWBT.Text = "Window base terminal style (WBT) shell.";
            this.cpUserInterfaceWBT.UseVisualStyleBackColor = true;
            // 
            // cpMisc
            // 
            this.cpMisc.Controls.Add(this.panel5);
            this.cpMisc.Location = new System.Drawing.Point(4, 22);
            this.cpMisc.Name = "cpMisc";
            this.cpMisc.Padding = new System.Windows.Forms.Padding(3);
            this.cpMisc.Size = new System.Drawing.Size(564, 528);
            this.cpMisc.TabIndex = 4;
            this.cpMisc.Text = "MISC";
            this.cpMisc.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox11);
            this.panel5.Controls.Add(this.groupBox10);
            this.panel5.Controls.Add(this.groupBox4);
            this.panel5.Controls.Add(this.groupBox9);
            this.panel5.Controls.Add(this.groupBox5);
            this.panel5.Controls.Add(this.groupBox8);
            this.panel5.Controls.Add(this.groupBox7);
            this.panel5.Location = new System.Drawing.Point(6, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(540, 464);
            this.panel5.TabIndex = 1;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBox17);
            this.groupBox11.Location = new System.Drawing.Point(258, 233);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(242, 104);
            this.groupBox11.TabIndex = 5;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "NFuse Temprary Connection";
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(18, 36);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(122, 16);
            this.checkBox17.TabIndex = 0;
            this.checkBox17.Text = "Enable NFuse Switch";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox16);
            this.groupBox10.Location = new System.Drawing.Point(20, 233);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(232, 104);
            this.groupBox10.TabIndex = 4;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Switch Session";
            // 
            // checkBox16
            // 
            this.checkBox16.AutoSize = true;
            this.checkBox16.Location = new System.Drawing.Point(16, 36);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(143, 16);
            this.checkBox16.TabIndex = 0;
            this.checkBox16.Text = "ALT + Tab switch session";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.checkBox18);
            this.groupBox4.Location = new System.Drawing.Point(20, 343);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(482, 104);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Enable TKDiag";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(227, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(212, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "(Note : It is only used for self-test function. )";
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(16, 48);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(96, 16);
            this.checkBox18.TabIndex = 0;
            this.checkBox18.Text = "Enable TKDiag";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.button4);
            this.groupBox9.Controls.Add(this.checkBox15);
            this.groupBox9.Location = new System.Drawing.Point(258, 147);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(242, 80);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(24, 44);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(166, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "RM Server Configure";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.AutoSize = true;
            this.checkBox15.Location = new System.Drawing.Point(24, 21);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(119, 16);
            this.checkBox15.TabIndex = 0;
            this.checkBox15.Text = "Discover RM Server";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button3);
            this.groupBox5.Controls.Add(this.checkBox14);
            this.groupBox5.Location = new System.Drawing.Point(20, 147);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(232, 80);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(16, 43);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(174, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "ThinPrint Configure";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(16, 21);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(103, 16);
            this.checkBox14.TabIndex = 0;
            this.checkBox14.Text = "Enable ThinPrint";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox13);
            this.groupBox8.Controls.Add(this.checkBox12);
            this.groupBox8.Location = new System.Drawing.Point(258, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(242, 128);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Remote Wakeup Control";
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(18, 72);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(142, 16);
            this.checkBox13.TabIndex = 1;
            this.checkBox13.Text = "Enable Wake up on Ring";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(18, 32);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(134, 16);
            this.checkBox12.TabIndex = 0;
            this.checkBox12.Text = "Enable Wakeup on Lan";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox11);
            this.groupBox7.Location = new System.Drawing.Point(20, 20);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(232, 128);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(26, 22);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(153, 16);
            this.checkBox11.TabIndex = 0;
            this.checkBox11.Text = "Enable RM request confirm";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // cpCitrix
            // 
            this.cpCitrix.Controls.Add(this.gupCitrix);
            this.cpCitrix.Location = new System.Drawing.Point(4, 22);
            this.cpCitrix.Name = "cpCitrix";
            this.cpCitrix.Size = new System.Drawing.Size(564, 528);
            this.cpCitrix.TabIndex = 14;
            this.cpCitrix.Text = "Citrix";
            this.cpCitrix.UseVisualStyleBackColor = true;
            // 
            // gupCitrix
            // 
            this.gupCitrix.Controls.Add(this.cpCitrixDoNothing);
            this.gupCitrix.Controls.Add(this.cpCitrixConnectAuto);
            this.gupCitrix.Location = new System.Drawing.Point(20, 20);
            this.gupCitrix.Name = "gupCitrix";
            this.gupCitrix.Size = new System.Drawing.Size(476, 94);
            this.gupCitrix.TabIndex = 0;
            this.gupCitrix.TabStop = false;
            this.gupCitrix.Text = "When a device is connected while the virtual desktop is running";
            // 
            // cpCitrixDoNothing
            // 
            this.cpCitrixDoNothing.AutoSize = true;
            this.cpCitrixDoNothing.Location = new System.Drawing.Point(27, 53);
            this.cpCitrixDoNothing.Name = "cpCitrixDoNothing";
            this.cpCitrixDoNothing.Size = new System.Drawing.Size(76, 16);
            this.cpCitrixDoNothing.TabIndex = 1;
            this.cpCitrixDoNothing.TabStop = true;
            this.cpCitrixDoNothing.Text = "Do nothing";
            this.cpCitrixDoNothing.UseVisualStyleBackColor = true;
            // 
            // cpCitrixConnectAuto
            // 
            this.cpCitrixConnectAuto.AutoSize = true;
            this.cpCitrixConnectAuto.Location = new System.Drawing.Point(27, 30);
            this.cpCitrixConnectAuto.Name = "cpCitrixConnectAuto";
            this.cpCitrixConnectAuto.Size = new System.Drawing.Size(177, 16);
            this.cpCitrixConnectAuto.TabIndex = 0;
            this.cpCitrixConnectAuto.TabStop = true;
            this.cpCitrixConnectAuto.Text = "Connect the device automatically";
            this.cpCitrixConnectAuto.UseVisualStyleBackColor = true;
            // 
            // listView1
            // 
            this.listView1.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cpGeneral1,
            this.cpNetwork1});
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(96, 554);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.Click += new System.EventHandler(this.listView1_Click);
            this.listView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientControlPanel_KeyDown);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "general1.bmp");
            this.imageList1.Images.SetKeyName(1, "network.bmp");
            this.imageList1.Images.SetKeyName(2, "datetime.bmp");
            this.imageList1.Images.SetKeyName(3, "advance.bmp");
            this.imageList1.Images.SetKeyName(4, "misc.bmp");
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnOK.Location = new System.Drawing.Point(526, 572);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Update";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnCancel.Location = new System.Drawing.Point(607, 572);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // ClientClientTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 608);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientClientTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Control Panel Settings";
            this.Load += new System.EventHandler(this.ClientControlPanel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientControlPanel_KeyDown);
            this.gupDisplayArea.ResumeLayout(false);
            this.gupDisplayArea.PerformLayout();
            this.gupDisplayColors.ResumeLayout(false);
            this.gupDisplayScreenSaver.ResumeLayout(false);
            this.gupDisplayScreenSaver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpDisplayScreenServerWaitTime)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.cpDisplay.ResumeLayout(false);
            this.panelDisplay.ResumeLayout(false);
            this.cpKeyboard.ResumeLayout(false);
            this.panelKeyboard.ResumeLayout(false);
            this.panelKeyboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpKeyboardRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpKeyboardDelay)).EndInit();
            this.cpDevice.ResumeLayout(false);
            this.panelDevice.ResumeLayout(false);
            this.panelDevice.PerformLayout();
            this.cpDeviceSupport.ResumeLayout(false);
            this.panelDeviceSup.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.cpMouse.ResumeLayout(false);
            this.panelMouse.ResumeLayout(false);
            this.panelMouse.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpMousePrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpMouseSpeed)).EndInit();
            this.cpNetwork.ResumeLayout(false);
            this.panelNetwork.ResumeLayout(false);
            this.panelNetwork.PerformLayout();
            this.NetNetworkGroup.ResumeLayout(false);
            this.NetNetworkGroup.PerformLayout();
            this.cpNDS.ResumeLayout(false);
            this.panelDNS.ResumeLayout(false);
            this.panelDNS.PerformLayout();
            this.DnsWinsGroup.ResumeLayout(false);
            this.DnsWinsGroup.PerformLayout();
            this.DnsDHCPGroup.ResumeLayout(false);
            this.DnsDHCPGroup.PerformLayout();
            this.cpRegional.ResumeLayout(false);
            this.panelRegional.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.cpRemoteManage.ResumeLayout(false);
            this.panelRemoteManage.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpRMInterval)).EndInit();
            this.cpSecurity.ResumeLayout(false);
            this.panelSecurity.ResumeLayout(false);
            this.gupWESAdminPassword.ResumeLayout(false);
            this.gupWESAdminPassword.PerformLayout();
            this.gupSecurityAdminProp.ResumeLayout(false);
            this.gupSecurityAdminProp.PerformLayout();
            this.cpVNC.ResumeLayout(false);
            this.panelVNC.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.cpSound.ResumeLayout(false);
            this.panelSound.ResumeLayout(false);
            this.gupSoundOptionCE.ResumeLayout(false);
            this.gupSoundOptionCE.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cpSoundMIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpSoundMaster)).EndInit();
            this.cpUserInterface.ResumeLayout(false);
            this.panelUserInterface.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.cpMisc.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.cpCitrix.ResumeLayout(false);
            this.gupCitrix.ResumeLayout(false);
            this.gupCitrix.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
