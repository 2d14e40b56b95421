namespace ADMConsole
{
    partial class CDialogHost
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDialogHost));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboServer = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboUsername = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboPort = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textPassword = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.timerReflash = new System.Windows.Forms.Timer(this.components);
            this.labelLoadding = new System.Windows.Forms.Label();
            this.lnkl_open_www = new System.Windows.Forms.LinkLabel();
            this.lb_msg01 = new System.Windows.Forms.Label();
            this.lb_AdmFullName = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lb_AdmFullver = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(273, 73);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(110, 28);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(125, 56);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboServer);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.comboUsername);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.comboPort);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.buttonCancel);
            this.groupBox1.Location = new System.Drawing.Point(391, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 38);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enter your password for Admin";
            this.groupBox1.Visible = false;
            // 
            // comboServer
            // 
            this.comboServer.BackColor = System.Drawing.SystemColors.Menu;
            this.comboServer.FormattingEnabled = true;
            this.comboServer.Items.AddRange(new object[] {
            "localhost(127.0.0.1)"});
            this.comboServer.Location = new System.Drawing.Point(68, 11);
            this.comboServer.Margin = new System.Windows.Forms.Padding(2);
            this.comboServer.Name = "comboServer";
            this.comboServer.Size = new System.Drawing.Size(186, 20);
            this.comboServer.TabIndex = 1;
            this.comboServer.Visible = false;
            this.comboServer.DropDown += new System.EventHandler(this.comboServer_DropDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 33);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "Username :";
            this.label10.Visible = false;
            // 
            // comboUsername
            // 
            this.comboUsername.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.comboUsername.Enabled = false;
            this.comboUsername.FormattingEnabled = true;
            this.comboUsername.Location = new System.Drawing.Point(68, 31);
            this.comboUsername.Margin = new System.Windows.Forms.Padding(2);
            this.comboUsername.Name = "comboUsername";
            this.comboUsername.Size = new System.Drawing.Size(186, 20);
            this.comboUsername.TabIndex = 6;
            this.comboUsername.Text = "admin";
            this.comboUsername.Visible = false;
            this.comboUsername.SelectedIndexChanged += new System.EventHandler(this.comboUsername_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(34, 25);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 12);
            this.label9.TabIndex = 3;
            this.label9.Text = "Port :";
            this.label9.Visible = false;
            // 
            // comboPort
            // 
            this.comboPort.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.comboPort.FormattingEnabled = true;
            this.comboPort.Items.AddRange(new object[] {
            "8635",
            "8080"});
            this.comboPort.Location = new System.Drawing.Point(68, 21);
            this.comboPort.Margin = new System.Windows.Forms.Padding(2);
            this.comboPort.Name = "comboPort";
            this.comboPort.Size = new System.Drawing.Size(186, 20);
            this.comboPort.TabIndex = 4;
            this.comboPort.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 14);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Server :";
            this.label7.Visible = false;
            // 
            // textPassword
            // 
            this.textPassword.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.textPassword.Location = new System.Drawing.Point(96, 75);
            this.textPassword.Margin = new System.Windows.Forms.Padding(2);
            this.textPassword.Name = "textPassword";
            this.textPassword.PasswordChar = '*';
            this.textPassword.Size = new System.Drawing.Size(160, 23);
            this.textPassword.TabIndex = 8;
            this.textPassword.UseSystemPasswordChar = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微軟正黑體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label11.Location = new System.Drawing.Point(25, 77);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 17);
            this.label11.TabIndex = 7;
            this.label11.Text = "Password :";
            // 
            // timerReflash
            // 
            this.timerReflash.Interval = 5000;
            this.timerReflash.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // labelLoadding
            // 
            this.labelLoadding.AutoSize = true;
            this.labelLoadding.ForeColor = System.Drawing.Color.Red;
            this.labelLoadding.Location = new System.Drawing.Point(288, 109);
            this.labelLoadding.Name = "labelLoadding";
            this.labelLoadding.Size = new System.Drawing.Size(47, 12);
            this.labelLoadding.TabIndex = 3;
            this.labelLoadding.Text = "Loading.";
            // 
            // lnkl_open_www
            // 
            this.lnkl_open_www.AutoSize = true;
            this.lnkl_open_www.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lnkl_open_www.Location = new System.Drawing.Point(93, 167);
            this.lnkl_open_www.Name = "lnkl_open_www";
            this.lnkl_open_www.Size = new System.Drawing.Size(174, 16);
            this.lnkl_open_www.TabIndex = 30;
            this.lnkl_open_www.TabStop = true;
            this.lnkl_open_www.Tag = "20120221_1654";
            this.lnkl_open_www.Text = "http://www.vendor-site.example";
            this.lnkl_open_www.Visible = false;
            this.lnkl_open_www.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkl_open_www_LinkClicked);
            // 
            // lb_msg01
            // 
            this.lb_msg01.AutoSize = true;
            this.lb_msg01.Font = new System.Drawing.Font("新細明體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lb_msg01.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_msg01.Location = new System.Drawing.Point(38, 149);
            this.lb_msg01.Name = "lb_msg01";
            this.lb_msg01.Size = new System.Drawing.Size(300, 16);
            this.lb_msg01.TabIndex = 29;
            this.lb_msg01.Text = "Copyright © 2016 Sample Vendor Inc.";
            // 
            // lb_AdmFullName
            // 
            this.lb_AdmFullName.AutoSize = true;
            this.lb_AdmFullName.Font = new System.Drawing.Font("微軟正黑體", 28F, System.Drawing.FontStyle.Bold);
            this.lb_AdmFullName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lb_AdmFullName.Location = new System.Drawing.Point(23, 12);
            this.lb_AdmFullName.Name = "lb_AdmFullName";
            this.lb_AdmFullName.Size = new System.Drawing.Size(202, 48);
            this.lb_AdmFullName.TabIndex = 39;
            this.lb_AdmFullName.Text = "ADM Linn";
            this.lb_AdmFullName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(391, 72);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(173, 61);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 38;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            // 
            // lb_AdmFullver
            // 
            this.lb_AdmFullver.AutoSize = true;
            this.lb_AdmFullver.Font = new System.Drawing.Font("Segoe UI Symbol", 25.25F, System.Drawing.FontStyle.Bold);
            this.lb_AdmFullver.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lb_AdmFullver.Location = new System.Drawing.Point(205, 12);
            this.lb_AdmFullver.Name = "lb_AdmFullver";
            this.lb_AdmFullver.Size = new System.Drawing.Size(162, 46);
            this.lb_AdmFullver.TabIndex = 39;
            this.lb_AdmFullver.Text = " 5.1.06nn";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("新細明體", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(27, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(400, 9);
            this.label1.TabIndex = 43;
            this.label1.Text = "_______________________________________________________________________________";
            // 
            // CDialogHost
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(449, 213);
            this.Controls.Add(this.lb_AdmFullver);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.lb_AdmFullName);
            this.Controls.Add(this.textPassword);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lnkl_open_www);
            this.Controls.Add(this.lb_msg01);
            this.Controls.Add(this.labelLoadding);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CDialogHost";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Server Properties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CDialogHost_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CDialogHost_FormClosed);
            this.Load += new System.EventHandler(this.CDialogHost_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboServer;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textPassword;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Timer timerReflash;
        private System.Windows.Forms.ComboBox comboUsername;
        private System.Windows.Forms.ComboBox comboPort;
        private System.Windows.Forms.Label labelLoadding;
        private System.Windows.Forms.LinkLabel lnkl_open_www;
        private System.Windows.Forms.Label lb_msg01;
        private System.Windows.Forms.Label lb_AdmFullName;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lb_AdmFullver;
        private System.Windows.Forms.Label label1;
    }
}
