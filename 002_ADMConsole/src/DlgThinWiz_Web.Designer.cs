namespace ADMConsole
{
    partial class DlgThinWiz_Web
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Web_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Web_URL = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Web_HomePage = new System.Windows.Forms.TextBox();
            this.chk_Web_KioskMode = new System.Windows.Forms.CheckBox();
            this.chk_Web_FullScreen = new System.Windows.Forms.CheckBox();
            this.chk_Web_Autostartup = new System.Windows.Forms.CheckBox();
            this.chk_Web_Autoshutdown = new System.Windows.Forms.CheckBox();
            this.btn_Web_OK = new System.Windows.Forms.Button();
            this.btn_Web_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // txt_Web_ConnectName
            // 
            this.txt_Web_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_Web_ConnectName.Name = "txt_Web_ConnectName";
            this.txt_Web_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_Web_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "URL:";
            // 
            // txt_Web_URL
            // 
            this.txt_Web_URL.Location = new System.Drawing.Point(110, 39);
            this.txt_Web_URL.Name = "txt_Web_URL";
            this.txt_Web_URL.Size = new System.Drawing.Size(200, 22);
            this.txt_Web_URL.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Home page:";
            // 
            // txt_Web_HomePage
            // 
            this.txt_Web_HomePage.Location = new System.Drawing.Point(110, 66);
            this.txt_Web_HomePage.Name = "txt_Web_HomePage";
            this.txt_Web_HomePage.Size = new System.Drawing.Size(200, 22);
            this.txt_Web_HomePage.TabIndex = 5;
            // 
            // chk_Web_KioskMode
            // 
            this.chk_Web_KioskMode.AutoSize = true;
            this.chk_Web_KioskMode.Location = new System.Drawing.Point(110, 93);
            this.chk_Web_KioskMode.Name = "chk_Web_KioskMode";
            this.chk_Web_KioskMode.TabIndex = 6;
            this.chk_Web_KioskMode.Text = "Kiosk mode";
            this.chk_Web_KioskMode.UseVisualStyleBackColor = true;
            // 
            // chk_Web_FullScreen
            // 
            this.chk_Web_FullScreen.AutoSize = true;
            this.chk_Web_FullScreen.Location = new System.Drawing.Point(110, 120);
            this.chk_Web_FullScreen.Name = "chk_Web_FullScreen";
            this.chk_Web_FullScreen.TabIndex = 7;
            this.chk_Web_FullScreen.Text = "Full screen";
            this.chk_Web_FullScreen.UseVisualStyleBackColor = true;
            // 
            // chk_Web_Autostartup
            // 
            this.chk_Web_Autostartup.AutoSize = true;
            this.chk_Web_Autostartup.Location = new System.Drawing.Point(110, 147);
            this.chk_Web_Autostartup.Name = "chk_Web_Autostartup";
            this.chk_Web_Autostartup.TabIndex = 8;
            this.chk_Web_Autostartup.Text = "Start Auto Startup";
            this.chk_Web_Autostartup.UseVisualStyleBackColor = true;
            // 
            // chk_Web_Autoshutdown
            // 
            this.chk_Web_Autoshutdown.AutoSize = true;
            this.chk_Web_Autoshutdown.Location = new System.Drawing.Point(110, 174);
            this.chk_Web_Autoshutdown.Name = "chk_Web_Autoshutdown";
            this.chk_Web_Autoshutdown.TabIndex = 9;
            this.chk_Web_Autoshutdown.Text = "Start Auto Shutdown";
            this.chk_Web_Autoshutdown.UseVisualStyleBackColor = true;
            // 
            // btn_Web_OK
            // 
            this.btn_Web_OK.Location = new System.Drawing.Point(168, 207);
            this.btn_Web_OK.Name = "btn_Web_OK";
            this.btn_Web_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_Web_OK.TabIndex = 10;
            this.btn_Web_OK.Text = "OK";
            this.btn_Web_OK.UseVisualStyleBackColor = true;
            this.btn_Web_OK.Click += new System.EventHandler(this.btn_Web_OK_Click);
            // 
            // btn_Web_Cancel
            // 
            this.btn_Web_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Web_Cancel.Location = new System.Drawing.Point(242, 207);
            this.btn_Web_Cancel.Name = "btn_Web_Cancel";
            this.btn_Web_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_Web_Cancel.TabIndex = 11;
            this.btn_Web_Cancel.Text = "Cancel";
            this.btn_Web_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgThinWiz_Web
            // 
            this.AcceptButton = this.btn_Web_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Web_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 242);
            this.Controls.Add(this.btn_Web_Cancel);
            this.Controls.Add(this.btn_Web_OK);
            this.Controls.Add(this.chk_Web_Autoshutdown);
            this.Controls.Add(this.chk_Web_Autostartup);
            this.Controls.Add(this.chk_Web_FullScreen);
            this.Controls.Add(this.chk_Web_KioskMode);
            this.Controls.Add(this.txt_Web_HomePage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Web_URL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Web_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgThinWiz_Web";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Web Browser";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Web_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Web_URL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Web_HomePage;
        private System.Windows.Forms.CheckBox chk_Web_KioskMode;
        private System.Windows.Forms.CheckBox chk_Web_FullScreen;
        private System.Windows.Forms.CheckBox chk_Web_Autostartup;
        private System.Windows.Forms.CheckBox chk_Web_Autoshutdown;
        private System.Windows.Forms.Button btn_Web_OK;
        private System.Windows.Forms.Button btn_Web_Cancel;
    }
}
