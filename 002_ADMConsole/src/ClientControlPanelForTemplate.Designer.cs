namespace ADMConsole
{
    partial class ClientControlPanelForTemplate
    {
        /// <summary>
        /// The controls the panel's code reads and writes: the page list on the left, the tab pages it
        /// shows (device; network and DNS; security, VNC, device support and remote management), the
        /// display lists Load fills, and OK / Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView1 = new System.Windows.Forms.ListView();
            this.cpGeneral1 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.cpDevice = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cpDeviceName = new System.Windows.Forms.TextBox();
            this.cpDeviceReset = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cpDeviceGroup = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cpDeviceDescription = new System.Windows.Forms.TextBox();
            this.labelTemplateTip1 = new System.Windows.Forms.Label();
            this.cpNetwork = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cpNetworkDHCP = new System.Windows.Forms.CheckBox();
            this.NetNetworkGroup = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cpNetworkIP = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cpNetworkMask = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cpNetworkGateway = new System.Windows.Forms.TextBox();
            this.labelTemplateTip2 = new System.Windows.Forms.Label();
            this.cpNDS = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cpDNSGetDNS = new System.Windows.Forms.CheckBox();
            this.DnsDHCPGroup = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cpDNSprimaryDNS = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cpDNSSecondaryDNS = new System.Windows.Forms.TextBox();
            this.cpDNSGetWins = new System.Windows.Forms.CheckBox();
            this.DnsWinsGroup = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cpDNSPrimaryWins = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cpDNSSecondaryWins = new System.Windows.Forms.TextBox();
            this.cpSecurity = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.cpSecurityResetEWF = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cpSecurityEWFPassword = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cpSecurityEWFCofirm = new System.Windows.Forms.TextBox();
            this.cpVNC = new System.Windows.Forms.TabPage();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.cpVNCEnable = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cpVNCPassword = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cpVNCConfirm = new System.Windows.Forms.TextBox();
            this.cpDeviceSupport = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cpDeviceSupportUSBHID = new System.Windows.Forms.CheckBox();
            this.cpDeviceSupportUSBStoage = new System.Windows.Forms.CheckBox();
            this.cpDeviceSupportUSBPrinter = new System.Windows.Forms.CheckBox();
            this.cpRemoteManage = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.cpRMPollingServer = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cpRMInterval = new System.Windows.Forms.NumericUpDown();
            this.cpRMObtainDHCP = new System.Windows.Forms.RadioButton();
            this.cpRMSpecifyIP = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.cpRMIP = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cpRMTCPPort = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cpRMUDPPort = new System.Windows.Forms.TextBox();
            this.cpRMAlwaysTCP = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cpRMNeedPassword = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cpRMPassword = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cpRMConfirm = new System.Windows.Forms.TextBox();
            this.cpDisplay = new System.Windows.Forms.TabPage();
            this.ctrlTabDisplay = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cpDisplayRes = new System.Windows.Forms.ComboBox();
            this.cpDisplayFreq = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cpDisplayColor = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.cpDevice.SuspendLayout();
            this.panel3.SuspendLayout();
            this.cpNetwork.SuspendLayout();
            this.panel7.SuspendLayout();
            this.NetNetworkGroup.SuspendLayout();
            this.cpNDS.SuspendLayout();
            this.panel8.SuspendLayout();
            this.DnsDHCPGroup.SuspendLayout();
            this.DnsWinsGroup.SuspendLayout();
            this.cpSecurity.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.cpVNC.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.cpDeviceSupport.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.cpRemoteManage.SuspendLayout();
            this.panel10.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.cpDisplay.SuspendLayout();
            this.ctrlTabDisplay.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cpGeneral1});
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("General"),
            new System.Windows.Forms.ListViewItem("Network"),
            new System.Windows.Forms.ListViewItem("Advance")});
            this.listView1.Location = new System.Drawing.Point(12, 12);
            this.listView1.MultiSelect = false;
            this.listView1.Size = new System.Drawing.Size(120, 450);
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.Name = "listView1";
            this.listView1.TabIndex = 0;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // cpGeneral1
            // 
            this.cpGeneral1.Width = 110;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.cpDevice);
            this.tabControl1.Controls.Add(this.cpNetwork);
            this.tabControl1.Controls.Add(this.cpNDS);
            this.tabControl1.Controls.Add(this.cpSecurity);
            this.tabControl1.Controls.Add(this.cpVNC);
            this.tabControl1.Controls.Add(this.cpDeviceSupport);
            this.tabControl1.Controls.Add(this.cpRemoteManage);
            this.tabControl1.Controls.Add(this.cpDisplay);
            this.tabControl1.Location = new System.Drawing.Point(142, 12);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(536, 450);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 1;
            // 
            // cpDevice
            // 
            this.cpDevice.Controls.Add(this.panel3);
            this.cpDevice.Location = new System.Drawing.Point(4, 22);
            this.cpDevice.Size = new System.Drawing.Size(528, 424);
            this.cpDevice.Text = "Device";
            this.cpDevice.UseVisualStyleBackColor = true;
            this.cpDevice.Name = "cpDevice";
            this.cpDevice.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.cpDeviceName);
            this.panel3.Controls.Add(this.cpDeviceReset);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.cpDeviceGroup);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.cpDeviceDescription);
            this.panel3.Controls.Add(this.labelTemplateTip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 24);
            this.label10.Text = "Terminal Name:";
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            // 
            // cpDeviceName
            // 
            this.cpDeviceName.Location = new System.Drawing.Point(150, 20);
            this.cpDeviceName.Size = new System.Drawing.Size(220, 20);
            this.cpDeviceName.Name = "cpDeviceName";
            this.cpDeviceName.TabIndex = 1;
            // 
            // cpDeviceReset
            // 
            this.cpDeviceReset.AutoSize = true;
            this.cpDeviceReset.Location = new System.Drawing.Point(150, 48);
            this.cpDeviceReset.Text = "Reset Terminal Name by MAC";
            this.cpDeviceReset.UseVisualStyleBackColor = true;
            this.cpDeviceReset.Name = "cpDeviceReset";
            this.cpDeviceReset.TabIndex = 2;
            this.cpDeviceReset.CheckedChanged += new System.EventHandler(this.cpDeviceReset_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 84);
            this.label11.Text = "Terminal Group:";
            this.label11.Name = "label11";
            this.label11.TabIndex = 3;
            // 
            // cpDeviceGroup
            // 
            this.cpDeviceGroup.Location = new System.Drawing.Point(150, 80);
            this.cpDeviceGroup.Size = new System.Drawing.Size(220, 20);
            this.cpDeviceGroup.Name = "cpDeviceGroup";
            this.cpDeviceGroup.TabIndex = 4;
            this.cpDeviceGroup.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 116);
            this.label12.Text = "Terminal Description:";
            this.label12.Name = "label12";
            this.label12.TabIndex = 5;
            // 
            // cpDeviceDescription
            // 
            this.cpDeviceDescription.Location = new System.Drawing.Point(150, 112);
            this.cpDeviceDescription.Size = new System.Drawing.Size(300, 20);
            this.cpDeviceDescription.Name = "cpDeviceDescription";
            this.cpDeviceDescription.TabIndex = 6;
            this.cpDeviceDescription.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // labelTemplateTip1
            // 
            this.labelTemplateTip1.AutoSize = true;
            this.labelTemplateTip1.ForeColor = System.Drawing.Color.Blue;
            this.labelTemplateTip1.Location = new System.Drawing.Point(150, 150);
            this.labelTemplateTip1.Text = "The field can\'t be modified under model Template.";
            this.labelTemplateTip1.Name = "labelTemplateTip1";
            this.labelTemplateTip1.TabIndex = 7;
            // 
            // cpNetwork
            // 
            this.cpNetwork.Controls.Add(this.panel7);
            this.cpNetwork.Location = new System.Drawing.Point(4, 22);
            this.cpNetwork.Size = new System.Drawing.Size(528, 424);
            this.cpNetwork.Text = "Network";
            this.cpNetwork.UseVisualStyleBackColor = true;
            this.cpNetwork.Name = "cpNetwork";
            this.cpNetwork.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cpNetworkDHCP);
            this.panel7.Controls.Add(this.NetNetworkGroup);
            this.panel7.Controls.Add(this.labelTemplateTip2);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.TabIndex = 0;
            // 
            // cpNetworkDHCP
            // 
            this.cpNetworkDHCP.AutoSize = true;
            this.cpNetworkDHCP.Location = new System.Drawing.Point(20, 20);
            this.cpNetworkDHCP.Text = "Obtain an IP address via DHCP";
            this.cpNetworkDHCP.UseVisualStyleBackColor = true;
            this.cpNetworkDHCP.Name = "cpNetworkDHCP";
            this.cpNetworkDHCP.TabIndex = 0;
            this.cpNetworkDHCP.CheckedChanged += new System.EventHandler(this.cpNetworkDHCP_CheckedChanged);
            // 
            // NetNetworkGroup
            // 
            this.NetNetworkGroup.Controls.Add(this.label18);
            this.NetNetworkGroup.Controls.Add(this.cpNetworkIP);
            this.NetNetworkGroup.Controls.Add(this.label19);
            this.NetNetworkGroup.Controls.Add(this.cpNetworkMask);
            this.NetNetworkGroup.Controls.Add(this.label17);
            this.NetNetworkGroup.Controls.Add(this.cpNetworkGateway);
            this.NetNetworkGroup.Location = new System.Drawing.Point(20, 50);
            this.NetNetworkGroup.Size = new System.Drawing.Size(480, 130);
            this.NetNetworkGroup.Text = "Use the following IP address (Only availabe for single station):";
            this.NetNetworkGroup.TabStop = false;
            this.NetNetworkGroup.Name = "NetNetworkGroup";
            this.NetNetworkGroup.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 30);
            this.label18.Text = "IP Address:";
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            // 
            // cpNetworkIP
            // 
            this.cpNetworkIP.Location = new System.Drawing.Point(150, 26);
            this.cpNetworkIP.Size = new System.Drawing.Size(160, 20);
            this.cpNetworkIP.Name = "cpNetworkIP";
            this.cpNetworkIP.TabIndex = 1;
            this.cpNetworkIP.Enter += new System.EventHandler(this.CommTextChange);
            this.cpNetworkIP.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 62);
            this.label19.Text = "Subnet mask:";
            this.label19.Name = "label19";
            this.label19.TabIndex = 2;
            // 
            // cpNetworkMask
            // 
            this.cpNetworkMask.Location = new System.Drawing.Point(150, 58);
            this.cpNetworkMask.Size = new System.Drawing.Size(160, 20);
            this.cpNetworkMask.Name = "cpNetworkMask";
            this.cpNetworkMask.TabIndex = 3;
            this.cpNetworkMask.Enter += new System.EventHandler(this.CommTextChange);
            this.cpNetworkMask.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 94);
            this.label17.Text = "Gateway:";
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            // 
            // cpNetworkGateway
            // 
            this.cpNetworkGateway.Location = new System.Drawing.Point(150, 90);
            this.cpNetworkGateway.Size = new System.Drawing.Size(160, 20);
            this.cpNetworkGateway.Name = "cpNetworkGateway";
            this.cpNetworkGateway.TabIndex = 5;
            this.cpNetworkGateway.Enter += new System.EventHandler(this.CommTextChange);
            this.cpNetworkGateway.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // labelTemplateTip2
            // 
            this.labelTemplateTip2.AutoSize = true;
            this.labelTemplateTip2.ForeColor = System.Drawing.Color.Blue;
            this.labelTemplateTip2.Location = new System.Drawing.Point(20, 190);
            this.labelTemplateTip2.Text = "The field can\'t be modified under model Template.";
            this.labelTemplateTip2.Name = "labelTemplateTip2";
            this.labelTemplateTip2.TabIndex = 2;
            // 
            // cpNDS
            // 
            this.cpNDS.Controls.Add(this.panel8);
            this.cpNDS.Location = new System.Drawing.Point(4, 22);
            this.cpNDS.Size = new System.Drawing.Size(528, 424);
            this.cpNDS.Text = "DNS";
            this.cpNDS.UseVisualStyleBackColor = true;
            this.cpNDS.Name = "cpNDS";
            this.cpNDS.TabIndex = 2;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cpDNSGetDNS);
            this.panel8.Controls.Add(this.DnsDHCPGroup);
            this.panel8.Controls.Add(this.cpDNSGetWins);
            this.panel8.Controls.Add(this.DnsWinsGroup);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            this.panel8.TabIndex = 0;
            // 
            // cpDNSGetDNS
            // 
            this.cpDNSGetDNS.AutoSize = true;
            this.cpDNSGetDNS.Location = new System.Drawing.Point(20, 20);
            this.cpDNSGetDNS.Text = "Get DNS server addresses from DHCP server.";
            this.cpDNSGetDNS.UseVisualStyleBackColor = true;
            this.cpDNSGetDNS.Name = "cpDNSGetDNS";
            this.cpDNSGetDNS.TabIndex = 0;
            this.cpDNSGetDNS.CheckedChanged += new System.EventHandler(this.cpDNSGetDNS_CheckedChanged);
            // 
            // DnsDHCPGroup
            // 
            this.DnsDHCPGroup.Controls.Add(this.label20);
            this.DnsDHCPGroup.Controls.Add(this.cpDNSprimaryDNS);
            this.DnsDHCPGroup.Controls.Add(this.label22);
            this.DnsDHCPGroup.Controls.Add(this.cpDNSSecondaryDNS);
            this.DnsDHCPGroup.Location = new System.Drawing.Point(20, 45);
            this.DnsDHCPGroup.Size = new System.Drawing.Size(480, 95);
            this.DnsDHCPGroup.Text = "Use the following DNS server addresses:";
            this.DnsDHCPGroup.TabStop = false;
            this.DnsDHCPGroup.Name = "DnsDHCPGroup";
            this.DnsDHCPGroup.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 30);
            this.label20.Text = "Primary DNS:";
            this.label20.Name = "label20";
            this.label20.TabIndex = 0;
            // 
            // cpDNSprimaryDNS
            // 
            this.cpDNSprimaryDNS.Location = new System.Drawing.Point(150, 26);
            this.cpDNSprimaryDNS.Size = new System.Drawing.Size(160, 20);
            this.cpDNSprimaryDNS.Name = "cpDNSprimaryDNS";
            this.cpDNSprimaryDNS.TabIndex = 1;
            this.cpDNSprimaryDNS.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSprimaryDNS.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 62);
            this.label22.Text = "Secondary DNS:";
            this.label22.Name = "label22";
            this.label22.TabIndex = 2;
            // 
            // cpDNSSecondaryDNS
            // 
            this.cpDNSSecondaryDNS.Location = new System.Drawing.Point(150, 58);
            this.cpDNSSecondaryDNS.Size = new System.Drawing.Size(160, 20);
            this.cpDNSSecondaryDNS.Name = "cpDNSSecondaryDNS";
            this.cpDNSSecondaryDNS.TabIndex = 3;
            this.cpDNSSecondaryDNS.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSSecondaryDNS.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // cpDNSGetWins
            // 
            this.cpDNSGetWins.AutoSize = true;
            this.cpDNSGetWins.Location = new System.Drawing.Point(20, 155);
            this.cpDNSGetWins.Text = "Get WINS server addresses from DHCP server.";
            this.cpDNSGetWins.UseVisualStyleBackColor = true;
            this.cpDNSGetWins.Name = "cpDNSGetWins";
            this.cpDNSGetWins.TabIndex = 2;
            this.cpDNSGetWins.CheckedChanged += new System.EventHandler(this.cpDNSGetWins_CheckedChanged);
            // 
            // DnsWinsGroup
            // 
            this.DnsWinsGroup.Controls.Add(this.label23);
            this.DnsWinsGroup.Controls.Add(this.cpDNSPrimaryWins);
            this.DnsWinsGroup.Controls.Add(this.label25);
            this.DnsWinsGroup.Controls.Add(this.cpDNSSecondaryWins);
            this.DnsWinsGroup.Location = new System.Drawing.Point(20, 180);
            this.DnsWinsGroup.Size = new System.Drawing.Size(480, 95);
            this.DnsWinsGroup.Text = "Use the following WINS server addresses:";
            this.DnsWinsGroup.TabStop = false;
            this.DnsWinsGroup.Name = "DnsWinsGroup";
            this.DnsWinsGroup.TabIndex = 3;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(20, 30);
            this.label23.Text = "Primary WINS:";
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            // 
            // cpDNSPrimaryWins
            // 
            this.cpDNSPrimaryWins.Location = new System.Drawing.Point(150, 26);
            this.cpDNSPrimaryWins.Size = new System.Drawing.Size(160, 20);
            this.cpDNSPrimaryWins.Name = "cpDNSPrimaryWins";
            this.cpDNSPrimaryWins.TabIndex = 1;
            this.cpDNSPrimaryWins.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSPrimaryWins.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 62);
            this.label25.Text = "Secondary WINS:";
            this.label25.Name = "label25";
            this.label25.TabIndex = 2;
            // 
            // cpDNSSecondaryWins
            // 
            this.cpDNSSecondaryWins.Location = new System.Drawing.Point(150, 58);
            this.cpDNSSecondaryWins.Size = new System.Drawing.Size(160, 20);
            this.cpDNSSecondaryWins.Name = "cpDNSSecondaryWins";
            this.cpDNSSecondaryWins.TabIndex = 3;
            this.cpDNSSecondaryWins.Enter += new System.EventHandler(this.CommTextChange);
            this.cpDNSSecondaryWins.Leave += new System.EventHandler(this.CommIPAddressCheck);
            // 
            // cpSecurity
            // 
            this.cpSecurity.Controls.Add(this.panel11);
            this.cpSecurity.Location = new System.Drawing.Point(4, 22);
            this.cpSecurity.Size = new System.Drawing.Size(528, 424);
            this.cpSecurity.Text = "Security";
            this.cpSecurity.UseVisualStyleBackColor = true;
            this.cpSecurity.Name = "cpSecurity";
            this.cpSecurity.TabIndex = 3;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.groupBox21);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Name = "panel11";
            this.panel11.TabIndex = 0;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.cpSecurityResetEWF);
            this.groupBox21.Controls.Add(this.label34);
            this.groupBox21.Controls.Add(this.cpSecurityEWFPassword);
            this.groupBox21.Controls.Add(this.label35);
            this.groupBox21.Controls.Add(this.cpSecurityEWFCofirm);
            this.groupBox21.Location = new System.Drawing.Point(20, 20);
            this.groupBox21.Size = new System.Drawing.Size(480, 130);
            this.groupBox21.Text = "Administrator Password ( XPe )";
            this.groupBox21.TabStop = false;
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabIndex = 0;
            // 
            // cpSecurityResetEWF
            // 
            this.cpSecurityResetEWF.AutoSize = true;
            this.cpSecurityResetEWF.Location = new System.Drawing.Point(20, 26);
            this.cpSecurityResetEWF.Text = "Reset Administrator /EWF password";
            this.cpSecurityResetEWF.UseVisualStyleBackColor = true;
            this.cpSecurityResetEWF.Name = "cpSecurityResetEWF";
            this.cpSecurityResetEWF.TabIndex = 0;
            this.cpSecurityResetEWF.CheckedChanged += new System.EventHandler(this.cpSecurityResetEWF_CheckedChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(40, 62);
            this.label34.Text = "Password :";
            this.label34.Name = "label34";
            this.label34.TabIndex = 1;
            // 
            // cpSecurityEWFPassword
            // 
            this.cpSecurityEWFPassword.Location = new System.Drawing.Point(150, 58);
            this.cpSecurityEWFPassword.Size = new System.Drawing.Size(160, 20);
            this.cpSecurityEWFPassword.PasswordChar = '*';
            this.cpSecurityEWFPassword.Name = "cpSecurityEWFPassword";
            this.cpSecurityEWFPassword.TabIndex = 2;
            this.cpSecurityEWFPassword.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(40, 94);
            this.label35.Text = "Confirm:";
            this.label35.Name = "label35";
            this.label35.TabIndex = 3;
            // 
            // cpSecurityEWFCofirm
            // 
            this.cpSecurityEWFCofirm.Location = new System.Drawing.Point(150, 90);
            this.cpSecurityEWFCofirm.Size = new System.Drawing.Size(160, 20);
            this.cpSecurityEWFCofirm.PasswordChar = '*';
            this.cpSecurityEWFCofirm.Name = "cpSecurityEWFCofirm";
            this.cpSecurityEWFCofirm.TabIndex = 4;
            this.cpSecurityEWFCofirm.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpVNC
            // 
            this.cpVNC.Controls.Add(this.panel12);
            this.cpVNC.Location = new System.Drawing.Point(4, 22);
            this.cpVNC.Size = new System.Drawing.Size(528, 424);
            this.cpVNC.Text = "VNC";
            this.cpVNC.UseVisualStyleBackColor = true;
            this.cpVNC.Name = "cpVNC";
            this.cpVNC.TabIndex = 4;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.groupBox22);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Name = "panel12";
            this.panel12.TabIndex = 0;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.cpVNCEnable);
            this.groupBox22.Controls.Add(this.label36);
            this.groupBox22.Controls.Add(this.cpVNCPassword);
            this.groupBox22.Controls.Add(this.label37);
            this.groupBox22.Controls.Add(this.cpVNCConfirm);
            this.groupBox22.Location = new System.Drawing.Point(20, 20);
            this.groupBox22.Size = new System.Drawing.Size(480, 130);
            this.groupBox22.Text = "Remote Shadowing Control";
            this.groupBox22.TabStop = false;
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabIndex = 0;
            // 
            // cpVNCEnable
            // 
            this.cpVNCEnable.AutoSize = true;
            this.cpVNCEnable.Location = new System.Drawing.Point(20, 26);
            this.cpVNCEnable.Text = "Allow remote shadowing control (VNC)";
            this.cpVNCEnable.UseVisualStyleBackColor = true;
            this.cpVNCEnable.Name = "cpVNCEnable";
            this.cpVNCEnable.TabIndex = 0;
            this.cpVNCEnable.CheckedChanged += new System.EventHandler(this.cpVNCEnable_CheckedChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(40, 62);
            this.label36.Text = "Password :";
            this.label36.Name = "label36";
            this.label36.TabIndex = 1;
            // 
            // cpVNCPassword
            // 
            this.cpVNCPassword.Location = new System.Drawing.Point(150, 58);
            this.cpVNCPassword.Size = new System.Drawing.Size(160, 20);
            this.cpVNCPassword.PasswordChar = '*';
            this.cpVNCPassword.Name = "cpVNCPassword";
            this.cpVNCPassword.TabIndex = 2;
            this.cpVNCPassword.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(40, 94);
            this.label37.Text = "Confirm:";
            this.label37.Name = "label37";
            this.label37.TabIndex = 3;
            // 
            // cpVNCConfirm
            // 
            this.cpVNCConfirm.Location = new System.Drawing.Point(150, 90);
            this.cpVNCConfirm.Size = new System.Drawing.Size(160, 20);
            this.cpVNCConfirm.PasswordChar = '*';
            this.cpVNCConfirm.Name = "cpVNCConfirm";
            this.cpVNCConfirm.TabIndex = 4;
            this.cpVNCConfirm.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpDeviceSupport
            // 
            this.cpDeviceSupport.Controls.Add(this.panel4);
            this.cpDeviceSupport.Location = new System.Drawing.Point(4, 22);
            this.cpDeviceSupport.Size = new System.Drawing.Size(528, 424);
            this.cpDeviceSupport.Text = "Device Support";
            this.cpDeviceSupport.UseVisualStyleBackColor = true;
            this.cpDeviceSupport.Name = "cpDeviceSupport";
            this.cpDeviceSupport.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.groupBox6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cpDeviceSupportUSBHID);
            this.groupBox6.Controls.Add(this.cpDeviceSupportUSBStoage);
            this.groupBox6.Controls.Add(this.cpDeviceSupportUSBPrinter);
            this.groupBox6.Location = new System.Drawing.Point(20, 20);
            this.groupBox6.Size = new System.Drawing.Size(480, 120);
            this.groupBox6.Text = "USB Device";
            this.groupBox6.TabStop = false;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabIndex = 0;
            // 
            // cpDeviceSupportUSBHID
            // 
            this.cpDeviceSupportUSBHID.AutoSize = true;
            this.cpDeviceSupportUSBHID.Location = new System.Drawing.Point(20, 26);
            this.cpDeviceSupportUSBHID.Text = "Support USB HID device";
            this.cpDeviceSupportUSBHID.UseVisualStyleBackColor = true;
            this.cpDeviceSupportUSBHID.Name = "cpDeviceSupportUSBHID";
            this.cpDeviceSupportUSBHID.TabIndex = 0;
            this.cpDeviceSupportUSBHID.CheckedChanged += new System.EventHandler(this.cpDeviceSupportUSBHID_CheckedChanged);
            // 
            // cpDeviceSupportUSBStoage
            // 
            this.cpDeviceSupportUSBStoage.AutoSize = true;
            this.cpDeviceSupportUSBStoage.Location = new System.Drawing.Point(20, 54);
            this.cpDeviceSupportUSBStoage.Text = "Support USB mass storage device";
            this.cpDeviceSupportUSBStoage.UseVisualStyleBackColor = true;
            this.cpDeviceSupportUSBStoage.Name = "cpDeviceSupportUSBStoage";
            this.cpDeviceSupportUSBStoage.TabIndex = 1;
            // 
            // cpDeviceSupportUSBPrinter
            // 
            this.cpDeviceSupportUSBPrinter.AutoSize = true;
            this.cpDeviceSupportUSBPrinter.Location = new System.Drawing.Point(20, 82);
            this.cpDeviceSupportUSBPrinter.Text = "Support USB Printer";
            this.cpDeviceSupportUSBPrinter.UseVisualStyleBackColor = true;
            this.cpDeviceSupportUSBPrinter.Name = "cpDeviceSupportUSBPrinter";
            this.cpDeviceSupportUSBPrinter.TabIndex = 2;
            // 
            // cpRemoteManage
            // 
            this.cpRemoteManage.Controls.Add(this.panel10);
            this.cpRemoteManage.Location = new System.Drawing.Point(4, 22);
            this.cpRemoteManage.Size = new System.Drawing.Size(528, 424);
            this.cpRemoteManage.Text = "Remote Manage";
            this.cpRemoteManage.UseVisualStyleBackColor = true;
            this.cpRemoteManage.Name = "cpRemoteManage";
            this.cpRemoteManage.TabIndex = 6;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.groupBox20);
            this.panel10.Controls.Add(this.groupBox16);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Name = "panel10";
            this.panel10.TabIndex = 0;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.cpRMPollingServer);
            this.groupBox20.Controls.Add(this.label28);
            this.groupBox20.Controls.Add(this.cpRMInterval);
            this.groupBox20.Controls.Add(this.cpRMObtainDHCP);
            this.groupBox20.Controls.Add(this.cpRMSpecifyIP);
            this.groupBox20.Controls.Add(this.label29);
            this.groupBox20.Controls.Add(this.cpRMIP);
            this.groupBox20.Controls.Add(this.label30);
            this.groupBox20.Controls.Add(this.cpRMTCPPort);
            this.groupBox20.Controls.Add(this.label31);
            this.groupBox20.Controls.Add(this.cpRMUDPPort);
            this.groupBox20.Controls.Add(this.cpRMAlwaysTCP);
            this.groupBox20.Location = new System.Drawing.Point(20, 20);
            this.groupBox20.Size = new System.Drawing.Size(480, 220);
            this.groupBox20.Text = "Connect";
            this.groupBox20.TabStop = false;
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabIndex = 0;
            // 
            // cpRMPollingServer
            // 
            this.cpRMPollingServer.AutoSize = true;
            this.cpRMPollingServer.Location = new System.Drawing.Point(20, 26);
            this.cpRMPollingServer.Text = "Polling Server";
            this.cpRMPollingServer.UseVisualStyleBackColor = true;
            this.cpRMPollingServer.Name = "cpRMPollingServer";
            this.cpRMPollingServer.TabIndex = 0;
            this.cpRMPollingServer.CheckedChanged += new System.EventHandler(this.cpRMPollingServer_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(40, 58);
            this.label28.Text = "Interval:";
            this.label28.Name = "label28";
            this.label28.TabIndex = 1;
            // 
            // cpRMInterval
            // 
            this.cpRMInterval.Location = new System.Drawing.Point(150, 54);
            this.cpRMInterval.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.cpRMInterval.Size = new System.Drawing.Size(80, 20);
            this.cpRMInterval.Name = "cpRMInterval";
            this.cpRMInterval.TabIndex = 2;
            // 
            // cpRMObtainDHCP
            // 
            this.cpRMObtainDHCP.AutoSize = true;
            this.cpRMObtainDHCP.Location = new System.Drawing.Point(40, 84);
            this.cpRMObtainDHCP.Text = "Obtain manager server IP via DHCP";
            this.cpRMObtainDHCP.UseVisualStyleBackColor = true;
            this.cpRMObtainDHCP.Name = "cpRMObtainDHCP";
            this.cpRMObtainDHCP.TabIndex = 3;
            this.cpRMObtainDHCP.CheckedChanged += new System.EventHandler(this.cpRMObtainDHCP_CheckedChanged);
            // 
            // cpRMSpecifyIP
            // 
            this.cpRMSpecifyIP.AutoSize = true;
            this.cpRMSpecifyIP.Location = new System.Drawing.Point(40, 108);
            this.cpRMSpecifyIP.Text = "Specify manager server IP";
            this.cpRMSpecifyIP.UseVisualStyleBackColor = true;
            this.cpRMSpecifyIP.Name = "cpRMSpecifyIP";
            this.cpRMSpecifyIP.TabIndex = 4;
            this.cpRMSpecifyIP.CheckedChanged += new System.EventHandler(this.cpRMSpecifyIP_CheckedChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(60, 138);
            this.label29.Text = "IP Address :";
            this.label29.Name = "label29";
            this.label29.TabIndex = 5;
            // 
            // cpRMIP
            // 
            this.cpRMIP.Location = new System.Drawing.Point(150, 134);
            this.cpRMIP.Size = new System.Drawing.Size(160, 20);
            this.cpRMIP.Name = "cpRMIP";
            this.cpRMIP.TabIndex = 6;
            this.cpRMIP.Enter += new System.EventHandler(this.CommTextChange);
            this.cpRMIP.Leave += new System.EventHandler(this.cpRMIP_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(60, 164);
            this.label30.Text = "TCP Port :";
            this.label30.Name = "label30";
            this.label30.TabIndex = 7;
            // 
            // cpRMTCPPort
            // 
            this.cpRMTCPPort.Location = new System.Drawing.Point(150, 160);
            this.cpRMTCPPort.Size = new System.Drawing.Size(60, 20);
            this.cpRMTCPPort.Name = "cpRMTCPPort";
            this.cpRMTCPPort.TabIndex = 8;
            this.cpRMTCPPort.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(230, 164);
            this.label31.Text = "UDP Port :";
            this.label31.Name = "label31";
            this.label31.TabIndex = 9;
            // 
            // cpRMUDPPort
            // 
            this.cpRMUDPPort.Location = new System.Drawing.Point(300, 160);
            this.cpRMUDPPort.Size = new System.Drawing.Size(60, 20);
            this.cpRMUDPPort.Name = "cpRMUDPPort";
            this.cpRMUDPPort.TabIndex = 10;
            this.cpRMUDPPort.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpRMAlwaysTCP
            // 
            this.cpRMAlwaysTCP.AutoSize = true;
            this.cpRMAlwaysTCP.Location = new System.Drawing.Point(20, 192);
            this.cpRMAlwaysTCP.Text = "Always using TCP mode connect to server.";
            this.cpRMAlwaysTCP.UseVisualStyleBackColor = true;
            this.cpRMAlwaysTCP.Name = "cpRMAlwaysTCP";
            this.cpRMAlwaysTCP.TabIndex = 11;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cpRMNeedPassword);
            this.groupBox16.Controls.Add(this.label21);
            this.groupBox16.Controls.Add(this.cpRMPassword);
            this.groupBox16.Controls.Add(this.label24);
            this.groupBox16.Controls.Add(this.cpRMConfirm);
            this.groupBox16.Location = new System.Drawing.Point(20, 250);
            this.groupBox16.Size = new System.Drawing.Size(480, 130);
            this.groupBox16.Text = "Remote Manager Server";
            this.groupBox16.TabStop = false;
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabIndex = 1;
            // 
            // cpRMNeedPassword
            // 
            this.cpRMNeedPassword.AutoSize = true;
            this.cpRMNeedPassword.Location = new System.Drawing.Point(20, 26);
            this.cpRMNeedPassword.Text = "Need password for remote manager authentication";
            this.cpRMNeedPassword.UseVisualStyleBackColor = true;
            this.cpRMNeedPassword.Name = "cpRMNeedPassword";
            this.cpRMNeedPassword.TabIndex = 0;
            this.cpRMNeedPassword.CheckedChanged += new System.EventHandler(this.cpRMNeedPassword_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(40, 62);
            this.label21.Text = "Password :";
            this.label21.Name = "label21";
            this.label21.TabIndex = 1;
            // 
            // cpRMPassword
            // 
            this.cpRMPassword.Location = new System.Drawing.Point(150, 58);
            this.cpRMPassword.Size = new System.Drawing.Size(160, 20);
            this.cpRMPassword.PasswordChar = '*';
            this.cpRMPassword.Name = "cpRMPassword";
            this.cpRMPassword.TabIndex = 2;
            this.cpRMPassword.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(40, 94);
            this.label24.Text = "Confirm:";
            this.label24.Name = "label24";
            this.label24.TabIndex = 3;
            // 
            // cpRMConfirm
            // 
            this.cpRMConfirm.Location = new System.Drawing.Point(150, 90);
            this.cpRMConfirm.Size = new System.Drawing.Size(160, 20);
            this.cpRMConfirm.PasswordChar = '*';
            this.cpRMConfirm.Name = "cpRMConfirm";
            this.cpRMConfirm.TabIndex = 4;
            this.cpRMConfirm.Enter += new System.EventHandler(this.CommTextChange);
            // 
            // cpDisplay
            // 
            this.cpDisplay.Controls.Add(this.ctrlTabDisplay);
            this.cpDisplay.Location = new System.Drawing.Point(4, 22);
            this.cpDisplay.Size = new System.Drawing.Size(528, 424);
            this.cpDisplay.Text = "Display";
            this.cpDisplay.UseVisualStyleBackColor = true;
            this.cpDisplay.Name = "cpDisplay";
            this.cpDisplay.TabIndex = 7;
            // 
            // ctrlTabDisplay
            // 
            this.ctrlTabDisplay.Controls.Add(this.groupBox1);
            this.ctrlTabDisplay.Controls.Add(this.groupBox2);
            this.ctrlTabDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTabDisplay.Name = "ctrlTabDisplay";
            this.ctrlTabDisplay.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cpDisplayRes);
            this.groupBox1.Controls.Add(this.cpDisplayFreq);
            this.groupBox1.Location = new System.Drawing.Point(20, 20);
            this.groupBox1.Size = new System.Drawing.Size(480, 70);
            this.groupBox1.Text = "Desktop Area";
            this.groupBox1.TabStop = false;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 30);
            this.label1.Text = "Resolution";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // cpDisplayRes
            // 
            this.cpDisplayRes.Location = new System.Drawing.Point(110, 26);
            this.cpDisplayRes.Size = new System.Drawing.Size(120, 20);
            this.cpDisplayRes.Name = "cpDisplayRes";
            this.cpDisplayRes.TabIndex = 1;
            // 
            // cpDisplayFreq
            // 
            this.cpDisplayFreq.Location = new System.Drawing.Point(250, 26);
            this.cpDisplayFreq.Size = new System.Drawing.Size(80, 20);
            this.cpDisplayFreq.Name = "cpDisplayFreq";
            this.cpDisplayFreq.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cpDisplayColor);
            this.groupBox2.Location = new System.Drawing.Point(20, 100);
            this.groupBox2.Size = new System.Drawing.Size(480, 70);
            this.groupBox2.Text = "Colors";
            this.groupBox2.TabStop = false;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 1;
            // 
            // cpDisplayColor
            // 
            this.cpDisplayColor.Location = new System.Drawing.Point(110, 26);
            this.cpDisplayColor.Size = new System.Drawing.Size(160, 20);
            this.cpDisplayColor.Name = "cpDisplayColor";
            this.cpDisplayColor.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(522, 474);
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.TabIndex = 2;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(603, 474);
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Name = "button2";
            this.button2.TabIndex = 3;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ClientControlPanelForTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 509);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientControlPanelForTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Template Properties";
            this.Load += new System.EventHandler(this.ClientControlPanelForWES_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClientControlPanelForWES_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ctrlTabDisplay.ResumeLayout(false);
            this.cpDisplay.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.cpRemoteManage.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.cpDeviceSupport.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.cpVNC.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.cpSecurity.ResumeLayout(false);
            this.DnsWinsGroup.ResumeLayout(false);
            this.DnsDHCPGroup.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.cpNDS.ResumeLayout(false);
            this.NetNetworkGroup.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.cpNetwork.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.cpDevice.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
