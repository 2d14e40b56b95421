namespace ADMConsole
{
    partial class MyCtrlClient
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.timerIconBlinking = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MemorySize = new System.Windows.Forms.Label();
            this.FlashSize = new System.Windows.Forms.Label();
            this.Platform = new System.Windows.Forms.Label();
            this.Version = new System.Windows.Forms.Label();
            this.ProductName = new System.Windows.Forms.Label();
            this.UserName = new System.Windows.Forms.Label();
            this.ComputerName = new System.Windows.Forms.Label();
            this.MAC = new System.Windows.Forms.Label();
            this.IP = new System.Windows.Forms.Label();
            this.Status = new System.Windows.Forms.Label();
            this.Action = new System.Windows.Forms.Label();
            this.Message = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pic = new System.Windows.Forms.PictureBox();
            this.EWF = new System.Windows.Forms.PictureBox();
            this.MyCtrlChkSelected = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EWF)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.Text = "RAM";
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.Color.Lime;
            this.label2.Location = new System.Drawing.Point(6, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 15);
            this.label2.Text = "Flash";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Lime;
            this.label6.Location = new System.Drawing.Point(116, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 15);
            this.label6.Text = "Platform";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Lime;
            this.label7.Location = new System.Drawing.Point(116, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 15);
            this.label7.Text = "Version";
            // 
            // timerIconBlinking
            // 
            this.timerIconBlinking.Interval = 500;
            this.timerIconBlinking.Tick += new System.EventHandler(this.timerIconBlinking_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.MemorySize);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.FlashSize);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Platform);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.Version);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(440, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 46);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Device Information";
            // 
            // MemorySize
            // 
            this.MemorySize.AutoEllipsis = true;
            this.MemorySize.ForeColor = System.Drawing.Color.White;
            this.MemorySize.Location = new System.Drawing.Point(44, 13);
            this.MemorySize.Name = "MemorySize";
            this.MemorySize.Size = new System.Drawing.Size(68, 15);
            this.MemorySize.Text = "RAM Size";
            // 
            // FlashSize
            // 
            this.FlashSize.AutoEllipsis = true;
            this.FlashSize.ForeColor = System.Drawing.Color.White;
            this.FlashSize.Location = new System.Drawing.Point(44, 29);
            this.FlashSize.Name = "FlashSize";
            this.FlashSize.Size = new System.Drawing.Size(68, 15);
            this.FlashSize.Text = "Flash Size";
            // 
            // Platform
            // 
            this.Platform.AutoEllipsis = true;
            this.Platform.ForeColor = System.Drawing.Color.White;
            this.Platform.Location = new System.Drawing.Point(170, 13);
            this.Platform.Name = "Platform";
            this.Platform.Size = new System.Drawing.Size(146, 15);
            this.Platform.Text = "Platform";
            // 
            // Version
            // 
            this.Version.AutoEllipsis = true;
            this.Version.ForeColor = System.Drawing.Color.White;
            this.Version.Location = new System.Drawing.Point(170, 29);
            this.Version.Name = "Version";
            this.Version.Size = new System.Drawing.Size(146, 15);
            this.Version.Text = "Version";
            // 
            // ProductName
            // 
            this.ProductName.AutoEllipsis = true;
            this.ProductName.ForeColor = System.Drawing.Color.White;
            this.ProductName.Location = new System.Drawing.Point(64, 6);
            this.ProductName.Name = "ProductName";
            this.ProductName.Size = new System.Drawing.Size(114, 16);
            this.ProductName.Text = "Product Name";
            // 
            // UserName
            // 
            this.UserName.AutoEllipsis = true;
            this.UserName.ForeColor = System.Drawing.Color.Silver;
            this.UserName.Location = new System.Drawing.Point(64, 26);
            this.UserName.Name = "UserName";
            this.UserName.Size = new System.Drawing.Size(114, 16);
            // 
            // ComputerName
            // 
            this.ComputerName.AutoEllipsis = true;
            this.ComputerName.ForeColor = System.Drawing.Color.White;
            this.ComputerName.Location = new System.Drawing.Point(182, 6);
            this.ComputerName.Name = "ComputerName";
            this.ComputerName.Size = new System.Drawing.Size(98, 16);
            this.ComputerName.Text = "Computer Name";
            // 
            // MAC
            // 
            this.MAC.AutoEllipsis = true;
            this.MAC.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MAC.Location = new System.Drawing.Point(182, 26);
            this.MAC.Name = "MAC";
            this.MAC.Size = new System.Drawing.Size(98, 16);
            this.MAC.Text = "MAC";
            this.toolTip1.SetToolTip(this.MAC, "MAC Address");
            // 
            // IP
            // 
            this.IP.AutoEllipsis = true;
            this.IP.ForeColor = System.Drawing.Color.White;
            this.IP.Location = new System.Drawing.Point(284, 6);
            this.IP.Name = "IP";
            this.IP.Size = new System.Drawing.Size(150, 16);
            this.IP.Text = "IP Address";
            this.toolTip1.SetToolTip(this.IP, "IP Address");
            // 
            // Status
            // 
            this.Status.AutoEllipsis = true;
            this.Status.ForeColor = System.Drawing.Color.Silver;
            this.Status.Location = new System.Drawing.Point(284, 26);
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(86, 16);
            this.Status.Text = "Status";
            // 
            // Action
            // 
            this.Action.AutoEllipsis = true;
            this.Action.ForeColor = System.Drawing.Color.Yellow;
            this.Action.Location = new System.Drawing.Point(370, 26);
            this.Action.Name = "Action";
            this.Action.Size = new System.Drawing.Size(70, 16);
            // 
            // Message
            // 
            this.Message.AutoEllipsis = true;
            this.Message.ForeColor = System.Drawing.Color.White;
            this.Message.Location = new System.Drawing.Point(794, 18);
            this.Message.Name = "Message";
            this.Message.Size = new System.Drawing.Size(170, 16);
            this.toolTip1.SetToolTip(this.Message, "Message");
            // 
            // pic
            // 
            this.pic.ErrorImage = null;
            this.pic.InitialImage = null;
            this.pic.Location = new System.Drawing.Point(20, 4);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(40, 40);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic.TabStop = false;
            // 
            // EWF
            // 
            this.EWF.Location = new System.Drawing.Point(766, 12);
            this.EWF.Name = "EWF";
            this.EWF.Size = new System.Drawing.Size(24, 24);
            this.EWF.TabStop = false;
            // 
            // MyCtrlChkSelected
            // 
            this.MyCtrlChkSelected.AutoCheck = false;
            this.MyCtrlChkSelected.AutoSize = true;
            this.MyCtrlChkSelected.Location = new System.Drawing.Point(3, 17);
            this.MyCtrlChkSelected.Name = "MyCtrlChkSelected";
            this.MyCtrlChkSelected.Size = new System.Drawing.Size(15, 14);
            this.MyCtrlChkSelected.TabIndex = 0;
            this.MyCtrlChkSelected.UseVisualStyleBackColor = true;
            this.MyCtrlChkSelected.CheckedChanged += new System.EventHandler(this.MyCtrlChkSelected_CheckedChanged);
            this.MyCtrlChkSelected.Click += new System.EventHandler(this.MyCtrlChkSelected_Click);
            // 
            // MyCtrlClient
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.MyCtrlChkSelected);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.ProductName);
            this.Controls.Add(this.UserName);
            this.Controls.Add(this.ComputerName);
            this.Controls.Add(this.MAC);
            this.Controls.Add(this.IP);
            this.Controls.Add(this.Status);
            this.Controls.Add(this.Action);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EWF);
            this.Controls.Add(this.Message);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "MyCtrlClient";
            this.Size = new System.Drawing.Size(970, 48);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EWF)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timerIconBlinking;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label MemorySize;
        private System.Windows.Forms.Label FlashSize;
        private System.Windows.Forms.Label Platform;
        private System.Windows.Forms.Label Version;
        private System.Windows.Forms.Label ProductName;
        private System.Windows.Forms.Label UserName;
        private System.Windows.Forms.Label ComputerName;
        private System.Windows.Forms.Label MAC;
        private System.Windows.Forms.Label IP;
        private System.Windows.Forms.Label Status;
        private System.Windows.Forms.Label Action;
        private System.Windows.Forms.Label Message;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.PictureBox EWF;
        private System.Windows.Forms.CheckBox MyCtrlChkSelected;
    }
}
