namespace ADMConsole
{
    partial class MyCtrlSchedule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyCtrlSchedule));
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerIconBlinking = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FlashSize = new System.Windows.Forms.Label();
            this.MemorySize = new System.Windows.Forms.Label();
            this.Version = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Platform = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.IP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.MAC = new System.Windows.Forms.Label();
            this.MyCtrlScheduleLabClientName = new System.Windows.Forms.Label();
            this.ComputerName = new System.Windows.Forms.Label();
            this.Action = new System.Windows.Forms.Label();
            this.ProductName = new System.Windows.Forms.Label();
            this.Message = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.MyCtrlScheduleBtnAuth = new System.Windows.Forms.Button();
            this.MyCtrlScheduleBtnPowerOff = new System.Windows.Forms.Button();
            this.MyCtrlScheduleBtnEWF = new System.Windows.Forms.Button();
            this.MyCtrlScheduleBtnSetup = new System.Windows.Forms.Button();
            this.MyCtrlScheduleBtnWakeOnLan = new System.Windows.Forms.Button();
            this.pic = new System.Windows.Forms.PictureBox();
            this.MyCtrlChkSelected = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Location = new System.Drawing.Point(112, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Flash";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Location = new System.Drawing.Point(112, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "RAM";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "rsz_anonymous_thin_client (1).png");
            this.imageList1.Images.SetKeyName(1, "NonAuthentication_thin_client (1).ico");
            this.imageList1.Images.SetKeyName(2, "Offline_thin_client.ico");
            this.imageList1.Images.SetKeyName(3, "Anonymous_thin_client.ico");
            this.imageList1.Images.SetKeyName(4, "EWF_ReadOnly_Hard_Disk.ico");
            this.imageList1.Images.SetKeyName(5, "EWF_Write_Hard_Disk.ico");
            // 
            // timerIconBlinking
            // 
            this.timerIconBlinking.Interval = 500;
            this.timerIconBlinking.Tick += new System.EventHandler(this.timerIconBlinking_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FlashSize);
            this.groupBox1.Controls.Add(this.MemorySize);
            this.groupBox1.Controls.Add(this.Version);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Platform);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.IP);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(347, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 48);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device Information";
            // 
            // FlashSize
            // 
            this.FlashSize.ForeColor = System.Drawing.Color.White;
            this.FlashSize.Location = new System.Drawing.Point(147, 28);
            this.FlashSize.Name = "FlashSize";
            this.FlashSize.Size = new System.Drawing.Size(82, 12);
            this.FlashSize.TabIndex = 13;
            this.FlashSize.Text = "Flash Size";
            // 
            // MemorySize
            // 
            this.MemorySize.ForeColor = System.Drawing.Color.White;
            this.MemorySize.Location = new System.Drawing.Point(147, 14);
            this.MemorySize.Name = "MemorySize";
            this.MemorySize.Size = new System.Drawing.Size(82, 12);
            this.MemorySize.TabIndex = 12;
            this.MemorySize.Text = "RAM Size";
            // 
            // Version
            // 
            this.Version.Location = new System.Drawing.Point(283, 30);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(127, 12);
            this.Version.TabIndex = 8;
            this.Version.Text = "Version";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Yellow;
            this.label7.Location = new System.Drawing.Point(239, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "Version";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Platform
            // 
            this.Platform.Location = new System.Drawing.Point(283, 14);
            this.Platform.Name = "Platform";
            this.Platform.Size = new System.Drawing.Size(131, 15);
            this.Platform.TabIndex = 8;
            this.Platform.Text = "Platform";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Yellow;
            this.label6.Location = new System.Drawing.Point(235, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "Platform";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IP
            // 
            this.IP.AutoSize = true;
            this.IP.Location = new System.Drawing.Point(20, 23);
            this.IP.Name = "IP";
            this.IP.Size = new System.Drawing.Size(55, 12);
            this.IP.TabIndex = 8;
            this.IP.Text = "IP Address";
            this.toolTip1.SetToolTip(this.IP, "IP Address");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Yellow;
            this.label4.Location = new System.Drawing.Point(6, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 12);
            this.label4.TabIndex = 8;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MAC
            // 
            this.MAC.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MAC.Location = new System.Drawing.Point(225, 18);
            this.MAC.Name = "MAC";
            this.MAC.Size = new System.Drawing.Size(116, 12);
            this.MAC.TabIndex = 8;
            this.MAC.Text = "MAC";
            // 
            // MyCtrlScheduleLabClientName
            // 
            this.MyCtrlScheduleLabClientName.AutoSize = true;
            this.MyCtrlScheduleLabClientName.Location = new System.Drawing.Point(341, 102);
            this.MyCtrlScheduleLabClientName.Name = "MyCtrlScheduleLabClientName";
            this.MyCtrlScheduleLabClientName.Size = new System.Drawing.Size(66, 12);
            this.MyCtrlScheduleLabClientName.TabIndex = 8;
            this.MyCtrlScheduleLabClientName.Text = "Client Name ";
            // 
            // ComputerName
            // 
            this.ComputerName.ForeColor = System.Drawing.Color.White;
            this.ComputerName.Location = new System.Drawing.Point(225, 2);
            this.ComputerName.Name = "ComputerName";
            this.ComputerName.Size = new System.Drawing.Size(116, 16);
            this.ComputerName.TabIndex = 3;
            this.ComputerName.Text = "Computer Name";
            // 
            // Action
            // 
            this.Action.ForeColor = System.Drawing.Color.White;
            this.Action.Location = new System.Drawing.Point(147, 33);
            this.Action.Name = "Action";
            this.Action.Size = new System.Drawing.Size(82, 14);
            this.Action.TabIndex = 11;
            this.Action.Text = "Action";
            // 
            // ProductName
            // 
            this.ProductName.ForeColor = System.Drawing.Color.White;
            this.ProductName.Location = new System.Drawing.Point(139, 7);
            this.ProductName.Name = "ProductName";
            this.ProductName.Size = new System.Drawing.Size(82, 12);
            this.ProductName.TabIndex = 12;
            this.ProductName.Text = "Product Name";
            // 
            // Message
            // 
            this.Message.ForeColor = System.Drawing.Color.White;
            this.Message.Location = new System.Drawing.Point(225, 34);
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(116, 12);
            this.Message.TabIndex = 11;
            this.Message.Text = "Message";
            // 
            // MyCtrlScheduleBtnAuth
            // 
            this.MyCtrlScheduleBtnAuth.Image = global::ADMConsole.Properties.Resources._18x18_auth;
            this.MyCtrlScheduleBtnAuth.Location = new System.Drawing.Point(800, 24);
            this.MyCtrlScheduleBtnAuth.Name = "MyCtrlScheduleBtnAuth";
            this.MyCtrlScheduleBtnAuth.Size = new System.Drawing.Size(24, 24);
            this.MyCtrlScheduleBtnAuth.TabIndex = 13;
            this.toolTip1.SetToolTip(this.MyCtrlScheduleBtnAuth, "Authentication Client");
            this.MyCtrlScheduleBtnAuth.UseVisualStyleBackColor = true;
            this.MyCtrlScheduleBtnAuth.Visible = false;
            // 
            // MyCtrlScheduleBtnPowerOff
            // 
            this.MyCtrlScheduleBtnPowerOff.ForeColor = System.Drawing.Color.Black;
            this.MyCtrlScheduleBtnPowerOff.Image = global::ADMConsole.Properties.Resources._24x24_PowerOff;
            this.MyCtrlScheduleBtnPowerOff.Location = new System.Drawing.Point(89, 20);
            this.MyCtrlScheduleBtnPowerOff.Name = "MyCtrlScheduleBtnPowerOff";
            this.MyCtrlScheduleBtnPowerOff.Size = new System.Drawing.Size(24, 24);
            this.MyCtrlScheduleBtnPowerOff.TabIndex = 7;
            this.toolTip1.SetToolTip(this.MyCtrlScheduleBtnPowerOff, "Power Off");
            this.MyCtrlScheduleBtnPowerOff.UseVisualStyleBackColor = true;
            // 
            // MyCtrlScheduleBtnEWF
            // 
            this.MyCtrlScheduleBtnEWF.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.MyCtrlScheduleBtnEWF.ForeColor = System.Drawing.Color.Black;
            this.MyCtrlScheduleBtnEWF.Location = new System.Drawing.Point(830, 24);
            this.MyCtrlScheduleBtnEWF.Name = "MyCtrlScheduleBtnEWF";
            this.MyCtrlScheduleBtnEWF.Size = new System.Drawing.Size(24, 24);
            this.MyCtrlScheduleBtnEWF.TabIndex = 7;
            this.toolTip1.SetToolTip(this.MyCtrlScheduleBtnEWF, "EWF Setting");
            this.MyCtrlScheduleBtnEWF.UseVisualStyleBackColor = true;
            this.MyCtrlScheduleBtnEWF.Visible = false;
            // 
            // MyCtrlScheduleBtnSetup
            // 
            this.MyCtrlScheduleBtnSetup.ForeColor = System.Drawing.Color.Black;
            this.MyCtrlScheduleBtnSetup.Image = global::ADMConsole.Properties.Resources._18x18_tools;
            this.MyCtrlScheduleBtnSetup.Location = new System.Drawing.Point(114, 20);
            this.MyCtrlScheduleBtnSetup.Name = "MyCtrlScheduleBtnSetup";
            this.MyCtrlScheduleBtnSetup.Size = new System.Drawing.Size(24, 24);
            this.MyCtrlScheduleBtnSetup.TabIndex = 7;
            this.toolTip1.SetToolTip(this.MyCtrlScheduleBtnSetup, "Connection Seting");
            this.MyCtrlScheduleBtnSetup.UseVisualStyleBackColor = true;
            // 
            // MyCtrlScheduleBtnWakeOnLan
            // 
            this.MyCtrlScheduleBtnWakeOnLan.ForeColor = System.Drawing.Color.Black;
            this.MyCtrlScheduleBtnWakeOnLan.Image = global::ADMConsole.Properties.Resources._18x18_wakeonlan;
            this.MyCtrlScheduleBtnWakeOnLan.Location = new System.Drawing.Point(66, 20);
            this.MyCtrlScheduleBtnWakeOnLan.Name = "MyCtrlScheduleBtnWakeOnLan";
            this.MyCtrlScheduleBtnWakeOnLan.Size = new System.Drawing.Size(24, 24);
            this.MyCtrlScheduleBtnWakeOnLan.TabIndex = 7;
            this.toolTip1.SetToolTip(this.MyCtrlScheduleBtnWakeOnLan, "Wake on LAN");
            this.MyCtrlScheduleBtnWakeOnLan.UseVisualStyleBackColor = true;
            // 
            // pic
            // 
            this.pic.ErrorImage = null;
            this.pic.InitialImage = null;
            this.pic.Location = new System.Drawing.Point(21, 5);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(42, 42);
            this.pic.TabIndex = 6;
            this.pic.TabStop = false;
            // 
            // MyCtrlChkSelected
            // 
            this.MyCtrlChkSelected.AutoSize = true;
            this.MyCtrlChkSelected.Location = new System.Drawing.Point(3, 18);
            this.MyCtrlChkSelected.Name = "MyCtrlChkSelected";
            this.MyCtrlChkSelected.Size = new System.Drawing.Size(15, 14);
            this.MyCtrlChkSelected.TabIndex = 15;
            this.MyCtrlChkSelected.UseVisualStyleBackColor = true;
            this.MyCtrlChkSelected.CheckedChanged += new System.EventHandler(this.MyCtrlChkSelected_CheckedChanged);
            // 
            // MyCtrlSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.MyCtrlChkSelected);
            this.Controls.Add(this.MyCtrlScheduleBtnAuth);
            this.Controls.Add(this.ProductName);
            this.Controls.Add(this.Message);
            this.Controls.Add(this.Action);
            this.Controls.Add(this.MyCtrlScheduleLabClientName);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.MAC);
            this.Controls.Add(this.MyCtrlScheduleBtnPowerOff);
            this.Controls.Add(this.MyCtrlScheduleBtnEWF);
            this.Controls.Add(this.MyCtrlScheduleBtnSetup);
            this.Controls.Add(this.MyCtrlScheduleBtnWakeOnLan);
            this.Controls.Add(this.ComputerName);
            this.Name = "MyCtrlSchedule";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1050, 51);
            this.Load += new System.EventHandler(this.MyHost_Load);
            this.Click += new System.EventHandler(this.MyCtrlSchedule_Click);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Timer timerIconBlinking;
        private System.Windows.Forms.Button MyCtrlScheduleBtnWakeOnLan;
        private System.Windows.Forms.Button MyCtrlScheduleBtnSetup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label Version;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Platform;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label MAC;
        private System.Windows.Forms.Label IP;
        private System.Windows.Forms.Label MyCtrlScheduleLabClientName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label FlashSize;
        private System.Windows.Forms.Label MemorySize;
        private System.Windows.Forms.Label ComputerName;
        private System.Windows.Forms.Label Action;
        private System.Windows.Forms.Label ProductName;
        private System.Windows.Forms.Label Message;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button MyCtrlScheduleBtnAuth;
        private System.Windows.Forms.Button MyCtrlScheduleBtnEWF;
        private System.Windows.Forms.Button MyCtrlScheduleBtnPowerOff;
        private System.Windows.Forms.CheckBox MyCtrlChkSelected;
    }
}
