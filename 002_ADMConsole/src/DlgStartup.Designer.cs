namespace ADMConsole
{
    partial class DlgStartup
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
            this.chk_Startup_Startup = new System.Windows.Forms.CheckBox();
            this.chk_Startup_AutoShutdown = new System.Windows.Forms.CheckBox();
            this.rdo_Startup_Shutdown = new System.Windows.Forms.RadioButton();
            this.rdo_Startup_LockScreen = new System.Windows.Forms.RadioButton();
            this.btn_Startup_OK = new System.Windows.Forms.Button();
            this.btn_Startup_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chk_Startup_Startup
            // 
            this.chk_Startup_Startup.AutoSize = true;
            this.chk_Startup_Startup.Location = new System.Drawing.Point(12, 12);
            this.chk_Startup_Startup.Name = "chk_Startup_Startup";
            this.chk_Startup_Startup.TabIndex = 0;
            this.chk_Startup_Startup.Text = "Start this connection when the client starts";
            this.chk_Startup_Startup.UseVisualStyleBackColor = true;
            // 
            // chk_Startup_AutoShutdown
            // 
            this.chk_Startup_AutoShutdown.AutoSize = true;
            this.chk_Startup_AutoShutdown.Location = new System.Drawing.Point(12, 39);
            this.chk_Startup_AutoShutdown.Name = "chk_Startup_AutoShutdown";
            this.chk_Startup_AutoShutdown.TabIndex = 1;
            this.chk_Startup_AutoShutdown.Text = "When the connection ends:";
            this.chk_Startup_AutoShutdown.UseVisualStyleBackColor = true;
            // 
            // rdo_Startup_Shutdown
            // 
            this.rdo_Startup_Shutdown.AutoSize = true;
            this.rdo_Startup_Shutdown.Location = new System.Drawing.Point(30, 66);
            this.rdo_Startup_Shutdown.Name = "rdo_Startup_Shutdown";
            this.rdo_Startup_Shutdown.TabIndex = 2;
            this.rdo_Startup_Shutdown.Text = "Shut down the client";
            this.rdo_Startup_Shutdown.UseVisualStyleBackColor = true;
            // 
            // rdo_Startup_LockScreen
            // 
            this.rdo_Startup_LockScreen.AutoSize = true;
            this.rdo_Startup_LockScreen.Location = new System.Drawing.Point(30, 93);
            this.rdo_Startup_LockScreen.Name = "rdo_Startup_LockScreen";
            this.rdo_Startup_LockScreen.TabIndex = 3;
            this.rdo_Startup_LockScreen.Text = "Lock the screen";
            this.rdo_Startup_LockScreen.UseVisualStyleBackColor = true;
            // 
            // btn_Startup_OK
            // 
            this.btn_Startup_OK.Location = new System.Drawing.Point(168, 126);
            this.btn_Startup_OK.Name = "btn_Startup_OK";
            this.btn_Startup_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_Startup_OK.TabIndex = 4;
            this.btn_Startup_OK.Text = "OK";
            this.btn_Startup_OK.UseVisualStyleBackColor = true;
            this.btn_Startup_OK.Click += new System.EventHandler(this.btn_Startup_OK_Click);
            // 
            // btn_Startup_Cancel
            // 
            this.btn_Startup_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Startup_Cancel.Location = new System.Drawing.Point(242, 126);
            this.btn_Startup_Cancel.Name = "btn_Startup_Cancel";
            this.btn_Startup_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_Startup_Cancel.TabIndex = 5;
            this.btn_Startup_Cancel.Text = "Cancel";
            this.btn_Startup_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgStartup
            // 
            this.AcceptButton = this.btn_Startup_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Startup_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 161);
            this.Controls.Add(this.btn_Startup_Cancel);
            this.Controls.Add(this.btn_Startup_OK);
            this.Controls.Add(this.rdo_Startup_LockScreen);
            this.Controls.Add(this.rdo_Startup_Shutdown);
            this.Controls.Add(this.chk_Startup_AutoShutdown);
            this.Controls.Add(this.chk_Startup_Startup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgStartup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Startup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chk_Startup_Startup;
        private System.Windows.Forms.CheckBox chk_Startup_AutoShutdown;
        private System.Windows.Forms.RadioButton rdo_Startup_Shutdown;
        private System.Windows.Forms.RadioButton rdo_Startup_LockScreen;
        private System.Windows.Forms.Button btn_Startup_OK;
        private System.Windows.Forms.Button btn_Startup_Cancel;
    }
}
