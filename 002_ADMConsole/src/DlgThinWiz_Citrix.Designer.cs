namespace ADMConsole
{
    partial class DlgThinWiz_Citrix
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgThinWiz_Citrix));
            this.tab_Citrix_Control = new System.Windows.Forms.TabControl();
            this.tp_Citrix_General = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_Citrix_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Citrix_Computer = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk_Citrix_Autoshutdown = new System.Windows.Forms.CheckBox();
            this.chk_Citrix_Password = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chk_Citrix_Autostartup = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Citrix_Username = new System.Windows.Forms.TextBox();
            this.txt_Citrix_Domain = new System.Windows.Forms.TextBox();
            this.txt_Citrix_Password = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.chk_Citrix_Advance = new System.Windows.Forms.CheckBox();
            this.tp_Citrix_Display = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rdo_Citrix_Windowed = new System.Windows.Forms.RadioButton();
            this.rdo_Citrix_Fullscreen = new System.Windows.Forms.RadioButton();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.tp_Citrix_Resources = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdo_Citrix_AudioDoNotRecord = new System.Windows.Forms.RadioButton();
            this.rdo_Citrix_AudioOntheLocal = new System.Windows.Forms.RadioButton();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.chk_Citrix_SmartCard = new System.Windows.Forms.CheckBox();
            this.chk_Citrix_Printer = new System.Windows.Forms.CheckBox();
            this.btn_Citrix_Cancel = new System.Windows.Forms.Button();
            this.btn_Citrix_OK = new System.Windows.Forms.Button();
            this.tab_Citrix_Control.SuspendLayout();
            this.tp_Citrix_General.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tp_Citrix_Display.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tp_Citrix_Resources.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_Citrix_Control
            // 
            this.tab_Citrix_Control.Controls.Add(this.tp_Citrix_General);
            this.tab_Citrix_Control.Controls.Add(this.tp_Citrix_Display);
            this.tab_Citrix_Control.Controls.Add(this.tp_Citrix_Resources);
            this.tab_Citrix_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_Citrix_Control.Location = new System.Drawing.Point(0, 0);
            this.tab_Citrix_Control.Name = "tab_Citrix_Control";
            this.tab_Citrix_Control.SelectedIndex = 0;
            this.tab_Citrix_Control.Size = new System.Drawing.Size(370, 360);
            this.tab_Citrix_Control.TabIndex = 0;
            this.tab_Citrix_Control.Visible = false;
            // 
            // tp_Citrix_General
            // 
            this.tp_Citrix_General.Controls.Add(this.groupBox1);
            this.tp_Citrix_General.Controls.Add(this.groupBox4);
            this.tp_Citrix_General.Location = new System.Drawing.Point(4, 22);
            this.tp_Citrix_General.Name = "tp_Citrix_General";
            this.tp_Citrix_General.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Citrix_General.Size = new System.Drawing.Size(362, 334);
            this.tp_Citrix_General.TabIndex = 0;
            this.tp_Citrix_General.Text = "General";
            this.tp_Citrix_General.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.txt_Citrix_ConnectName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_Citrix_Computer);
            this.groupBox1.Location = new System.Drawing.Point(9, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(349, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connection";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ADMConsole.Properties.Resources.Remote2;
            this.pictureBox1.Location = new System.Drawing.Point(17, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // txt_Citrix_ConnectName
            // 
            this.txt_Citrix_ConnectName.Location = new System.Drawing.Point(122, 30);
            this.txt_Citrix_ConnectName.Name = "txt_Citrix_ConnectName";
            this.txt_Citrix_ConnectName.Size = new System.Drawing.Size(111, 22);
            this.txt_Citrix_ConnectName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(73, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Server:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(73, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Name:";
            // 
            // txt_Citrix_Computer
            // 
            this.txt_Citrix_Computer.Location = new System.Drawing.Point(122, 59);
            this.txt_Citrix_Computer.Name = "txt_Citrix_Computer";
            this.txt_Citrix_Computer.Size = new System.Drawing.Size(164, 22);
            this.txt_Citrix_Computer.TabIndex = 3;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chk_Citrix_Autoshutdown);
            this.groupBox4.Controls.Add(this.chk_Citrix_Password);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.chk_Citrix_Autostartup);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txt_Citrix_Username);
            this.groupBox4.Controls.Add(this.txt_Citrix_Domain);
            this.groupBox4.Controls.Add(this.txt_Citrix_Password);
            this.groupBox4.Controls.Add(this.pictureBox4);
            this.groupBox4.Controls.Add(this.chk_Citrix_Advance);
            this.groupBox4.Location = new System.Drawing.Point(9, 108);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(346, 216);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Logon       ";
            // 
            // chk_Citrix_Autoshutdown
            // 
            this.chk_Citrix_Autoshutdown.AutoSize = true;
            this.chk_Citrix_Autoshutdown.Location = new System.Drawing.Point(73, 148);
            this.chk_Citrix_Autoshutdown.Name = "chk_Citrix_Autoshutdown";
            this.chk_Citrix_Autoshutdown.Size = new System.Drawing.Size(121, 16);
            this.chk_Citrix_Autoshutdown.TabIndex = 5;
            this.chk_Citrix_Autoshutdown.Text = "Start Auto Shutdown";
            this.chk_Citrix_Autoshutdown.UseVisualStyleBackColor = true;
            // 
            // chk_Citrix_Password
            // 
            this.chk_Citrix_Password.AutoSize = true;
            this.chk_Citrix_Password.Location = new System.Drawing.Point(136, 79);
            this.chk_Citrix_Password.Name = "chk_Citrix_Password";
            this.chk_Citrix_Password.Size = new System.Drawing.Size(92, 16);
            this.chk_Citrix_Password.TabIndex = 1;
            this.chk_Citrix_Password.Text = "Save Password";
            this.chk_Citrix_Password.UseVisualStyleBackColor = true;
            this.chk_Citrix_Password.CheckedChanged += new System.EventHandler(this.chk_Citrix_Password_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "Domain";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(73, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Password";
            // 
            // chk_Citrix_Autostartup
            // 
            this.chk_Citrix_Autostartup.AutoSize = true;
            this.chk_Citrix_Autostartup.Location = new System.Drawing.Point(73, 126);
            this.chk_Citrix_Autostartup.Name = "chk_Citrix_Autostartup";
            this.chk_Citrix_Autostartup.Size = new System.Drawing.Size(107, 16);
            this.chk_Citrix_Autostartup.TabIndex = 4;
            this.chk_Citrix_Autostartup.Text = "Start Auto Startup";
            this.chk_Citrix_Autostartup.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(73, 30);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "User Name";
            // 
            // txt_Citrix_Username
            // 
            this.txt_Citrix_Username.Location = new System.Drawing.Point(136, 25);
            this.txt_Citrix_Username.Name = "txt_Citrix_Username";
            this.txt_Citrix_Username.Size = new System.Drawing.Size(100, 22);
            this.txt_Citrix_Username.TabIndex = 0;
            // 
            // txt_Citrix_Domain
            // 
            this.txt_Citrix_Domain.Location = new System.Drawing.Point(136, 101);
            this.txt_Citrix_Domain.Name = "txt_Citrix_Domain";
            this.txt_Citrix_Domain.Size = new System.Drawing.Size(100, 22);
            this.txt_Citrix_Domain.TabIndex = 3;
            // 
            // txt_Citrix_Password
            // 
            this.txt_Citrix_Password.Location = new System.Drawing.Point(136, 51);
            this.txt_Citrix_Password.Name = "txt_Citrix_Password";
            this.txt_Citrix_Password.PasswordChar = '*';
            this.txt_Citrix_Password.Size = new System.Drawing.Size(100, 22);
            this.txt_Citrix_Password.TabIndex = 2;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::ADMConsole.Properties.Resources.User2;
            this.pictureBox4.Location = new System.Drawing.Point(17, 26);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 40);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 5;
            this.pictureBox4.TabStop = false;
            // 
            // chk_Citrix_Advance
            // 
            this.chk_Citrix_Advance.AutoSize = true;
            this.chk_Citrix_Advance.Location = new System.Drawing.Point(6, 194);
            this.chk_Citrix_Advance.Name = "chk_Citrix_Advance";
            this.chk_Citrix_Advance.Size = new System.Drawing.Size(65, 16);
            this.chk_Citrix_Advance.TabIndex = 6;
            this.chk_Citrix_Advance.Text = "Advance";
            this.chk_Citrix_Advance.UseVisualStyleBackColor = true;
            this.chk_Citrix_Advance.CheckedChanged += new System.EventHandler(this.chk_Citrix_Advance_CheckedChanged);
            // 
            // tp_Citrix_Display
            // 
            this.tp_Citrix_Display.Controls.Add(this.groupBox10);
            this.tp_Citrix_Display.Location = new System.Drawing.Point(4, 22);
            this.tp_Citrix_Display.Name = "tp_Citrix_Display";
            this.tp_Citrix_Display.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Citrix_Display.Size = new System.Drawing.Size(362, 334);
            this.tp_Citrix_Display.TabIndex = 1;
            this.tp_Citrix_Display.Text = "Display";
            this.tp_Citrix_Display.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rdo_Citrix_Windowed);
            this.groupBox10.Controls.Add(this.rdo_Citrix_Fullscreen);
            this.groupBox10.Controls.Add(this.pictureBox9);
            this.groupBox10.Location = new System.Drawing.Point(9, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(300, 83);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Remote Desktop Size";
            // 
            // rdo_Citrix_Windowed
            // 
            this.rdo_Citrix_Windowed.AutoSize = true;
            this.rdo_Citrix_Windowed.Location = new System.Drawing.Point(79, 42);
            this.rdo_Citrix_Windowed.Name = "rdo_Citrix_Windowed";
            this.rdo_Citrix_Windowed.Size = new System.Drawing.Size(74, 16);
            this.rdo_Citrix_Windowed.TabIndex = 7;
            this.rdo_Citrix_Windowed.TabStop = true;
            this.rdo_Citrix_Windowed.Text = "Windowed";
            this.rdo_Citrix_Windowed.UseVisualStyleBackColor = true;
            // 
            // rdo_Citrix_Fullscreen
            // 
            this.rdo_Citrix_Fullscreen.AutoSize = true;
            this.rdo_Citrix_Fullscreen.Location = new System.Drawing.Point(79, 20);
            this.rdo_Citrix_Fullscreen.Name = "rdo_Citrix_Fullscreen";
            this.rdo_Citrix_Fullscreen.Size = new System.Drawing.Size(73, 16);
            this.rdo_Citrix_Fullscreen.TabIndex = 7;
            this.rdo_Citrix_Fullscreen.TabStop = true;
            this.rdo_Citrix_Fullscreen.Text = "Full screen";
            this.rdo_Citrix_Fullscreen.UseVisualStyleBackColor = true;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::ADMConsole.Properties.Resources.mycomputer;
            this.pictureBox9.Location = new System.Drawing.Point(20, 20);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(40, 40);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 6;
            this.pictureBox9.TabStop = false;
            // 
            // tp_Citrix_Resources
            // 
            this.tp_Citrix_Resources.Controls.Add(this.groupBox11);
            this.tp_Citrix_Resources.Controls.Add(this.groupBox13);
            this.tp_Citrix_Resources.Location = new System.Drawing.Point(4, 22);
            this.tp_Citrix_Resources.Name = "tp_Citrix_Resources";
            this.tp_Citrix_Resources.Size = new System.Drawing.Size(362, 334);
            this.tp_Citrix_Resources.TabIndex = 2;
            this.tp_Citrix_Resources.Text = "Local Resources";
            this.tp_Citrix_Resources.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rdo_Citrix_AudioDoNotRecord);
            this.groupBox11.Controls.Add(this.rdo_Citrix_AudioOntheLocal);
            this.groupBox11.Controls.Add(this.pictureBox10);
            this.groupBox11.Location = new System.Drawing.Point(9, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(284, 68);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Remote Audio Record";
            // 
            // rdo_Citrix_AudioDoNotRecord
            // 
            this.rdo_Citrix_AudioDoNotRecord.AutoSize = true;
            this.rdo_Citrix_AudioDoNotRecord.Location = new System.Drawing.Point(78, 39);
            this.rdo_Citrix_AudioDoNotRecord.Name = "rdo_Citrix_AudioDoNotRecord";
            this.rdo_Citrix_AudioDoNotRecord.Size = new System.Drawing.Size(88, 16);
            this.rdo_Citrix_AudioDoNotRecord.TabIndex = 1;
            this.rdo_Citrix_AudioDoNotRecord.TabStop = true;
            this.rdo_Citrix_AudioDoNotRecord.Text = "Do not record";
            this.rdo_Citrix_AudioDoNotRecord.UseVisualStyleBackColor = true;
            // 
            // rdo_Citrix_AudioOntheLocal
            // 
            this.rdo_Citrix_AudioOntheLocal.AutoSize = true;
            this.rdo_Citrix_AudioOntheLocal.Location = new System.Drawing.Point(78, 23);
            this.rdo_Citrix_AudioOntheLocal.Name = "rdo_Citrix_AudioOntheLocal";
            this.rdo_Citrix_AudioOntheLocal.Size = new System.Drawing.Size(126, 16);
            this.rdo_Citrix_AudioOntheLocal.TabIndex = 1;
            this.rdo_Citrix_AudioOntheLocal.TabStop = true;
            this.rdo_Citrix_AudioOntheLocal.Text = "On the local computer";
            this.rdo_Citrix_AudioOntheLocal.UseVisualStyleBackColor = true;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::ADMConsole.Properties.Resources.rsz_microfon_stand;
            this.pictureBox10.Location = new System.Drawing.Point(22, 21);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(40, 40);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 0;
            this.pictureBox10.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.pictureBox12);
            this.groupBox13.Controls.Add(this.chk_Citrix_SmartCard);
            this.groupBox13.Controls.Add(this.chk_Citrix_Printer);
            this.groupBox13.Location = new System.Drawing.Point(9, 81);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(284, 107);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "USB Setting";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(22, 21);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(40, 40);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 8;
            this.pictureBox12.TabStop = false;
            // 
            // chk_Citrix_SmartCard
            // 
            this.chk_Citrix_SmartCard.AutoSize = true;
            this.chk_Citrix_SmartCard.Location = new System.Drawing.Point(156, 11);
            this.chk_Citrix_SmartCard.Name = "chk_Citrix_SmartCard";
            this.chk_Citrix_SmartCard.Size = new System.Drawing.Size(77, 16);
            this.chk_Citrix_SmartCard.TabIndex = 1;
            this.chk_Citrix_SmartCard.Text = "Smart Card";
            this.chk_Citrix_SmartCard.UseVisualStyleBackColor = true;
            // 
            // chk_Citrix_Printer
            // 
            this.chk_Citrix_Printer.AutoSize = true;
            this.chk_Citrix_Printer.Location = new System.Drawing.Point(78, 11);
            this.chk_Citrix_Printer.Name = "chk_Citrix_Printer";
            this.chk_Citrix_Printer.Size = new System.Drawing.Size(55, 16);
            this.chk_Citrix_Printer.TabIndex = 1;
            this.chk_Citrix_Printer.Text = "Printer";
            this.chk_Citrix_Printer.UseVisualStyleBackColor = true;
            // 
            // btn_Citrix_Cancel
            // 
            this.btn_Citrix_Cancel.Location = new System.Drawing.Point(305, 366);
            this.btn_Citrix_Cancel.Name = "btn_Citrix_Cancel";
            this.btn_Citrix_Cancel.Size = new System.Drawing.Size(61, 23);
            this.btn_Citrix_Cancel.TabIndex = 2;
            this.btn_Citrix_Cancel.Text = "Cancel";
            this.btn_Citrix_Cancel.UseVisualStyleBackColor = true;
            this.btn_Citrix_Cancel.Click += new System.EventHandler(this.btn_Citrix_Cancel_Click);
            // 
            // btn_Citrix_OK
            // 
            this.btn_Citrix_OK.Location = new System.Drawing.Point(238, 366);
            this.btn_Citrix_OK.Name = "btn_Citrix_OK";
            this.btn_Citrix_OK.Size = new System.Drawing.Size(61, 23);
            this.btn_Citrix_OK.TabIndex = 1;
            this.btn_Citrix_OK.Text = "OK";
            this.btn_Citrix_OK.UseVisualStyleBackColor = true;
            this.btn_Citrix_OK.Click += new System.EventHandler(this.btn_Citrix_OK_Click);
            // 
            // DlgThinWiz_Citrix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 398);
            this.Controls.Add(this.btn_Citrix_Cancel);
            this.Controls.Add(this.btn_Citrix_OK);
            this.Controls.Add(this.tab_Citrix_Control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgThinWiz_Citrix";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Citrix Receiver";
            this.Load += new System.EventHandler(this.DlgThinWiz_Citrix_Load);
            this.tab_Citrix_Control.ResumeLayout(false);
            this.tp_Citrix_General.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tp_Citrix_Display.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tp_Citrix_Resources.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tab_Citrix_Control;
        private System.Windows.Forms.TabPage tp_Citrix_General;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chk_Citrix_Autoshutdown;
        private System.Windows.Forms.CheckBox chk_Citrix_Password;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chk_Citrix_Autostartup;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_Citrix_Username;
        private System.Windows.Forms.TextBox txt_Citrix_Domain;
        private System.Windows.Forms.TextBox txt_Citrix_Password;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.CheckBox chk_Citrix_Advance;
        private System.Windows.Forms.TabPage tp_Citrix_Display;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton rdo_Citrix_Windowed;
        private System.Windows.Forms.RadioButton rdo_Citrix_Fullscreen;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.TabPage tp_Citrix_Resources;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rdo_Citrix_AudioDoNotRecord;
        private System.Windows.Forms.RadioButton rdo_Citrix_AudioOntheLocal;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.CheckBox chk_Citrix_SmartCard;
        private System.Windows.Forms.CheckBox chk_Citrix_Printer;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txt_Citrix_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Citrix_Computer;
        private System.Windows.Forms.Button btn_Citrix_Cancel;
        private System.Windows.Forms.Button btn_Citrix_OK;




    }
}
