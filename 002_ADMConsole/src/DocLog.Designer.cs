using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace ADMConsole
{
    public partial class DocLog : MyUILib.WinFormsUI.Docking.DockContent
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocLog));
            GlacialComponents.Controls.GLColumn glColumn1 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn2 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn3 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn4 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn5 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn6 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn7 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn8 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn9 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn10 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn11 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn12 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn13 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn14 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn15 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn16 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn17 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn18 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn19 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn20 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn21 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn22 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn23 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn24 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn25 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn26 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn27 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn28 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn29 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn30 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn31 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn32 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn33 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn34 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn35 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn36 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn37 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn38 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn39 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn40 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn41 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn42 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn43 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn44 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn45 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn46 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn47 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn48 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn49 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn50 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn51 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn52 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn53 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn54 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn55 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn56 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn57 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn58 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn59 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn60 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn61 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn62 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn63 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn64 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn65 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn66 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn67 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn68 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn69 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn70 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn71 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn72 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn73 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn74 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn75 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn76 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn77 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn78 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn79 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn80 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn81 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn82 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn83 = new GlacialComponents.Controls.GLColumn();
            this.tabLog = new System.Windows.Forms.TabControl();
            this.tabPageLogon = new System.Windows.Forms.TabPage();
            this.m_listLogonLog = new GlacialComponents.Controls.GlacialList();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateLogonLogOld = new System.Windows.Forms.DateTimePicker();
            this.dateLogonLogNow = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnLogon = new System.Windows.Forms.Button();
            this.btnLogon_Last = new System.Windows.Forms.Button();
            this.btnLogon_Next = new System.Windows.Forms.Button();
            this.LogonSum = new System.Windows.Forms.Label();
            this.btnLogon_Report = new System.Windows.Forms.Button();
            this.tabPageDevice = new System.Windows.Forms.TabPage();
            this.m_listDeviceLog = new GlacialComponents.Controls.GlacialList();
            this.Panel3 = new System.Windows.Forms.Panel();
            this.btnDevice_Report = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDevice = new System.Windows.Forms.Button();
            this.txDeviceMAC = new System.Windows.Forms.TextBox();
            this.radbtn_DeviceName = new System.Windows.Forms.RadioButton();
            this.txDeviceName = new System.Windows.Forms.TextBox();
            this.radbtn_Device = new System.Windows.Forms.RadioButton();
            this.dateDeviceLogOld = new System.Windows.Forms.DateTimePicker();
            this.dateDeviceLogNow = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDevice_Last = new System.Windows.Forms.Button();
            this.btnDevice_Next = new System.Windows.Forms.Button();
            this.DeviceSum = new System.Windows.Forms.Label();
            this.tabPageGroup = new System.Windows.Forms.TabPage();
            this.m_listGroupLog = new GlacialComponents.Controls.GlacialList();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.btnGroup_Report = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dateGroupLogOld = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txGroupName = new System.Windows.Forms.TextBox();
            this.dateGroupLogNow = new System.Windows.Forms.DateTimePicker();
            this.btnGroup = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnGroup_Last = new System.Windows.Forms.Button();
            this.btnGroup_Next = new System.Windows.Forms.Button();
            this.GroupSum = new System.Windows.Forms.Label();
            this.tabPageTemplate = new System.Windows.Forms.TabPage();
            this.m_listTemplateLog = new GlacialComponents.Controls.GlacialList();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnTemplate_Report = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txTemplateName = new System.Windows.Forms.TextBox();
            this.dateTemplateLogOld = new System.Windows.Forms.DateTimePicker();
            this.btnTemplate = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.dateTemplateLogNow = new System.Windows.Forms.DateTimePicker();
            this.btnTemplate_Last = new System.Windows.Forms.Button();
            this.btnTemplate_Next = new System.Windows.Forms.Button();
            this.TemplateSum = new System.Windows.Forms.Label();
            this.tabPageImage = new System.Windows.Forms.TabPage();
            this.m_listImageLog = new GlacialComponents.Controls.GlacialList();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnFirmware_Report = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txImageName = new System.Windows.Forms.TextBox();
            this.dateImageLogOld = new System.Windows.Forms.DateTimePicker();
            this.btnImage = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.dateImageLogNow = new System.Windows.Forms.DateTimePicker();
            this.btnImage_Last = new System.Windows.Forms.Button();
            this.btnImage_Next = new System.Windows.Forms.Button();
            this.ImageSum = new System.Windows.Forms.Label();
            this.tabPageComponent = new System.Windows.Forms.TabPage();
            this.m_listComponentLog = new GlacialComponents.Controls.GlacialList();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnComponent_Report = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dateComponentLogOld = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txComponentName = new System.Windows.Forms.TextBox();
            this.dateComponentLogNow = new System.Windows.Forms.DateTimePicker();
            this.btnComponent = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnComponent_Last = new System.Windows.Forms.Button();
            this.btnComponent_Next = new System.Windows.Forms.Button();
            this.ComponentSum = new System.Windows.Forms.Label();
            this.tabPageSchedule = new System.Windows.Forms.TabPage();
            this.m_listScheduleLog = new GlacialComponents.Controls.GlacialList();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnSchedule_Report = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dateScheduleLogOld = new System.Windows.Forms.DateTimePicker();
            this.dateScheduleLogNow = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.btnSchedule = new System.Windows.Forms.Button();
            this.btnSchedule_Last = new System.Windows.Forms.Button();
            this.btnSchedule_Next = new System.Windows.Forms.Button();
            this.ScheduleSum = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabLog.SuspendLayout();
            this.tabPageLogon.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageDevice.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageGroup.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageTemplate.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPageImage.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPageComponent.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPageSchedule.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.tabPageLogon);
            this.tabLog.Controls.Add(this.tabPageDevice);
            this.tabLog.Controls.Add(this.tabPageGroup);
            this.tabLog.Controls.Add(this.tabPageTemplate);
            this.tabLog.Controls.Add(this.tabPageImage);
            this.tabLog.Controls.Add(this.tabPageComponent);
            this.tabLog.Controls.Add(this.tabPageSchedule);
            this.tabLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLog.Location = new System.Drawing.Point(0, 0);
            this.tabLog.Multiline = true;
            this.tabLog.Name = "tabLog";
            this.tabLog.SelectedIndex = 0;
            this.tabLog.Size = new System.Drawing.Size(587, 468);
            this.tabLog.TabIndex = 0;
            // 
            // tabPageLogon
            // 
            this.tabPageLogon.Controls.Add(this.m_listLogonLog);
            this.tabPageLogon.Controls.Add(this.Panel1);
            this.tabPageLogon.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogon.Name = "tabPageLogon";
            this.tabPageLogon.Size = new System.Drawing.Size(579, 442);
            this.tabPageLogon.TabIndex = 0;
            this.tabPageLogon.Text = "Logon";
            this.tabPageLogon.UseVisualStyleBackColor = true;
            this.tabPageLogon.SizeChanged += new System.EventHandler(this.tabPageLogon_SizeChanged);
            // 
            // m_listLogonLog
            // 
            this.m_listLogonLog.AllowColumnResize = true;
            this.m_listLogonLog.AllowMultiselect = false;
            this.m_listLogonLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listLogonLog.AlternatingColors = false;
            this.m_listLogonLog.AutoHeight = true;
            this.m_listLogonLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listLogonLog.BackgroundStretchToFit = true;
            glColumn1.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn1.CheckBoxes = false;
            glColumn1.ImageIndex = -1;
            glColumn1.Name = "Column1";
            glColumn1.NumericSort = false;
            glColumn1.Text = "Icon";
            glColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            glColumn1.Width = 20;
            glColumn2.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn2.CheckBoxes = false;
            glColumn2.ImageIndex = -1;
            glColumn2.Name = "Column1x";
            glColumn2.NumericSort = false;
            glColumn2.Text = "Action";
            glColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn2.Width = 70;
            glColumn3.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn3.CheckBoxes = false;
            glColumn3.ImageIndex = -1;
            glColumn3.Name = "Column2";
            glColumn3.NumericSort = false;
            glColumn3.Text = "Result";
            glColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn3.Width = 50;
            glColumn4.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn4.CheckBoxes = false;
            glColumn4.ImageIndex = -1;
            glColumn4.Name = "Column3";
            glColumn4.NumericSort = false;
            glColumn4.Text = "Date";
            glColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn4.Width = 70;
            glColumn5.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn5.CheckBoxes = false;
            glColumn5.ImageIndex = -1;
            glColumn5.Name = "Column4";
            glColumn5.NumericSort = false;
            glColumn5.Text = "Time";
            glColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn5.Width = 60;
            glColumn6.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn6.CheckBoxes = false;
            glColumn6.ImageIndex = -1;
            glColumn6.Name = "Column5";
            glColumn6.NumericSort = false;
            glColumn6.Text = "Username";
            glColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn6.Width = 100;
            glColumn7.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn7.CheckBoxes = false;
            glColumn7.ImageIndex = -1;
            glColumn7.Name = "Column6";
            glColumn7.NumericSort = false;
            glColumn7.Text = "User Computer Name";
            glColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn7.Width = 150;
            glColumn8.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn8.CheckBoxes = false;
            glColumn8.ImageIndex = -1;
            glColumn8.Name = "Column7";
            glColumn8.NumericSort = false;
            glColumn8.Text = "User IP";
            glColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn8.Width = 80;
            glColumn9.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn9.CheckBoxes = false;
            glColumn9.ImageIndex = -1;
            glColumn9.Name = "Column8";
            glColumn9.NumericSort = false;
            glColumn9.Text = "ADM Server IP";
            glColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn9.Width = 80;
            glColumn10.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn10.CheckBoxes = false;
            glColumn10.ImageIndex = -1;
            glColumn10.Name = "Column9";
            glColumn10.NumericSort = false;
            glColumn10.Text = "Memo";
            glColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn10.Width = 200;
            this.m_listLogonLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn1,
            glColumn2,
            glColumn3,
            glColumn4,
            glColumn5,
            glColumn6,
            glColumn7,
            glColumn8,
            glColumn9,
            glColumn10});
            this.m_listLogonLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listLogonLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listLogonLog.FullRowSelect = true;
            this.m_listLogonLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listLogonLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listLogonLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listLogonLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listLogonLog.HeaderHeight = 22;
            this.m_listLogonLog.HeaderVisible = true;
            this.m_listLogonLog.HeaderWordWrap = false;
            this.m_listLogonLog.HotColumnTracking = false;
            this.m_listLogonLog.HotItemTracking = false;
            this.m_listLogonLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listLogonLog.HoverEvents = false;
            this.m_listLogonLog.HoverTime = 1;
            this.m_listLogonLog.ImageList = this.imageList1;
            this.m_listLogonLog.ItemHeight = 17;
            this.m_listLogonLog.ItemWordWrap = false;
            this.m_listLogonLog.Location = new System.Drawing.Point(0, 180);
            this.m_listLogonLog.Name = "m_listLogonLog";
            this.m_listLogonLog.Selectable = true;
            this.m_listLogonLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listLogonLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listLogonLog.ShowBorder = true;
            this.m_listLogonLog.ShowFocusRect = false;
            this.m_listLogonLog.Size = new System.Drawing.Size(579, 262);
            this.m_listLogonLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listLogonLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listLogonLog.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "information.ico");
            this.imageList1.Images.SetKeyName(1, "Warning.ico");
            this.imageList1.Images.SetKeyName(2, "Error.ico");
            this.imageList1.Images.SetKeyName(3, "ToolboxWindow.ico");
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.Panel1.Controls.Add(this.groupBox1);
            this.Panel1.Controls.Add(this.btnLogon_Last);
            this.Panel1.Controls.Add(this.btnLogon_Next);
            this.Panel1.Controls.Add(this.LogonSum);
            this.Panel1.Controls.Add(this.btnLogon_Report);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 0);
            this.Panel1.MinimumSize = new System.Drawing.Size(550, 180);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(579, 180);
            this.Panel1.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateLogonLogOld);
            this.groupBox1.Controls.Add(this.dateLogonLogNow);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.btnLogon);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 120);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // dateLogonLogOld
            // 
            this.dateLogonLogOld.CustomFormat = "yyyy-MM-dd";
            this.dateLogonLogOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateLogonLogOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateLogonLogOld.Location = new System.Drawing.Point(44, 17);
            this.dateLogonLogOld.Name = "dateLogonLogOld";
            this.dateLogonLogOld.Size = new System.Drawing.Size(100, 22);
            this.dateLogonLogOld.TabIndex = 7;
            // 
            // dateLogonLogNow
            // 
            this.dateLogonLogNow.CustomFormat = "yyyy-MM-dd";
            this.dateLogonLogNow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateLogonLogNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateLogonLogNow.Location = new System.Drawing.Point(174, 17);
            this.dateLogonLogNow.Name = "dateLogonLogNow";
            this.dateLogonLogNow.Size = new System.Drawing.Size(100, 22);
            this.dateLogonLogNow.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "From";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(150, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(18, 12);
            this.label15.TabIndex = 9;
            this.label15.Text = "To";
            // 
            // btnLogon
            // 
            this.btnLogon.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLogon.Location = new System.Drawing.Point(304, 13);
            this.btnLogon.Name = "btnLogon";
            this.btnLogon.Size = new System.Drawing.Size(70, 35);
            this.btnLogon.TabIndex = 6;
            this.btnLogon.Text = "Apply";
            this.btnLogon.UseVisualStyleBackColor = true;
            this.btnLogon.Click += new System.EventHandler(this.btnLogon_Click);
            // 
            // btnLogon_Last
            // 
            this.btnLogon_Last.Enabled = false;
            this.btnLogon_Last.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLogon_Last.Location = new System.Drawing.Point(232, 139);
            this.btnLogon_Last.Name = "btnLogon_Last";
            this.btnLogon_Last.Size = new System.Drawing.Size(35, 35);
            this.btnLogon_Last.TabIndex = 11;
            this.btnLogon_Last.Text = "<";
            this.btnLogon_Last.UseVisualStyleBackColor = true;
            this.btnLogon_Last.Click += new System.EventHandler(this.btnLogon_Last_Click);
            // 
            // btnLogon_Next
            // 
            this.btnLogon_Next.Enabled = false;
            this.btnLogon_Next.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLogon_Next.Location = new System.Drawing.Point(267, 139);
            this.btnLogon_Next.Name = "btnLogon_Next";
            this.btnLogon_Next.Size = new System.Drawing.Size(35, 35);
            this.btnLogon_Next.TabIndex = 11;
            this.btnLogon_Next.Text = ">";
            this.btnLogon_Next.UseVisualStyleBackColor = true;
            this.btnLogon_Next.Click += new System.EventHandler(this.btnLogon_Next_Click);
            // 
            // LogonSum
            // 
            this.LogonSum.Location = new System.Drawing.Point(106, 150);
            this.LogonSum.Name = "LogonSum";
            this.LogonSum.Size = new System.Drawing.Size(125, 12);
            this.LogonSum.TabIndex = 10;
            this.LogonSum.Text = "0 - 0 of 0";
            this.LogonSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnLogon_Report
            // 
            this.btnLogon_Report.Enabled = false;
            this.btnLogon_Report.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnLogon_Report.Location = new System.Drawing.Point(314, 139);
            this.btnLogon_Report.Name = "btnLogon_Report";
            this.btnLogon_Report.Size = new System.Drawing.Size(70, 35);
            this.btnLogon_Report.TabIndex = 6;
            this.btnLogon_Report.Text = "Export";
            this.btnLogon_Report.UseVisualStyleBackColor = true;
            this.btnLogon_Report.Click += new System.EventHandler(this.btnLogon_Report_Click);
            // 
            // tabPageDevice
            // 
            this.tabPageDevice.Controls.Add(this.m_listDeviceLog);
            this.tabPageDevice.Controls.Add(this.Panel3);
            this.tabPageDevice.Location = new System.Drawing.Point(4, 22);
            this.tabPageDevice.Name = "tabPageDevice";
            this.tabPageDevice.Size = new System.Drawing.Size(579, 442);
            this.tabPageDevice.TabIndex = 2;
            this.tabPageDevice.Text = "Device";
            this.tabPageDevice.UseVisualStyleBackColor = true;
            this.tabPageDevice.SizeChanged += new System.EventHandler(this.tabPageDevice_SizeChanged);
            // 
            // m_listDeviceLog
            // 
            this.m_listDeviceLog.AllowColumnResize = true;
            this.m_listDeviceLog.AllowMultiselect = false;
            this.m_listDeviceLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listDeviceLog.AlternatingColors = false;
            this.m_listDeviceLog.AutoHeight = true;
            this.m_listDeviceLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listDeviceLog.BackgroundStretchToFit = true;
            glColumn11.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn11.CheckBoxes = false;
            glColumn11.ImageIndex = -1;
            glColumn11.Name = "Icon";
            glColumn11.NumericSort = false;
            glColumn11.Text = "";
            glColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn11.Width = 20;
            glColumn12.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn12.CheckBoxes = false;
            glColumn12.ImageIndex = -1;
            glColumn12.Name = "Column1";
            glColumn12.NumericSort = false;
            glColumn12.Text = "Action";
            glColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn12.Width = 100;
            glColumn13.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn13.CheckBoxes = false;
            glColumn13.ImageIndex = -1;
            glColumn13.Name = "Column2";
            glColumn13.NumericSort = false;
            glColumn13.Text = "Result";
            glColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn13.Width = 50;
            glColumn14.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn14.CheckBoxes = false;
            glColumn14.ImageIndex = -1;
            glColumn14.Name = "Column3";
            glColumn14.NumericSort = false;
            glColumn14.Text = "Device MAC";
            glColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn14.Width = 90;
            glColumn15.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn15.CheckBoxes = false;
            glColumn15.ImageIndex = -1;
            glColumn15.Name = "Column1x";
            glColumn15.NumericSort = false;
            glColumn15.Text = "Device Name";
            glColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn15.Width = 150;
            glColumn16.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn16.CheckBoxes = false;
            glColumn16.ImageIndex = -1;
            glColumn16.Name = "Column2x";
            glColumn16.NumericSort = false;
            glColumn16.Text = "Device IP";
            glColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn16.Width = 80;
            glColumn17.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn17.CheckBoxes = false;
            glColumn17.ImageIndex = -1;
            glColumn17.Name = "Column4";
            glColumn17.NumericSort = false;
            glColumn17.Text = "Date";
            glColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn17.Width = 70;
            glColumn18.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn18.CheckBoxes = false;
            glColumn18.ImageIndex = -1;
            glColumn18.Name = "Column5";
            glColumn18.NumericSort = false;
            glColumn18.Text = "Time";
            glColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn18.Width = 60;
            glColumn19.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn19.CheckBoxes = false;
            glColumn19.ImageIndex = -1;
            glColumn19.Name = "Column6";
            glColumn19.NumericSort = false;
            glColumn19.Text = "Username";
            glColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn19.Width = 100;
            glColumn20.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn20.CheckBoxes = false;
            glColumn20.ImageIndex = -1;
            glColumn20.Name = "Column7";
            glColumn20.NumericSort = false;
            glColumn20.Text = "User Computer Name";
            glColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn20.Width = 100;
            glColumn21.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn21.CheckBoxes = false;
            glColumn21.ImageIndex = -1;
            glColumn21.Name = "Column8";
            glColumn21.NumericSort = false;
            glColumn21.Text = "User IP";
            glColumn21.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn21.Width = 80;
            glColumn22.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn22.CheckBoxes = false;
            glColumn22.ImageIndex = -1;
            glColumn22.Name = "Column9";
            glColumn22.NumericSort = false;
            glColumn22.Text = "ADM Server IP";
            glColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn22.Width = 80;
            glColumn23.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn23.CheckBoxes = false;
            glColumn23.ImageIndex = -1;
            glColumn23.Name = "Column10";
            glColumn23.NumericSort = false;
            glColumn23.Text = "Memo";
            glColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn23.Width = 200;
            this.m_listDeviceLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn11,
            glColumn12,
            glColumn13,
            glColumn14,
            glColumn15,
            glColumn16,
            glColumn17,
            glColumn18,
            glColumn19,
            glColumn20,
            glColumn21,
            glColumn22,
            glColumn23});
            this.m_listDeviceLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listDeviceLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listDeviceLog.FullRowSelect = true;
            this.m_listDeviceLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listDeviceLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listDeviceLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listDeviceLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listDeviceLog.HeaderHeight = 22;
            this.m_listDeviceLog.HeaderVisible = true;
            this.m_listDeviceLog.HeaderWordWrap = false;
            this.m_listDeviceLog.HotColumnTracking = false;
            this.m_listDeviceLog.HotItemTracking = false;
            this.m_listDeviceLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listDeviceLog.HoverEvents = false;
            this.m_listDeviceLog.HoverTime = 1;
            this.m_listDeviceLog.ImageList = this.imageList1;
            this.m_listDeviceLog.ItemHeight = 17;
            this.m_listDeviceLog.ItemWordWrap = false;
            this.m_listDeviceLog.Location = new System.Drawing.Point(0, 180);
            this.m_listDeviceLog.Name = "m_listDeviceLog";
            this.m_listDeviceLog.Selectable = true;
            this.m_listDeviceLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listDeviceLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listDeviceLog.ShowBorder = true;
            this.m_listDeviceLog.ShowFocusRect = false;
            this.m_listDeviceLog.Size = new System.Drawing.Size(579, 262);
            this.m_listDeviceLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listDeviceLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listDeviceLog.TabIndex = 15;
            this.m_listDeviceLog.Text = "glacialList1";
            // 
            // Panel3
            // 
            this.Panel3.AutoScroll = true;
            this.Panel3.BackColor = System.Drawing.SystemColors.Control;
            this.Panel3.Controls.Add(this.btnDevice_Report);
            this.Panel3.Controls.Add(this.groupBox3);
            this.Panel3.Controls.Add(this.btnDevice_Last);
            this.Panel3.Controls.Add(this.btnDevice_Next);
            this.Panel3.Controls.Add(this.DeviceSum);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.MinimumSize = new System.Drawing.Size(550, 180);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(579, 180);
            this.Panel3.TabIndex = 14;
            // 
            // btnDevice_Report
            // 
            this.btnDevice_Report.Enabled = false;
            this.btnDevice_Report.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDevice_Report.Location = new System.Drawing.Point(314, 139);
            this.btnDevice_Report.Name = "btnDevice_Report";
            this.btnDevice_Report.Size = new System.Drawing.Size(70, 35);
            this.btnDevice_Report.TabIndex = 22;
            this.btnDevice_Report.Text = "Export";
            this.btnDevice_Report.UseVisualStyleBackColor = true;
            this.btnDevice_Report.Click += new System.EventHandler(this.btnDevice_Report_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.btnDevice);
            this.groupBox3.Controls.Add(this.txDeviceMAC);
            this.groupBox3.Controls.Add(this.radbtn_DeviceName);
            this.groupBox3.Controls.Add(this.txDeviceName);
            this.groupBox3.Controls.Add(this.radbtn_Device);
            this.groupBox3.Controls.Add(this.dateDeviceLogOld);
            this.groupBox3.Controls.Add(this.dateDeviceLogNow);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(10, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 120);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "From";
            // 
            // btnDevice
            // 
            this.btnDevice.Location = new System.Drawing.Point(304, 13);
            this.btnDevice.Name = "btnDevice";
            this.btnDevice.Size = new System.Drawing.Size(70, 35);
            this.btnDevice.TabIndex = 6;
            this.btnDevice.Text = "Apply";
            this.btnDevice.UseVisualStyleBackColor = true;
            this.btnDevice.Click += new System.EventHandler(this.btnDevice_Click);
            // 
            // txDeviceMAC
            // 
            this.txDeviceMAC.Location = new System.Drawing.Point(119, 52);
            this.txDeviceMAC.Name = "txDeviceMAC";
            this.txDeviceMAC.Size = new System.Drawing.Size(150, 22);
            this.txDeviceMAC.TabIndex = 11;
            // 
            // radbtn_DeviceName
            // 
            this.radbtn_DeviceName.AutoSize = true;
            this.radbtn_DeviceName.Location = new System.Drawing.Point(25, 88);
            this.radbtn_DeviceName.Name = "radbtn_DeviceName";
            this.radbtn_DeviceName.Size = new System.Drawing.Size(85, 16);
            this.radbtn_DeviceName.TabIndex = 20;
            this.radbtn_DeviceName.TabStop = true;
            this.radbtn_DeviceName.Text = "Device Name";
            this.radbtn_DeviceName.UseVisualStyleBackColor = true;
            this.radbtn_DeviceName.CheckedChanged += new System.EventHandler(this.radbtn_DeviceName_CheckedChanged);
            this.radbtn_DeviceName.Click += new System.EventHandler(this.radbtn_DeviceName_Click);
            // 
            // txDeviceName
            // 
            this.txDeviceName.Enabled = false;
            this.txDeviceName.Location = new System.Drawing.Point(119, 85);
            this.txDeviceName.Name = "txDeviceName";
            this.txDeviceName.Size = new System.Drawing.Size(150, 22);
            this.txDeviceName.TabIndex = 11;
            // 
            // radbtn_Device
            // 
            this.radbtn_Device.AutoSize = true;
            this.radbtn_Device.Location = new System.Drawing.Point(25, 55);
            this.radbtn_Device.Name = "radbtn_Device";
            this.radbtn_Device.Size = new System.Drawing.Size(84, 16);
            this.radbtn_Device.TabIndex = 20;
            this.radbtn_Device.TabStop = true;
            this.radbtn_Device.Text = "Device MAC";
            this.radbtn_Device.UseVisualStyleBackColor = true;
            this.radbtn_Device.CheckedChanged += new System.EventHandler(this.radbtn_Device_CheckedChanged);
            this.radbtn_Device.Click += new System.EventHandler(this.radbtn_Device_Click);
            // 
            // dateDeviceLogOld
            // 
            this.dateDeviceLogOld.CustomFormat = "yyyy-MM-dd";
            this.dateDeviceLogOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDeviceLogOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateDeviceLogOld.Location = new System.Drawing.Point(44, 17);
            this.dateDeviceLogOld.Name = "dateDeviceLogOld";
            this.dateDeviceLogOld.Size = new System.Drawing.Size(100, 22);
            this.dateDeviceLogOld.TabIndex = 13;
            // 
            // dateDeviceLogNow
            // 
            this.dateDeviceLogNow.CustomFormat = "yyyy-MM-dd";
            this.dateDeviceLogNow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDeviceLogNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateDeviceLogNow.Location = new System.Drawing.Point(174, 17);
            this.dateDeviceLogNow.Name = "dateDeviceLogNow";
            this.dateDeviceLogNow.Size = new System.Drawing.Size(100, 22);
            this.dateDeviceLogNow.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(150, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 12);
            this.label9.TabIndex = 15;
            this.label9.Text = "To";
            // 
            // btnDevice_Last
            // 
            this.btnDevice_Last.Enabled = false;
            this.btnDevice_Last.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDevice_Last.Location = new System.Drawing.Point(232, 139);
            this.btnDevice_Last.Name = "btnDevice_Last";
            this.btnDevice_Last.Size = new System.Drawing.Size(35, 35);
            this.btnDevice_Last.TabIndex = 19;
            this.btnDevice_Last.Text = "<";
            this.btnDevice_Last.UseVisualStyleBackColor = true;
            this.btnDevice_Last.Click += new System.EventHandler(this.btnDevice_Last_Click);
            // 
            // btnDevice_Next
            // 
            this.btnDevice_Next.Enabled = false;
            this.btnDevice_Next.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnDevice_Next.Location = new System.Drawing.Point(267, 139);
            this.btnDevice_Next.Name = "btnDevice_Next";
            this.btnDevice_Next.Size = new System.Drawing.Size(35, 35);
            this.btnDevice_Next.TabIndex = 18;
            this.btnDevice_Next.Text = ">";
            this.btnDevice_Next.UseVisualStyleBackColor = true;
            this.btnDevice_Next.Click += new System.EventHandler(this.btnDevice_Next_Click);
            // 
            // DeviceSum
            // 
            this.DeviceSum.Location = new System.Drawing.Point(106, 150);
            this.DeviceSum.Name = "DeviceSum";
            this.DeviceSum.Size = new System.Drawing.Size(125, 12);
            this.DeviceSum.TabIndex = 17;
            this.DeviceSum.Text = "0 - 0 of 0";
            this.DeviceSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageGroup
            // 
            this.tabPageGroup.Controls.Add(this.m_listGroupLog);
            this.tabPageGroup.Controls.Add(this.Panel2);
            this.tabPageGroup.Location = new System.Drawing.Point(4, 22);
            this.tabPageGroup.Name = "tabPageGroup";
            this.tabPageGroup.Size = new System.Drawing.Size(579, 442);
            this.tabPageGroup.TabIndex = 1;
            this.tabPageGroup.Text = "Group";
            this.tabPageGroup.UseVisualStyleBackColor = true;
            this.tabPageGroup.SizeChanged += new System.EventHandler(this.tabPageGroup_SizeChanged);
            // 
            // m_listGroupLog
            // 
            this.m_listGroupLog.AllowColumnResize = true;
            this.m_listGroupLog.AllowMultiselect = false;
            this.m_listGroupLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listGroupLog.AlternatingColors = false;
            this.m_listGroupLog.AutoHeight = true;
            this.m_listGroupLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listGroupLog.BackgroundStretchToFit = true;
            glColumn24.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn24.CheckBoxes = false;
            glColumn24.ImageIndex = -1;
            glColumn24.Name = "Icon";
            glColumn24.NumericSort = false;
            glColumn24.Text = "";
            glColumn24.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            glColumn24.Width = 20;
            glColumn25.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn25.CheckBoxes = false;
            glColumn25.ImageIndex = -1;
            glColumn25.Name = "Column9";
            glColumn25.NumericSort = false;
            glColumn25.Text = "Event ID";
            glColumn25.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn25.Width = 70;
            glColumn26.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn26.CheckBoxes = false;
            glColumn26.ImageIndex = -1;
            glColumn26.Name = "Column1";
            glColumn26.NumericSort = false;
            glColumn26.Text = "Action";
            glColumn26.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn26.Width = 100;
            glColumn27.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn27.CheckBoxes = false;
            glColumn27.ImageIndex = -1;
            glColumn27.Name = "Column2";
            glColumn27.NumericSort = false;
            glColumn27.Text = "Result";
            glColumn27.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn27.Width = 50;
            glColumn28.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn28.CheckBoxes = false;
            glColumn28.ImageIndex = -1;
            glColumn28.Name = "Column3";
            glColumn28.NumericSort = false;
            glColumn28.Text = "Group Name";
            glColumn28.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn28.Width = 100;
            glColumn29.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn29.CheckBoxes = false;
            glColumn29.ImageIndex = -1;
            glColumn29.Name = "Column4";
            glColumn29.NumericSort = false;
            glColumn29.Text = "Date";
            glColumn29.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn29.Width = 70;
            glColumn30.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn30.CheckBoxes = false;
            glColumn30.ImageIndex = -1;
            glColumn30.Name = "Column5";
            glColumn30.NumericSort = false;
            glColumn30.Text = "Time";
            glColumn30.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn30.Width = 60;
            glColumn31.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn31.CheckBoxes = false;
            glColumn31.ImageIndex = -1;
            glColumn31.Name = "Column6";
            glColumn31.NumericSort = false;
            glColumn31.Text = "Username";
            glColumn31.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn31.Width = 100;
            glColumn32.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn32.CheckBoxes = false;
            glColumn32.ImageIndex = -1;
            glColumn32.Name = "Column7";
            glColumn32.NumericSort = false;
            glColumn32.Text = "User Computer Name";
            glColumn32.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn32.Width = 100;
            glColumn33.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn33.CheckBoxes = false;
            glColumn33.ImageIndex = -1;
            glColumn33.Name = "Column8";
            glColumn33.NumericSort = false;
            glColumn33.Text = "User IP";
            glColumn33.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn33.Width = 80;
            glColumn34.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn34.CheckBoxes = false;
            glColumn34.ImageIndex = -1;
            glColumn34.Name = "Column9x";
            glColumn34.NumericSort = false;
            glColumn34.Text = "ADM Server IP";
            glColumn34.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn34.Width = 80;
            glColumn35.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn35.CheckBoxes = false;
            glColumn35.ImageIndex = -1;
            glColumn35.Name = "Column10";
            glColumn35.NumericSort = false;
            glColumn35.Text = "Memo";
            glColumn35.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn35.Width = 200;
            this.m_listGroupLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn24,
            glColumn25,
            glColumn26,
            glColumn27,
            glColumn28,
            glColumn29,
            glColumn30,
            glColumn31,
            glColumn32,
            glColumn33,
            glColumn34,
            glColumn35});
            this.m_listGroupLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listGroupLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listGroupLog.FullRowSelect = true;
            this.m_listGroupLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listGroupLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listGroupLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listGroupLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listGroupLog.HeaderHeight = 22;
            this.m_listGroupLog.HeaderVisible = true;
            this.m_listGroupLog.HeaderWordWrap = false;
            this.m_listGroupLog.HotColumnTracking = false;
            this.m_listGroupLog.HotItemTracking = false;
            this.m_listGroupLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listGroupLog.HoverEvents = false;
            this.m_listGroupLog.HoverTime = 1;
            this.m_listGroupLog.ImageList = this.imageList1;
            this.m_listGroupLog.ItemHeight = 17;
            this.m_listGroupLog.ItemWordWrap = false;
            this.m_listGroupLog.Location = new System.Drawing.Point(0, 180);
            this.m_listGroupLog.Name = "m_listGroupLog";
            this.m_listGroupLog.Selectable = true;
            this.m_listGroupLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listGroupLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listGroupLog.ShowBorder = true;
            this.m_listGroupLog.ShowFocusRect = false;
            this.m_listGroupLog.Size = new System.Drawing.Size(579, 262);
            this.m_listGroupLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listGroupLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listGroupLog.TabIndex = 1;
            this.m_listGroupLog.Text = "glacialList1";
            this.m_listGroupLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_listGroupLog_MouseDoubleClick);
            // 
            // Panel2
            // 
            this.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.Panel2.Controls.Add(this.btnGroup_Report);
            this.Panel2.Controls.Add(this.groupBox2);
            this.Panel2.Controls.Add(this.btnGroup_Last);
            this.Panel2.Controls.Add(this.btnGroup_Next);
            this.Panel2.Controls.Add(this.GroupSum);
            this.Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel2.Location = new System.Drawing.Point(0, 0);
            this.Panel2.MinimumSize = new System.Drawing.Size(550, 180);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(579, 180);
            this.Panel2.TabIndex = 13;
            // 
            // btnGroup_Report
            // 
            this.btnGroup_Report.Enabled = false;
            this.btnGroup_Report.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnGroup_Report.Location = new System.Drawing.Point(314, 139);
            this.btnGroup_Report.Name = "btnGroup_Report";
            this.btnGroup_Report.Size = new System.Drawing.Size(70, 35);
            this.btnGroup_Report.TabIndex = 19;
            this.btnGroup_Report.Text = "Export";
            this.btnGroup_Report.UseVisualStyleBackColor = true;
            this.btnGroup_Report.Click += new System.EventHandler(this.btnGroup_Report_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dateGroupLogOld);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txGroupName);
            this.groupBox2.Controls.Add(this.dateGroupLogNow);
            this.groupBox2.Controls.Add(this.btnGroup);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new System.Drawing.Point(10, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(380, 120);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            // 
            // dateGroupLogOld
            // 
            this.dateGroupLogOld.CustomFormat = "yyyy-MM-dd";
            this.dateGroupLogOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateGroupLogOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateGroupLogOld.Location = new System.Drawing.Point(44, 17);
            this.dateGroupLogOld.Name = "dateGroupLogOld";
            this.dateGroupLogOld.Size = new System.Drawing.Size(100, 22);
            this.dateGroupLogOld.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "Group Name";
            // 
            // txGroupName
            // 
            this.txGroupName.Location = new System.Drawing.Point(79, 54);
            this.txGroupName.Name = "txGroupName";
            this.txGroupName.Size = new System.Drawing.Size(150, 22);
            this.txGroupName.TabIndex = 11;
            // 
            // dateGroupLogNow
            // 
            this.dateGroupLogNow.CustomFormat = "yyyy-MM-dd";
            this.dateGroupLogNow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateGroupLogNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateGroupLogNow.Location = new System.Drawing.Point(174, 17);
            this.dateGroupLogNow.Name = "dateGroupLogNow";
            this.dateGroupLogNow.Size = new System.Drawing.Size(100, 22);
            this.dateGroupLogNow.TabIndex = 8;
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(304, 13);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(70, 35);
            this.btnGroup.TabIndex = 6;
            this.btnGroup.Text = "Apply";
            this.btnGroup.UseVisualStyleBackColor = true;
            this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(150, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "To";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 12);
            this.label17.TabIndex = 14;
            this.label17.Text = "From";
            // 
            // btnGroup_Last
            // 
            this.btnGroup_Last.Enabled = false;
            this.btnGroup_Last.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnGroup_Last.Location = new System.Drawing.Point(232, 139);
            this.btnGroup_Last.Name = "btnGroup_Last";
            this.btnGroup_Last.Size = new System.Drawing.Size(35, 35);
            this.btnGroup_Last.TabIndex = 17;
            this.btnGroup_Last.Text = "<";
            this.btnGroup_Last.UseVisualStyleBackColor = true;
            this.btnGroup_Last.Click += new System.EventHandler(this.btnGroup_Last_Click);
            // 
            // btnGroup_Next
            // 
            this.btnGroup_Next.Enabled = false;
            this.btnGroup_Next.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnGroup_Next.Location = new System.Drawing.Point(267, 139);
            this.btnGroup_Next.Name = "btnGroup_Next";
            this.btnGroup_Next.Size = new System.Drawing.Size(35, 35);
            this.btnGroup_Next.TabIndex = 16;
            this.btnGroup_Next.Text = ">";
            this.btnGroup_Next.UseVisualStyleBackColor = true;
            this.btnGroup_Next.Click += new System.EventHandler(this.btnGroup_Next_Click);
            // 
            // GroupSum
            // 
            this.GroupSum.Location = new System.Drawing.Point(106, 150);
            this.GroupSum.Name = "GroupSum";
            this.GroupSum.Size = new System.Drawing.Size(125, 12);
            this.GroupSum.TabIndex = 15;
            this.GroupSum.Text = "0 - 0 of 0";
            this.GroupSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageTemplate
            // 
            this.tabPageTemplate.Controls.Add(this.m_listTemplateLog);
            this.tabPageTemplate.Controls.Add(this.panel4);
            this.tabPageTemplate.Location = new System.Drawing.Point(4, 22);
            this.tabPageTemplate.Name = "tabPageTemplate";
            this.tabPageTemplate.Size = new System.Drawing.Size(579, 442);
            this.tabPageTemplate.TabIndex = 3;
            this.tabPageTemplate.Text = "Template";
            this.tabPageTemplate.UseVisualStyleBackColor = true;
            // 
            // m_listTemplateLog
            // 
            this.m_listTemplateLog.AllowColumnResize = true;
            this.m_listTemplateLog.AllowMultiselect = false;
            this.m_listTemplateLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listTemplateLog.AlternatingColors = false;
            this.m_listTemplateLog.AutoHeight = true;
            this.m_listTemplateLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listTemplateLog.BackgroundStretchToFit = true;
            glColumn36.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn36.CheckBoxes = false;
            glColumn36.ImageIndex = -1;
            glColumn36.Name = "Icon";
            glColumn36.NumericSort = false;
            glColumn36.Text = "";
            glColumn36.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn36.Width = 20;
            glColumn37.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn37.CheckBoxes = false;
            glColumn37.ImageIndex = -1;
            glColumn37.Name = "EventID";
            glColumn37.NumericSort = false;
            glColumn37.Text = "Event ID";
            glColumn37.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn37.Width = 70;
            glColumn38.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn38.CheckBoxes = false;
            glColumn38.ImageIndex = -1;
            glColumn38.Name = "Column1";
            glColumn38.NumericSort = false;
            glColumn38.Text = "Action";
            glColumn38.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn38.Width = 100;
            glColumn39.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn39.CheckBoxes = false;
            glColumn39.ImageIndex = -1;
            glColumn39.Name = "Column2";
            glColumn39.NumericSort = false;
            glColumn39.Text = "Result";
            glColumn39.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn39.Width = 50;
            glColumn40.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn40.CheckBoxes = false;
            glColumn40.ImageIndex = -1;
            glColumn40.Name = "Column3";
            glColumn40.NumericSort = false;
            glColumn40.Text = "File Name";
            glColumn40.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn40.Width = 100;
            glColumn41.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn41.CheckBoxes = false;
            glColumn41.ImageIndex = -1;
            glColumn41.Name = "Column4";
            glColumn41.NumericSort = false;
            glColumn41.Text = "Date";
            glColumn41.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn41.Width = 70;
            glColumn42.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn42.CheckBoxes = false;
            glColumn42.ImageIndex = -1;
            glColumn42.Name = "Column5";
            glColumn42.NumericSort = false;
            glColumn42.Text = "Time";
            glColumn42.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn42.Width = 60;
            glColumn43.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn43.CheckBoxes = false;
            glColumn43.ImageIndex = -1;
            glColumn43.Name = "Column6";
            glColumn43.NumericSort = false;
            glColumn43.Text = "Username";
            glColumn43.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn43.Width = 100;
            glColumn44.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn44.CheckBoxes = false;
            glColumn44.ImageIndex = -1;
            glColumn44.Name = "Column7";
            glColumn44.NumericSort = false;
            glColumn44.Text = "User Computer Name";
            glColumn44.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn44.Width = 100;
            glColumn45.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn45.CheckBoxes = false;
            glColumn45.ImageIndex = -1;
            glColumn45.Name = "Column8";
            glColumn45.NumericSort = false;
            glColumn45.Text = "User IP";
            glColumn45.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn45.Width = 80;
            glColumn46.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn46.CheckBoxes = false;
            glColumn46.ImageIndex = -1;
            glColumn46.Name = "Column9";
            glColumn46.NumericSort = false;
            glColumn46.Text = "ADM Server IP";
            glColumn46.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn46.Width = 80;
            glColumn47.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn47.CheckBoxes = false;
            glColumn47.ImageIndex = -1;
            glColumn47.Name = "Column10";
            glColumn47.NumericSort = false;
            glColumn47.Text = "Memo";
            glColumn47.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn47.Width = 200;
            this.m_listTemplateLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn36,
            glColumn37,
            glColumn38,
            glColumn39,
            glColumn40,
            glColumn41,
            glColumn42,
            glColumn43,
            glColumn44,
            glColumn45,
            glColumn46,
            glColumn47});
            this.m_listTemplateLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listTemplateLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listTemplateLog.FullRowSelect = true;
            this.m_listTemplateLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listTemplateLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listTemplateLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listTemplateLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listTemplateLog.HeaderHeight = 22;
            this.m_listTemplateLog.HeaderVisible = true;
            this.m_listTemplateLog.HeaderWordWrap = false;
            this.m_listTemplateLog.HotColumnTracking = false;
            this.m_listTemplateLog.HotItemTracking = false;
            this.m_listTemplateLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listTemplateLog.HoverEvents = false;
            this.m_listTemplateLog.HoverTime = 1;
            this.m_listTemplateLog.ImageList = this.imageList1;
            this.m_listTemplateLog.ItemHeight = 17;
            this.m_listTemplateLog.ItemWordWrap = false;
            this.m_listTemplateLog.Location = new System.Drawing.Point(0, 180);
            this.m_listTemplateLog.Name = "m_listTemplateLog";
            this.m_listTemplateLog.Selectable = true;
            this.m_listTemplateLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listTemplateLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listTemplateLog.ShowBorder = true;
            this.m_listTemplateLog.ShowFocusRect = false;
            this.m_listTemplateLog.Size = new System.Drawing.Size(579, 262);
            this.m_listTemplateLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listTemplateLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listTemplateLog.TabIndex = 15;
            this.m_listTemplateLog.Text = "glacialList1";
            this.m_listTemplateLog.SizeChanged += new System.EventHandler(this.m_listTemplate_SizeChanged);
            this.m_listTemplateLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_listTemplateLog_MouseDoubleClick);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.btnTemplate_Report);
            this.panel4.Controls.Add(this.groupBox4);
            this.panel4.Controls.Add(this.btnTemplate_Last);
            this.panel4.Controls.Add(this.btnTemplate_Next);
            this.panel4.Controls.Add(this.TemplateSum);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.MinimumSize = new System.Drawing.Size(550, 180);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(579, 180);
            this.panel4.TabIndex = 14;
            // 
            // btnTemplate_Report
            // 
            this.btnTemplate_Report.Enabled = false;
            this.btnTemplate_Report.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnTemplate_Report.Location = new System.Drawing.Point(314, 139);
            this.btnTemplate_Report.Name = "btnTemplate_Report";
            this.btnTemplate_Report.Size = new System.Drawing.Size(70, 35);
            this.btnTemplate_Report.TabIndex = 25;
            this.btnTemplate_Report.Text = "Export";
            this.btnTemplate_Report.UseVisualStyleBackColor = true;
            this.btnTemplate_Report.Click += new System.EventHandler(this.btnTemplate_Report_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txTemplateName);
            this.groupBox4.Controls.Add(this.dateTemplateLogOld);
            this.groupBox4.Controls.Add(this.btnTemplate);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.dateTemplateLogNow);
            this.groupBox4.Location = new System.Drawing.Point(10, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(380, 120);
            this.groupBox4.TabIndex = 24;
            this.groupBox4.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(30, 12);
            this.label19.TabIndex = 19;
            this.label19.Text = "From";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "Template Name";
            // 
            // txTemplateName
            // 
            this.txTemplateName.Location = new System.Drawing.Point(92, 54);
            this.txTemplateName.Name = "txTemplateName";
            this.txTemplateName.Size = new System.Drawing.Size(150, 22);
            this.txTemplateName.TabIndex = 11;
            // 
            // dateTemplateLogOld
            // 
            this.dateTemplateLogOld.CustomFormat = "yyyy-MM-dd";
            this.dateTemplateLogOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTemplateLogOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateTemplateLogOld.Location = new System.Drawing.Point(44, 17);
            this.dateTemplateLogOld.Name = "dateTemplateLogOld";
            this.dateTemplateLogOld.Size = new System.Drawing.Size(100, 22);
            this.dateTemplateLogOld.TabIndex = 15;
            // 
            // btnTemplate
            // 
            this.btnTemplate.Location = new System.Drawing.Point(304, 13);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new System.Drawing.Size(70, 35);
            this.btnTemplate.TabIndex = 6;
            this.btnTemplate.Text = "Apply";
            this.btnTemplate.UseVisualStyleBackColor = true;
            this.btnTemplate.Click += new System.EventHandler(this.btnTemplate_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(150, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 12);
            this.label18.TabIndex = 18;
            this.label18.Text = "To";
            // 
            // dateTemplateLogNow
            // 
            this.dateTemplateLogNow.CustomFormat = "yyyy-MM-dd";
            this.dateTemplateLogNow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTemplateLogNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateTemplateLogNow.Location = new System.Drawing.Point(174, 17);
            this.dateTemplateLogNow.Name = "dateTemplateLogNow";
            this.dateTemplateLogNow.Size = new System.Drawing.Size(100, 22);
            this.dateTemplateLogNow.TabIndex = 16;
            // 
            // btnTemplate_Last
            // 
            this.btnTemplate_Last.Enabled = false;
            this.btnTemplate_Last.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnTemplate_Last.Location = new System.Drawing.Point(232, 139);
            this.btnTemplate_Last.Name = "btnTemplate_Last";
            this.btnTemplate_Last.Size = new System.Drawing.Size(35, 35);
            this.btnTemplate_Last.TabIndex = 23;
            this.btnTemplate_Last.Text = "<";
            this.btnTemplate_Last.UseVisualStyleBackColor = true;
            this.btnTemplate_Last.Click += new System.EventHandler(this.btnTemplate_Last_Click);
            // 
            // btnTemplate_Next
            // 
            this.btnTemplate_Next.Enabled = false;
            this.btnTemplate_Next.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnTemplate_Next.Location = new System.Drawing.Point(267, 139);
            this.btnTemplate_Next.Name = "btnTemplate_Next";
            this.btnTemplate_Next.Size = new System.Drawing.Size(35, 35);
            this.btnTemplate_Next.TabIndex = 22;
            this.btnTemplate_Next.Text = ">";
            this.btnTemplate_Next.UseVisualStyleBackColor = true;
            this.btnTemplate_Next.Click += new System.EventHandler(this.btnTemplate_Next_Click);
            // 
            // TemplateSum
            // 
            this.TemplateSum.Location = new System.Drawing.Point(106, 150);
            this.TemplateSum.Name = "TemplateSum";
            this.TemplateSum.Size = new System.Drawing.Size(125, 12);
            this.TemplateSum.TabIndex = 21;
            this.TemplateSum.Text = "0 - 0 of 0";
            this.TemplateSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageImage
            // 
            this.tabPageImage.Controls.Add(this.m_listImageLog);
            this.tabPageImage.Controls.Add(this.panel5);
            this.tabPageImage.Location = new System.Drawing.Point(4, 22);
            this.tabPageImage.Name = "tabPageImage";
            this.tabPageImage.Size = new System.Drawing.Size(579, 442);
            this.tabPageImage.TabIndex = 4;
            this.tabPageImage.Text = "Firmware";
            this.tabPageImage.UseVisualStyleBackColor = true;
            this.tabPageImage.SizeChanged += new System.EventHandler(this.tabPageImage_SizeChanged);
            // 
            // m_listImageLog
            // 
            this.m_listImageLog.AllowColumnResize = true;
            this.m_listImageLog.AllowMultiselect = false;
            this.m_listImageLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listImageLog.AlternatingColors = false;
            this.m_listImageLog.AutoHeight = true;
            this.m_listImageLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listImageLog.BackgroundStretchToFit = true;
            glColumn48.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn48.CheckBoxes = false;
            glColumn48.ImageIndex = -1;
            glColumn48.Name = "Icon";
            glColumn48.NumericSort = false;
            glColumn48.Text = "";
            glColumn48.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn48.Width = 20;
            glColumn49.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn49.CheckBoxes = false;
            glColumn49.ImageIndex = -1;
            glColumn49.Name = "Column4";
            glColumn49.NumericSort = false;
            glColumn49.Text = "Event ID";
            glColumn49.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn49.Width = 70;
            glColumn50.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn50.CheckBoxes = false;
            glColumn50.ImageIndex = -1;
            glColumn50.Name = "Column1";
            glColumn50.NumericSort = false;
            glColumn50.Text = "Action";
            glColumn50.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn50.Width = 100;
            glColumn51.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn51.CheckBoxes = false;
            glColumn51.ImageIndex = -1;
            glColumn51.Name = "Column2";
            glColumn51.NumericSort = false;
            glColumn51.Text = "Result";
            glColumn51.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn51.Width = 50;
            glColumn52.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn52.CheckBoxes = false;
            glColumn52.ImageIndex = -1;
            glColumn52.Name = "Column3";
            glColumn52.NumericSort = false;
            glColumn52.Text = "File Name";
            glColumn52.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn52.Width = 100;
            glColumn53.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn53.CheckBoxes = false;
            glColumn53.ImageIndex = -1;
            glColumn53.Name = "Column4x";
            glColumn53.NumericSort = false;
            glColumn53.Text = "Date";
            glColumn53.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn53.Width = 70;
            glColumn54.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn54.CheckBoxes = false;
            glColumn54.ImageIndex = -1;
            glColumn54.Name = "Column5";
            glColumn54.NumericSort = false;
            glColumn54.Text = "Time";
            glColumn54.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn54.Width = 60;
            glColumn55.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn55.CheckBoxes = false;
            glColumn55.ImageIndex = -1;
            glColumn55.Name = "Column6";
            glColumn55.NumericSort = false;
            glColumn55.Text = "Username";
            glColumn55.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn55.Width = 100;
            glColumn56.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn56.CheckBoxes = false;
            glColumn56.ImageIndex = -1;
            glColumn56.Name = "Column7";
            glColumn56.NumericSort = false;
            glColumn56.Text = "User Computer Name";
            glColumn56.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn56.Width = 100;
            glColumn57.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn57.CheckBoxes = false;
            glColumn57.ImageIndex = -1;
            glColumn57.Name = "Column8";
            glColumn57.NumericSort = false;
            glColumn57.Text = "User IP";
            glColumn57.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn57.Width = 80;
            glColumn58.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn58.CheckBoxes = false;
            glColumn58.ImageIndex = -1;
            glColumn58.Name = "Column9";
            glColumn58.NumericSort = false;
            glColumn58.Text = "ADM Server IP";
            glColumn58.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn58.Width = 80;
            glColumn59.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn59.CheckBoxes = false;
            glColumn59.ImageIndex = -1;
            glColumn59.Name = "Column10";
            glColumn59.NumericSort = false;
            glColumn59.Text = "Memo";
            glColumn59.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn59.Width = 200;
            this.m_listImageLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn48,
            glColumn49,
            glColumn50,
            glColumn51,
            glColumn52,
            glColumn53,
            glColumn54,
            glColumn55,
            glColumn56,
            glColumn57,
            glColumn58,
            glColumn59});
            this.m_listImageLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listImageLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listImageLog.FullRowSelect = true;
            this.m_listImageLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listImageLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listImageLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listImageLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listImageLog.HeaderHeight = 22;
            this.m_listImageLog.HeaderVisible = true;
            this.m_listImageLog.HeaderWordWrap = false;
            this.m_listImageLog.HotColumnTracking = false;
            this.m_listImageLog.HotItemTracking = false;
            this.m_listImageLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listImageLog.HoverEvents = false;
            this.m_listImageLog.HoverTime = 1;
            this.m_listImageLog.ImageList = this.imageList1;
            this.m_listImageLog.ItemHeight = 17;
            this.m_listImageLog.ItemWordWrap = false;
            this.m_listImageLog.Location = new System.Drawing.Point(0, 180);
            this.m_listImageLog.Name = "m_listImageLog";
            this.m_listImageLog.Selectable = true;
            this.m_listImageLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listImageLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listImageLog.ShowBorder = true;
            this.m_listImageLog.ShowFocusRect = false;
            this.m_listImageLog.Size = new System.Drawing.Size(579, 262);
            this.m_listImageLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listImageLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listImageLog.TabIndex = 15;
            this.m_listImageLog.Text = "glacialList1";
            this.m_listImageLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_listImageLog_MouseDoubleClick);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Controls.Add(this.btnFirmware_Report);
            this.panel5.Controls.Add(this.groupBox5);
            this.panel5.Controls.Add(this.btnImage_Last);
            this.panel5.Controls.Add(this.btnImage_Next);
            this.panel5.Controls.Add(this.ImageSum);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.MinimumSize = new System.Drawing.Size(550, 180);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(579, 180);
            this.panel5.TabIndex = 14;
            // 
            // btnFirmware_Report
            // 
            this.btnFirmware_Report.Enabled = false;
            this.btnFirmware_Report.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnFirmware_Report.Location = new System.Drawing.Point(314, 139);
            this.btnFirmware_Report.Name = "btnFirmware_Report";
            this.btnFirmware_Report.Size = new System.Drawing.Size(70, 35);
            this.btnFirmware_Report.TabIndex = 27;
            this.btnFirmware_Report.Text = "Export";
            this.btnFirmware_Report.UseVisualStyleBackColor = true;
            this.btnFirmware_Report.Click += new System.EventHandler(this.btnFirmware_Report_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txImageName);
            this.groupBox5.Controls.Add(this.dateImageLogOld);
            this.groupBox5.Controls.Add(this.btnImage);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.dateImageLogNow);
            this.groupBox5.Location = new System.Drawing.Point(10, 5);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(380, 120);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 12);
            this.label20.TabIndex = 21;
            this.label20.Text = "From";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "Firmware Name";
            // 
            // txImageName
            // 
            this.txImageName.Location = new System.Drawing.Point(91, 54);
            this.txImageName.Name = "txImageName";
            this.txImageName.Size = new System.Drawing.Size(150, 22);
            this.txImageName.TabIndex = 11;
            // 
            // dateImageLogOld
            // 
            this.dateImageLogOld.CustomFormat = "yyyy-MM-dd";
            this.dateImageLogOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateImageLogOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateImageLogOld.Location = new System.Drawing.Point(44, 17);
            this.dateImageLogOld.Name = "dateImageLogOld";
            this.dateImageLogOld.Size = new System.Drawing.Size(100, 22);
            this.dateImageLogOld.TabIndex = 17;
            // 
            // btnImage
            // 
            this.btnImage.Location = new System.Drawing.Point(304, 13);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(70, 35);
            this.btnImage.TabIndex = 6;
            this.btnImage.Text = "Apply";
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(150, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(18, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "To";
            // 
            // dateImageLogNow
            // 
            this.dateImageLogNow.CustomFormat = "yyyy-MM-dd";
            this.dateImageLogNow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateImageLogNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateImageLogNow.Location = new System.Drawing.Point(174, 17);
            this.dateImageLogNow.Name = "dateImageLogNow";
            this.dateImageLogNow.Size = new System.Drawing.Size(100, 22);
            this.dateImageLogNow.TabIndex = 18;
            // 
            // btnImage_Last
            // 
            this.btnImage_Last.Enabled = false;
            this.btnImage_Last.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnImage_Last.Location = new System.Drawing.Point(232, 139);
            this.btnImage_Last.Name = "btnImage_Last";
            this.btnImage_Last.Size = new System.Drawing.Size(35, 35);
            this.btnImage_Last.TabIndex = 25;
            this.btnImage_Last.Text = "<";
            this.btnImage_Last.UseVisualStyleBackColor = true;
            this.btnImage_Last.Click += new System.EventHandler(this.btnImage_Last_Click);
            // 
            // btnImage_Next
            // 
            this.btnImage_Next.Enabled = false;
            this.btnImage_Next.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnImage_Next.Location = new System.Drawing.Point(267, 139);
            this.btnImage_Next.Name = "btnImage_Next";
            this.btnImage_Next.Size = new System.Drawing.Size(35, 35);
            this.btnImage_Next.TabIndex = 24;
            this.btnImage_Next.Text = ">";
            this.btnImage_Next.UseVisualStyleBackColor = true;
            this.btnImage_Next.Click += new System.EventHandler(this.btnImage_Next_Click);
            // 
            // ImageSum
            // 
            this.ImageSum.Location = new System.Drawing.Point(106, 150);
            this.ImageSum.Name = "ImageSum";
            this.ImageSum.Size = new System.Drawing.Size(125, 12);
            this.ImageSum.TabIndex = 23;
            this.ImageSum.Text = "0 - 0 of 0";
            this.ImageSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageComponent
            // 
            this.tabPageComponent.Controls.Add(this.m_listComponentLog);
            this.tabPageComponent.Controls.Add(this.panel6);
            this.tabPageComponent.Location = new System.Drawing.Point(4, 22);
            this.tabPageComponent.Name = "tabPageComponent";
            this.tabPageComponent.Size = new System.Drawing.Size(579, 442);
            this.tabPageComponent.TabIndex = 5;
            this.tabPageComponent.Text = "Component";
            this.tabPageComponent.UseVisualStyleBackColor = true;
            this.tabPageComponent.SizeChanged += new System.EventHandler(this.tabPageComponent_SizeChanged);
            // 
            // m_listComponentLog
            // 
            this.m_listComponentLog.AllowColumnResize = true;
            this.m_listComponentLog.AllowMultiselect = false;
            this.m_listComponentLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listComponentLog.AlternatingColors = false;
            this.m_listComponentLog.AutoHeight = true;
            this.m_listComponentLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listComponentLog.BackgroundStretchToFit = true;
            glColumn60.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn60.CheckBoxes = false;
            glColumn60.ImageIndex = -1;
            glColumn60.Name = "Icon";
            glColumn60.NumericSort = false;
            glColumn60.Text = "";
            glColumn60.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn60.Width = 20;
            glColumn61.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn61.CheckBoxes = false;
            glColumn61.ImageIndex = -1;
            glColumn61.Name = "Column6";
            glColumn61.NumericSort = false;
            glColumn61.Text = "Event ID";
            glColumn61.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn61.Width = 70;
            glColumn62.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn62.CheckBoxes = false;
            glColumn62.ImageIndex = -1;
            glColumn62.Name = "Column1";
            glColumn62.NumericSort = false;
            glColumn62.Text = "Action";
            glColumn62.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn62.Width = 100;
            glColumn63.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn63.CheckBoxes = false;
            glColumn63.ImageIndex = -1;
            glColumn63.Name = "Column2";
            glColumn63.NumericSort = false;
            glColumn63.Text = "Result";
            glColumn63.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn63.Width = 50;
            glColumn64.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn64.CheckBoxes = false;
            glColumn64.ImageIndex = -1;
            glColumn64.Name = "Column3";
            glColumn64.NumericSort = false;
            glColumn64.Text = "File Name";
            glColumn64.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn64.Width = 100;
            glColumn65.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn65.CheckBoxes = false;
            glColumn65.ImageIndex = -1;
            glColumn65.Name = "Column4";
            glColumn65.NumericSort = false;
            glColumn65.Text = "Date";
            glColumn65.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn65.Width = 70;
            glColumn66.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn66.CheckBoxes = false;
            glColumn66.ImageIndex = -1;
            glColumn66.Name = "Column5";
            glColumn66.NumericSort = false;
            glColumn66.Text = "Time";
            glColumn66.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn66.Width = 60;
            glColumn67.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn67.CheckBoxes = false;
            glColumn67.ImageIndex = -1;
            glColumn67.Name = "Column6x";
            glColumn67.NumericSort = false;
            glColumn67.Text = "Username";
            glColumn67.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn67.Width = 100;
            glColumn68.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn68.CheckBoxes = false;
            glColumn68.ImageIndex = -1;
            glColumn68.Name = "Column7";
            glColumn68.NumericSort = false;
            glColumn68.Text = "User Computer Name";
            glColumn68.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn68.Width = 100;
            glColumn69.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn69.CheckBoxes = false;
            glColumn69.ImageIndex = -1;
            glColumn69.Name = "Column8";
            glColumn69.NumericSort = false;
            glColumn69.Text = "User IP";
            glColumn69.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn69.Width = 80;
            glColumn70.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn70.CheckBoxes = false;
            glColumn70.ImageIndex = -1;
            glColumn70.Name = "Column9";
            glColumn70.NumericSort = false;
            glColumn70.Text = "ADM Server IP";
            glColumn70.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn70.Width = 80;
            glColumn71.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn71.CheckBoxes = false;
            glColumn71.ImageIndex = -1;
            glColumn71.Name = "Column10";
            glColumn71.NumericSort = false;
            glColumn71.Text = "Memo";
            glColumn71.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn71.Width = 200;
            this.m_listComponentLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn60,
            glColumn61,
            glColumn62,
            glColumn63,
            glColumn64,
            glColumn65,
            glColumn66,
            glColumn67,
            glColumn68,
            glColumn69,
            glColumn70,
            glColumn71});
            this.m_listComponentLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listComponentLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listComponentLog.FullRowSelect = true;
            this.m_listComponentLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listComponentLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listComponentLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listComponentLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listComponentLog.HeaderHeight = 22;
            this.m_listComponentLog.HeaderVisible = true;
            this.m_listComponentLog.HeaderWordWrap = false;
            this.m_listComponentLog.HotColumnTracking = false;
            this.m_listComponentLog.HotItemTracking = false;
            this.m_listComponentLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listComponentLog.HoverEvents = false;
            this.m_listComponentLog.HoverTime = 1;
            this.m_listComponentLog.ImageList = this.imageList1;
            this.m_listComponentLog.ItemHeight = 17;
            this.m_listComponentLog.ItemWordWrap = false;
            this.m_listComponentLog.Location = new System.Drawing.Point(0, 180);
            this.m_listComponentLog.Name = "m_listComponentLog";
            this.m_listComponentLog.Selectable = true;
            this.m_listComponentLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listComponentLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listComponentLog.ShowBorder = true;
            this.m_listComponentLog.ShowFocusRect = false;
            this.m_listComponentLog.Size = new System.Drawing.Size(579, 262);
            this.m_listComponentLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listComponentLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listComponentLog.TabIndex = 15;
            this.m_listComponentLog.Text = "glacialList1";
            this.m_listComponentLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_listComponentLog_MouseDoubleClick);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.Controls.Add(this.btnComponent_Report);
            this.panel6.Controls.Add(this.groupBox6);
            this.panel6.Controls.Add(this.btnComponent_Last);
            this.panel6.Controls.Add(this.btnComponent_Next);
            this.panel6.Controls.Add(this.ComponentSum);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.MinimumSize = new System.Drawing.Size(550, 180);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(579, 180);
            this.panel6.TabIndex = 14;
            // 
            // btnComponent_Report
            // 
            this.btnComponent_Report.Enabled = false;
            this.btnComponent_Report.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnComponent_Report.Location = new System.Drawing.Point(314, 139);
            this.btnComponent_Report.Name = "btnComponent_Report";
            this.btnComponent_Report.Size = new System.Drawing.Size(70, 35);
            this.btnComponent_Report.TabIndex = 29;
            this.btnComponent_Report.Text = "Export";
            this.btnComponent_Report.UseVisualStyleBackColor = true;
            this.btnComponent_Report.Click += new System.EventHandler(this.btnComponent_Report_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dateComponentLogOld);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.txComponentName);
            this.groupBox6.Controls.Add(this.dateComponentLogNow);
            this.groupBox6.Controls.Add(this.btnComponent);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Location = new System.Drawing.Point(10, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(380, 120);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            // 
            // dateComponentLogOld
            // 
            this.dateComponentLogOld.CustomFormat = "yyyy-MM-dd";
            this.dateComponentLogOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateComponentLogOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateComponentLogOld.Location = new System.Drawing.Point(44, 17);
            this.dateComponentLogOld.Name = "dateComponentLogOld";
            this.dateComponentLogOld.Size = new System.Drawing.Size(100, 22);
            this.dateComponentLogOld.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "Component Name";
            // 
            // txComponentName
            // 
            this.txComponentName.Location = new System.Drawing.Point(102, 54);
            this.txComponentName.Name = "txComponentName";
            this.txComponentName.Size = new System.Drawing.Size(150, 22);
            this.txComponentName.TabIndex = 11;
            // 
            // dateComponentLogNow
            // 
            this.dateComponentLogNow.CustomFormat = "yyyy-MM-dd";
            this.dateComponentLogNow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateComponentLogNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateComponentLogNow.Location = new System.Drawing.Point(174, 17);
            this.dateComponentLogNow.Name = "dateComponentLogNow";
            this.dateComponentLogNow.Size = new System.Drawing.Size(100, 22);
            this.dateComponentLogNow.TabIndex = 20;
            // 
            // btnComponent
            // 
            this.btnComponent.Location = new System.Drawing.Point(304, 13);
            this.btnComponent.Name = "btnComponent";
            this.btnComponent.Size = new System.Drawing.Size(70, 35);
            this.btnComponent.TabIndex = 6;
            this.btnComponent.Text = "Apply";
            this.btnComponent.UseVisualStyleBackColor = true;
            this.btnComponent.Click += new System.EventHandler(this.btnComponent_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(150, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "To";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 12);
            this.label21.TabIndex = 23;
            this.label21.Text = "From";
            // 
            // btnComponent_Last
            // 
            this.btnComponent_Last.Enabled = false;
            this.btnComponent_Last.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnComponent_Last.Location = new System.Drawing.Point(232, 139);
            this.btnComponent_Last.Name = "btnComponent_Last";
            this.btnComponent_Last.Size = new System.Drawing.Size(35, 35);
            this.btnComponent_Last.TabIndex = 27;
            this.btnComponent_Last.Text = "<";
            this.btnComponent_Last.UseVisualStyleBackColor = true;
            this.btnComponent_Last.Click += new System.EventHandler(this.btnComponent_Last_Click);
            // 
            // btnComponent_Next
            // 
            this.btnComponent_Next.Enabled = false;
            this.btnComponent_Next.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnComponent_Next.Location = new System.Drawing.Point(267, 139);
            this.btnComponent_Next.Name = "btnComponent_Next";
            this.btnComponent_Next.Size = new System.Drawing.Size(35, 35);
            this.btnComponent_Next.TabIndex = 26;
            this.btnComponent_Next.Text = ">";
            this.btnComponent_Next.UseVisualStyleBackColor = true;
            this.btnComponent_Next.Click += new System.EventHandler(this.btnComponent_Next_Click);
            // 
            // ComponentSum
            // 
            this.ComponentSum.Location = new System.Drawing.Point(106, 150);
            this.ComponentSum.Name = "ComponentSum";
            this.ComponentSum.Size = new System.Drawing.Size(125, 12);
            this.ComponentSum.TabIndex = 25;
            this.ComponentSum.Text = "0 - 0 of 0";
            this.ComponentSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageSchedule
            // 
            this.tabPageSchedule.Controls.Add(this.m_listScheduleLog);
            this.tabPageSchedule.Controls.Add(this.panel7);
            this.tabPageSchedule.Location = new System.Drawing.Point(4, 22);
            this.tabPageSchedule.Name = "tabPageSchedule";
            this.tabPageSchedule.Size = new System.Drawing.Size(579, 442);
            this.tabPageSchedule.TabIndex = 6;
            this.tabPageSchedule.Text = "Schedule";
            this.tabPageSchedule.UseVisualStyleBackColor = true;
            this.tabPageSchedule.SizeChanged += new System.EventHandler(this.tabPageSchedule_SizeChanged);
            // 
            // m_listScheduleLog
            // 
            this.m_listScheduleLog.AllowColumnResize = true;
            this.m_listScheduleLog.AllowMultiselect = false;
            this.m_listScheduleLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listScheduleLog.AlternatingColors = false;
            this.m_listScheduleLog.AutoHeight = true;
            this.m_listScheduleLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listScheduleLog.BackgroundStretchToFit = true;
            glColumn72.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn72.CheckBoxes = false;
            glColumn72.ImageIndex = -1;
            glColumn72.Name = "Icon";
            glColumn72.NumericSort = false;
            glColumn72.Text = "";
            glColumn72.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn72.Width = 20;
            glColumn73.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn73.CheckBoxes = false;
            glColumn73.ImageIndex = -1;
            glColumn73.Name = "Column8";
            glColumn73.NumericSort = false;
            glColumn73.Text = "Event ID";
            glColumn73.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn73.Width = 70;
            glColumn74.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn74.CheckBoxes = false;
            glColumn74.ImageIndex = -1;
            glColumn74.Name = "Column1";
            glColumn74.NumericSort = false;
            glColumn74.Text = "Action";
            glColumn74.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn74.Width = 100;
            glColumn75.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn75.CheckBoxes = false;
            glColumn75.ImageIndex = -1;
            glColumn75.Name = "Column2";
            glColumn75.NumericSort = false;
            glColumn75.Text = "Result";
            glColumn75.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn75.Width = 50;
            glColumn76.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn76.CheckBoxes = false;
            glColumn76.ImageIndex = -1;
            glColumn76.Name = "Column4";
            glColumn76.NumericSort = false;
            glColumn76.Text = "Task Name";
            glColumn76.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn76.Width = 100;
            glColumn77.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn77.CheckBoxes = false;
            glColumn77.ImageIndex = -1;
            glColumn77.Name = "Column5";
            glColumn77.NumericSort = false;
            glColumn77.Text = "Date";
            glColumn77.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn77.Width = 70;
            glColumn78.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn78.CheckBoxes = false;
            glColumn78.ImageIndex = -1;
            glColumn78.Name = "Column6";
            glColumn78.NumericSort = false;
            glColumn78.Text = "Time";
            glColumn78.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn78.Width = 60;
            glColumn79.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn79.CheckBoxes = false;
            glColumn79.ImageIndex = -1;
            glColumn79.Name = "Column7";
            glColumn79.NumericSort = false;
            glColumn79.Text = "Username";
            glColumn79.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn79.Width = 100;
            glColumn80.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn80.CheckBoxes = false;
            glColumn80.ImageIndex = -1;
            glColumn80.Name = "Column8x";
            glColumn80.NumericSort = false;
            glColumn80.Text = "User Computer Name";
            glColumn80.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn80.Width = 100;
            glColumn81.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn81.CheckBoxes = false;
            glColumn81.ImageIndex = -1;
            glColumn81.Name = "Column9";
            glColumn81.NumericSort = false;
            glColumn81.Text = "User IP";
            glColumn81.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn81.Width = 80;
            glColumn82.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn82.CheckBoxes = false;
            glColumn82.ImageIndex = -1;
            glColumn82.Name = "Column10";
            glColumn82.NumericSort = false;
            glColumn82.Text = "ADM Server IP";
            glColumn82.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn82.Width = 80;
            glColumn83.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn83.CheckBoxes = false;
            glColumn83.ImageIndex = -1;
            glColumn83.Name = "Column11";
            glColumn83.NumericSort = false;
            glColumn83.Text = "Memo";
            glColumn83.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn83.Width = 200;
            this.m_listScheduleLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn72,
            glColumn73,
            glColumn74,
            glColumn75,
            glColumn76,
            glColumn77,
            glColumn78,
            glColumn79,
            glColumn80,
            glColumn81,
            glColumn82,
            glColumn83});
            this.m_listScheduleLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listScheduleLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listScheduleLog.FullRowSelect = true;
            this.m_listScheduleLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listScheduleLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listScheduleLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listScheduleLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listScheduleLog.HeaderHeight = 22;
            this.m_listScheduleLog.HeaderVisible = true;
            this.m_listScheduleLog.HeaderWordWrap = false;
            this.m_listScheduleLog.HotColumnTracking = false;
            this.m_listScheduleLog.HotItemTracking = false;
            this.m_listScheduleLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listScheduleLog.HoverEvents = false;
            this.m_listScheduleLog.HoverTime = 1;
            this.m_listScheduleLog.ImageList = this.imageList1;
            this.m_listScheduleLog.ItemHeight = 17;
            this.m_listScheduleLog.ItemWordWrap = false;
            this.m_listScheduleLog.Location = new System.Drawing.Point(0, 180);
            this.m_listScheduleLog.Name = "m_listScheduleLog";
            this.m_listScheduleLog.Selectable = true;
            this.m_listScheduleLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listScheduleLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listScheduleLog.ShowBorder = true;
            this.m_listScheduleLog.ShowFocusRect = false;
            this.m_listScheduleLog.Size = new System.Drawing.Size(579, 262);
            this.m_listScheduleLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listScheduleLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listScheduleLog.TabIndex = 15;
            this.m_listScheduleLog.Text = "glacialList1";
            this.m_listScheduleLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.m_listScheduleLog_MouseDoubleClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.Controls.Add(this.btnSchedule_Report);
            this.panel7.Controls.Add(this.groupBox7);
            this.panel7.Controls.Add(this.btnSchedule_Last);
            this.panel7.Controls.Add(this.btnSchedule_Next);
            this.panel7.Controls.Add(this.ScheduleSum);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.MinimumSize = new System.Drawing.Size(550, 180);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(579, 180);
            this.panel7.TabIndex = 14;
            // 
            // btnSchedule_Report
            // 
            this.btnSchedule_Report.Enabled = false;
            this.btnSchedule_Report.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSchedule_Report.Location = new System.Drawing.Point(314, 139);
            this.btnSchedule_Report.Name = "btnSchedule_Report";
            this.btnSchedule_Report.Size = new System.Drawing.Size(70, 35);
            this.btnSchedule_Report.TabIndex = 31;
            this.btnSchedule_Report.Text = "Export";
            this.btnSchedule_Report.UseVisualStyleBackColor = true;
            this.btnSchedule_Report.Click += new System.EventHandler(this.btnSchedule_Report_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dateScheduleLogOld);
            this.groupBox7.Controls.Add(this.dateScheduleLogNow);
            this.groupBox7.Controls.Add(this.label22);
            this.groupBox7.Controls.Add(this.label13);
            this.groupBox7.Controls.Add(this.btnSchedule);
            this.groupBox7.Location = new System.Drawing.Point(10, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(380, 120);
            this.groupBox7.TabIndex = 30;
            this.groupBox7.TabStop = false;
            // 
            // dateScheduleLogOld
            // 
            this.dateScheduleLogOld.CustomFormat = "yyyy-MM-dd";
            this.dateScheduleLogOld.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateScheduleLogOld.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateScheduleLogOld.Location = new System.Drawing.Point(44, 17);
            this.dateScheduleLogOld.Name = "dateScheduleLogOld";
            this.dateScheduleLogOld.Size = new System.Drawing.Size(100, 22);
            this.dateScheduleLogOld.TabIndex = 21;
            // 
            // dateScheduleLogNow
            // 
            this.dateScheduleLogNow.CustomFormat = "yyyy-MM-dd";
            this.dateScheduleLogNow.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateScheduleLogNow.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateScheduleLogNow.Location = new System.Drawing.Point(174, 17);
            this.dateScheduleLogNow.Name = "dateScheduleLogNow";
            this.dateScheduleLogNow.Size = new System.Drawing.Size(100, 22);
            this.dateScheduleLogNow.TabIndex = 22;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(30, 12);
            this.label22.TabIndex = 25;
            this.label22.Text = "From";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(150, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(18, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "To";
            // 
            // btnSchedule
            // 
            this.btnSchedule.Location = new System.Drawing.Point(304, 13);
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(70, 35);
            this.btnSchedule.TabIndex = 6;
            this.btnSchedule.Text = "Apply";
            this.btnSchedule.UseVisualStyleBackColor = true;
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_Click);
            // 
            // btnSchedule_Last
            // 
            this.btnSchedule_Last.Enabled = false;
            this.btnSchedule_Last.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSchedule_Last.Location = new System.Drawing.Point(232, 139);
            this.btnSchedule_Last.Name = "btnSchedule_Last";
            this.btnSchedule_Last.Size = new System.Drawing.Size(35, 35);
            this.btnSchedule_Last.TabIndex = 29;
            this.btnSchedule_Last.Text = "<";
            this.btnSchedule_Last.UseVisualStyleBackColor = true;
            this.btnSchedule_Last.Click += new System.EventHandler(this.btnSchedule_Last_Click);
            // 
            // btnSchedule_Next
            // 
            this.btnSchedule_Next.Enabled = false;
            this.btnSchedule_Next.Font = new System.Drawing.Font("新細明體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btnSchedule_Next.Location = new System.Drawing.Point(267, 139);
            this.btnSchedule_Next.Name = "btnSchedule_Next";
            this.btnSchedule_Next.Size = new System.Drawing.Size(35, 35);
            this.btnSchedule_Next.TabIndex = 28;
            this.btnSchedule_Next.Text = ">";
            this.btnSchedule_Next.UseVisualStyleBackColor = true;
            this.btnSchedule_Next.Click += new System.EventHandler(this.btnSchedule_Next_Click);
            // 
            // ScheduleSum
            // 
            this.ScheduleSum.Location = new System.Drawing.Point(106, 150);
            this.ScheduleSum.Name = "ScheduleSum";
            this.ScheduleSum.Size = new System.Drawing.Size(125, 12);
            this.ScheduleSum.TabIndex = 27;
            this.ScheduleSum.Text = "0 - 0 of 0";
            this.ScheduleSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // DocLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 468);
            this.Controls.Add(this.tabLog);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocLog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocLog_FormClosed);
            this.Load += new System.EventHandler(this.DocLog_Load);
            this.tabLog.ResumeLayout(false);
            this.tabPageLogon.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageDevice.ResumeLayout(false);
            this.Panel3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageGroup.ResumeLayout(false);
            this.Panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageTemplate.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPageImage.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPageComponent.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPageSchedule.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
