namespace ADMConsole
{
    partial class DlgvWorkspace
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
            this.txt_vWorkspace_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_vWorkspace_Computer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_vWorkspace_Username = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_vWorkspace_Password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_vWorkspace_Domain = new System.Windows.Forms.TextBox();
            this.btn_vWorkspace_OK = new System.Windows.Forms.Button();
            this.btn_vWorkspace_Cancel = new System.Windows.Forms.Button();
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
            // txt_vWorkspace_ConnectName
            // 
            this.txt_vWorkspace_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_vWorkspace_ConnectName.Name = "txt_vWorkspace_ConnectName";
            this.txt_vWorkspace_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_vWorkspace_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Server:";
            // 
            // txt_vWorkspace_Computer
            // 
            this.txt_vWorkspace_Computer.Location = new System.Drawing.Point(110, 39);
            this.txt_vWorkspace_Computer.Name = "txt_vWorkspace_Computer";
            this.txt_vWorkspace_Computer.Size = new System.Drawing.Size(200, 22);
            this.txt_vWorkspace_Computer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "User name:";
            // 
            // txt_vWorkspace_Username
            // 
            this.txt_vWorkspace_Username.Location = new System.Drawing.Point(110, 66);
            this.txt_vWorkspace_Username.Name = "txt_vWorkspace_Username";
            this.txt_vWorkspace_Username.Size = new System.Drawing.Size(200, 22);
            this.txt_vWorkspace_Username.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // txt_vWorkspace_Password
            // 
            this.txt_vWorkspace_Password.Location = new System.Drawing.Point(110, 93);
            this.txt_vWorkspace_Password.Name = "txt_vWorkspace_Password";
            this.txt_vWorkspace_Password.PasswordChar = '*';
            this.txt_vWorkspace_Password.Size = new System.Drawing.Size(200, 22);
            this.txt_vWorkspace_Password.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Domain:";
            // 
            // txt_vWorkspace_Domain
            // 
            this.txt_vWorkspace_Domain.Location = new System.Drawing.Point(110, 120);
            this.txt_vWorkspace_Domain.Name = "txt_vWorkspace_Domain";
            this.txt_vWorkspace_Domain.Size = new System.Drawing.Size(200, 22);
            this.txt_vWorkspace_Domain.TabIndex = 9;
            // 
            // btn_vWorkspace_OK
            // 
            this.btn_vWorkspace_OK.Location = new System.Drawing.Point(168, 153);
            this.btn_vWorkspace_OK.Name = "btn_vWorkspace_OK";
            this.btn_vWorkspace_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_vWorkspace_OK.TabIndex = 10;
            this.btn_vWorkspace_OK.Text = "OK";
            this.btn_vWorkspace_OK.UseVisualStyleBackColor = true;
            this.btn_vWorkspace_OK.Click += new System.EventHandler(this.btn_vWorkspace_OK_Click);
            // 
            // btn_vWorkspace_Cancel
            // 
            this.btn_vWorkspace_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_vWorkspace_Cancel.Location = new System.Drawing.Point(242, 153);
            this.btn_vWorkspace_Cancel.Name = "btn_vWorkspace_Cancel";
            this.btn_vWorkspace_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_vWorkspace_Cancel.TabIndex = 11;
            this.btn_vWorkspace_Cancel.Text = "Cancel";
            this.btn_vWorkspace_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgvWorkspace
            // 
            this.AcceptButton = this.btn_vWorkspace_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_vWorkspace_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 188);
            this.Controls.Add(this.btn_vWorkspace_Cancel);
            this.Controls.Add(this.btn_vWorkspace_OK);
            this.Controls.Add(this.txt_vWorkspace_Domain);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_vWorkspace_Password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_vWorkspace_Username);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_vWorkspace_Computer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_vWorkspace_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgvWorkspace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "vWorkspace Connector";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_vWorkspace_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_vWorkspace_Computer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_vWorkspace_Username;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_vWorkspace_Password;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_vWorkspace_Domain;
        private System.Windows.Forms.Button btn_vWorkspace_OK;
        private System.Windows.Forms.Button btn_vWorkspace_Cancel;
    }
}
