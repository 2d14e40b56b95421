namespace ADMConsole
{
    partial class Dlg2X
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
            this.txt_2X_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_2X_Computer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_2X_Username = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_2X_Password = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_2X_Domain = new System.Windows.Forms.TextBox();
            this.btn_2X_OK = new System.Windows.Forms.Button();
            this.btn_2X_Cancel = new System.Windows.Forms.Button();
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
            // txt_2X_ConnectName
            // 
            this.txt_2X_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_2X_ConnectName.Name = "txt_2X_ConnectName";
            this.txt_2X_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_2X_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Server:";
            // 
            // txt_2X_Computer
            // 
            this.txt_2X_Computer.Location = new System.Drawing.Point(110, 39);
            this.txt_2X_Computer.Name = "txt_2X_Computer";
            this.txt_2X_Computer.Size = new System.Drawing.Size(200, 22);
            this.txt_2X_Computer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "User name:";
            // 
            // txt_2X_Username
            // 
            this.txt_2X_Username.Location = new System.Drawing.Point(110, 66);
            this.txt_2X_Username.Name = "txt_2X_Username";
            this.txt_2X_Username.Size = new System.Drawing.Size(200, 22);
            this.txt_2X_Username.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // txt_2X_Password
            // 
            this.txt_2X_Password.Location = new System.Drawing.Point(110, 93);
            this.txt_2X_Password.Name = "txt_2X_Password";
            this.txt_2X_Password.PasswordChar = '*';
            this.txt_2X_Password.Size = new System.Drawing.Size(200, 22);
            this.txt_2X_Password.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Domain:";
            // 
            // txt_2X_Domain
            // 
            this.txt_2X_Domain.Location = new System.Drawing.Point(110, 120);
            this.txt_2X_Domain.Name = "txt_2X_Domain";
            this.txt_2X_Domain.Size = new System.Drawing.Size(200, 22);
            this.txt_2X_Domain.TabIndex = 9;
            // 
            // btn_2X_OK
            // 
            this.btn_2X_OK.Location = new System.Drawing.Point(168, 153);
            this.btn_2X_OK.Name = "btn_2X_OK";
            this.btn_2X_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_2X_OK.TabIndex = 10;
            this.btn_2X_OK.Text = "OK";
            this.btn_2X_OK.UseVisualStyleBackColor = true;
            this.btn_2X_OK.Click += new System.EventHandler(this.btn_2X_OK_Click);
            // 
            // btn_2X_Cancel
            // 
            this.btn_2X_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_2X_Cancel.Location = new System.Drawing.Point(242, 153);
            this.btn_2X_Cancel.Name = "btn_2X_Cancel";
            this.btn_2X_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_2X_Cancel.TabIndex = 11;
            this.btn_2X_Cancel.Text = "Cancel";
            this.btn_2X_Cancel.UseVisualStyleBackColor = true;
            // 
            // Dlg2X
            // 
            this.AcceptButton = this.btn_2X_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_2X_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 188);
            this.Controls.Add(this.btn_2X_Cancel);
            this.Controls.Add(this.btn_2X_OK);
            this.Controls.Add(this.txt_2X_Domain);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_2X_Password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_2X_Username);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_2X_Computer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_2X_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Dlg2X";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "2X Client";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_2X_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_2X_Computer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_2X_Username;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_2X_Password;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_2X_Domain;
        private System.Windows.Forms.Button btn_2X_OK;
        private System.Windows.Forms.Button btn_2X_Cancel;
    }
}
