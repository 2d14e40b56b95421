namespace ADMConsole
{
    partial class DlgSpice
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
            this.txt_Spice_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Spice_Computer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_Spice_Port = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Spice_Password = new System.Windows.Forms.TextBox();
            this.chk_Spice_FullScreen = new System.Windows.Forms.CheckBox();
            this.btn_Spice_OK = new System.Windows.Forms.Button();
            this.btn_Spice_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_Spice_Port)).BeginInit();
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
            // txt_Spice_ConnectName
            // 
            this.txt_Spice_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_Spice_ConnectName.Name = "txt_Spice_ConnectName";
            this.txt_Spice_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_Spice_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Server:";
            // 
            // txt_Spice_Computer
            // 
            this.txt_Spice_Computer.Location = new System.Drawing.Point(110, 39);
            this.txt_Spice_Computer.Name = "txt_Spice_Computer";
            this.txt_Spice_Computer.Size = new System.Drawing.Size(200, 22);
            this.txt_Spice_Computer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Port:";
            // 
            // num_Spice_Port
            // 
            this.num_Spice_Port.Location = new System.Drawing.Point(110, 66);
            this.num_Spice_Port.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.num_Spice_Port.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.num_Spice_Port.Name = "num_Spice_Port";
            this.num_Spice_Port.Size = new System.Drawing.Size(80, 22);
            this.num_Spice_Port.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // txt_Spice_Password
            // 
            this.txt_Spice_Password.Location = new System.Drawing.Point(110, 93);
            this.txt_Spice_Password.Name = "txt_Spice_Password";
            this.txt_Spice_Password.PasswordChar = '*';
            this.txt_Spice_Password.Size = new System.Drawing.Size(200, 22);
            this.txt_Spice_Password.TabIndex = 7;
            // 
            // chk_Spice_FullScreen
            // 
            this.chk_Spice_FullScreen.AutoSize = true;
            this.chk_Spice_FullScreen.Location = new System.Drawing.Point(110, 120);
            this.chk_Spice_FullScreen.Name = "chk_Spice_FullScreen";
            this.chk_Spice_FullScreen.TabIndex = 8;
            this.chk_Spice_FullScreen.Text = "Full screen";
            this.chk_Spice_FullScreen.UseVisualStyleBackColor = true;
            // 
            // btn_Spice_OK
            // 
            this.btn_Spice_OK.Location = new System.Drawing.Point(168, 153);
            this.btn_Spice_OK.Name = "btn_Spice_OK";
            this.btn_Spice_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_Spice_OK.TabIndex = 9;
            this.btn_Spice_OK.Text = "OK";
            this.btn_Spice_OK.UseVisualStyleBackColor = true;
            this.btn_Spice_OK.Click += new System.EventHandler(this.btn_Spice_OK_Click);
            // 
            // btn_Spice_Cancel
            // 
            this.btn_Spice_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Spice_Cancel.Location = new System.Drawing.Point(242, 153);
            this.btn_Spice_Cancel.Name = "btn_Spice_Cancel";
            this.btn_Spice_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_Spice_Cancel.TabIndex = 10;
            this.btn_Spice_Cancel.Text = "Cancel";
            this.btn_Spice_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgSpice
            // 
            this.AcceptButton = this.btn_Spice_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Spice_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 188);
            this.Controls.Add(this.btn_Spice_Cancel);
            this.Controls.Add(this.btn_Spice_OK);
            this.Controls.Add(this.chk_Spice_FullScreen);
            this.Controls.Add(this.txt_Spice_Password);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_Spice_Port);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Spice_Computer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Spice_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgSpice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SPICE Client";
            ((System.ComponentModel.ISupportInitialize)(this.num_Spice_Port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Spice_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Spice_Computer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_Spice_Port;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Spice_Password;
        private System.Windows.Forms.CheckBox chk_Spice_FullScreen;
        private System.Windows.Forms.Button btn_Spice_OK;
        private System.Windows.Forms.Button btn_Spice_Cancel;
    }
}
