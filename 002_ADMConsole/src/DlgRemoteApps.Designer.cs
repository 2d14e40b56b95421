namespace ADMConsole
{
    partial class DlgRemoteApps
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
            this.txt_RemoteApps_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RemoteApps_Computer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_RemoteApps_Username = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_RemoteApps_Password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_RemoteApps_Domain = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_RemoteApps_Program = new System.Windows.Forms.TextBox();
            this.btn_RemoteApps_OK = new System.Windows.Forms.Button();
            this.btn_RemoteApps_Cancel = new System.Windows.Forms.Button();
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
            // txt_RemoteApps_ConnectName
            // 
            this.txt_RemoteApps_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_RemoteApps_ConnectName.Name = "txt_RemoteApps_ConnectName";
            this.txt_RemoteApps_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_RemoteApps_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Server:";
            // 
            // txt_RemoteApps_Computer
            // 
            this.txt_RemoteApps_Computer.Location = new System.Drawing.Point(110, 39);
            this.txt_RemoteApps_Computer.Name = "txt_RemoteApps_Computer";
            this.txt_RemoteApps_Computer.Size = new System.Drawing.Size(200, 22);
            this.txt_RemoteApps_Computer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "User name:";
            // 
            // txt_RemoteApps_Username
            // 
            this.txt_RemoteApps_Username.Location = new System.Drawing.Point(110, 66);
            this.txt_RemoteApps_Username.Name = "txt_RemoteApps_Username";
            this.txt_RemoteApps_Username.Size = new System.Drawing.Size(200, 22);
            this.txt_RemoteApps_Username.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // txt_RemoteApps_Password
            // 
            this.txt_RemoteApps_Password.Location = new System.Drawing.Point(110, 93);
            this.txt_RemoteApps_Password.Name = "txt_RemoteApps_Password";
            this.txt_RemoteApps_Password.PasswordChar = '*';
            this.txt_RemoteApps_Password.Size = new System.Drawing.Size(200, 22);
            this.txt_RemoteApps_Password.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Domain:";
            // 
            // txt_RemoteApps_Domain
            // 
            this.txt_RemoteApps_Domain.Location = new System.Drawing.Point(110, 120);
            this.txt_RemoteApps_Domain.Name = "txt_RemoteApps_Domain";
            this.txt_RemoteApps_Domain.Size = new System.Drawing.Size(200, 22);
            this.txt_RemoteApps_Domain.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Program:";
            // 
            // txt_RemoteApps_Program
            // 
            this.txt_RemoteApps_Program.Location = new System.Drawing.Point(110, 147);
            this.txt_RemoteApps_Program.Name = "txt_RemoteApps_Program";
            this.txt_RemoteApps_Program.Size = new System.Drawing.Size(200, 22);
            this.txt_RemoteApps_Program.TabIndex = 11;
            // 
            // btn_RemoteApps_OK
            // 
            this.btn_RemoteApps_OK.Location = new System.Drawing.Point(168, 180);
            this.btn_RemoteApps_OK.Name = "btn_RemoteApps_OK";
            this.btn_RemoteApps_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_RemoteApps_OK.TabIndex = 12;
            this.btn_RemoteApps_OK.Text = "OK";
            this.btn_RemoteApps_OK.UseVisualStyleBackColor = true;
            this.btn_RemoteApps_OK.Click += new System.EventHandler(this.btn_RemoteApps_OK_Click);
            // 
            // btn_RemoteApps_Cancel
            // 
            this.btn_RemoteApps_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_RemoteApps_Cancel.Location = new System.Drawing.Point(242, 180);
            this.btn_RemoteApps_Cancel.Name = "btn_RemoteApps_Cancel";
            this.btn_RemoteApps_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_RemoteApps_Cancel.TabIndex = 13;
            this.btn_RemoteApps_Cancel.Text = "Cancel";
            this.btn_RemoteApps_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgRemoteApps
            // 
            this.AcceptButton = this.btn_RemoteApps_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_RemoteApps_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 215);
            this.Controls.Add(this.btn_RemoteApps_Cancel);
            this.Controls.Add(this.btn_RemoteApps_OK);
            this.Controls.Add(this.txt_RemoteApps_Program);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_RemoteApps_Domain);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_RemoteApps_Password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_RemoteApps_Username);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_RemoteApps_Computer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_RemoteApps_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgRemoteApps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Microsoft Remote Apps";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_RemoteApps_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_RemoteApps_Computer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_RemoteApps_Username;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_RemoteApps_Password;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_RemoteApps_Domain;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_RemoteApps_Program;
        private System.Windows.Forms.Button btn_RemoteApps_OK;
        private System.Windows.Forms.Button btn_RemoteApps_Cancel;
    }
}
