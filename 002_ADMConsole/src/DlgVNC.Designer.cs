namespace ADMConsole
{
    partial class DlgVNC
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
            this.txt_VNC_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_VNC_Computer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_VNC_Port = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_VNC_Password = new System.Windows.Forms.TextBox();
            this.chk_VNC_ViewOnly = new System.Windows.Forms.CheckBox();
            this.btn_VNC_OK = new System.Windows.Forms.Button();
            this.btn_VNC_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_VNC_Port)).BeginInit();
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
            // txt_VNC_ConnectName
            // 
            this.txt_VNC_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_VNC_ConnectName.Name = "txt_VNC_ConnectName";
            this.txt_VNC_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_VNC_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Server:";
            // 
            // txt_VNC_Computer
            // 
            this.txt_VNC_Computer.Location = new System.Drawing.Point(110, 39);
            this.txt_VNC_Computer.Name = "txt_VNC_Computer";
            this.txt_VNC_Computer.Size = new System.Drawing.Size(200, 22);
            this.txt_VNC_Computer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Port:";
            // 
            // num_VNC_Port
            // 
            this.num_VNC_Port.Location = new System.Drawing.Point(110, 66);
            this.num_VNC_Port.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.num_VNC_Port.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.num_VNC_Port.Name = "num_VNC_Port";
            this.num_VNC_Port.Size = new System.Drawing.Size(80, 22);
            this.num_VNC_Port.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // txt_VNC_Password
            // 
            this.txt_VNC_Password.Location = new System.Drawing.Point(110, 93);
            this.txt_VNC_Password.Name = "txt_VNC_Password";
            this.txt_VNC_Password.PasswordChar = '*';
            this.txt_VNC_Password.Size = new System.Drawing.Size(200, 22);
            this.txt_VNC_Password.TabIndex = 7;
            // 
            // chk_VNC_ViewOnly
            // 
            this.chk_VNC_ViewOnly.AutoSize = true;
            this.chk_VNC_ViewOnly.Location = new System.Drawing.Point(110, 120);
            this.chk_VNC_ViewOnly.Name = "chk_VNC_ViewOnly";
            this.chk_VNC_ViewOnly.TabIndex = 8;
            this.chk_VNC_ViewOnly.Text = "View only";
            this.chk_VNC_ViewOnly.UseVisualStyleBackColor = true;
            // 
            // btn_VNC_OK
            // 
            this.btn_VNC_OK.Location = new System.Drawing.Point(168, 153);
            this.btn_VNC_OK.Name = "btn_VNC_OK";
            this.btn_VNC_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_VNC_OK.TabIndex = 9;
            this.btn_VNC_OK.Text = "OK";
            this.btn_VNC_OK.UseVisualStyleBackColor = true;
            this.btn_VNC_OK.Click += new System.EventHandler(this.btn_VNC_OK_Click);
            // 
            // btn_VNC_Cancel
            // 
            this.btn_VNC_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_VNC_Cancel.Location = new System.Drawing.Point(242, 153);
            this.btn_VNC_Cancel.Name = "btn_VNC_Cancel";
            this.btn_VNC_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_VNC_Cancel.TabIndex = 10;
            this.btn_VNC_Cancel.Text = "Cancel";
            this.btn_VNC_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgVNC
            // 
            this.AcceptButton = this.btn_VNC_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_VNC_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 188);
            this.Controls.Add(this.btn_VNC_Cancel);
            this.Controls.Add(this.btn_VNC_OK);
            this.Controls.Add(this.chk_VNC_ViewOnly);
            this.Controls.Add(this.txt_VNC_Password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_VNC_Port);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_VNC_Computer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_VNC_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgVNC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VNC Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.num_VNC_Port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_VNC_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_VNC_Computer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_VNC_Port;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_VNC_Password;
        private System.Windows.Forms.CheckBox chk_VNC_ViewOnly;
        private System.Windows.Forms.Button btn_VNC_OK;
        private System.Windows.Forms.Button btn_VNC_Cancel;
    }
}
