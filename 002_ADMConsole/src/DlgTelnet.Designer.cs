namespace ADMConsole
{
    partial class DlgTelnet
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
            this.txt_Telnet_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Telnet_Computer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.num_Telnet_Port = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cmb_Telnet_Emulation = new System.Windows.Forms.ComboBox();
            this.btn_Telnet_OK = new System.Windows.Forms.Button();
            this.btn_Telnet_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_Telnet_Port)).BeginInit();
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
            // txt_Telnet_ConnectName
            // 
            this.txt_Telnet_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_Telnet_ConnectName.Name = "txt_Telnet_ConnectName";
            this.txt_Telnet_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_Telnet_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Server:";
            // 
            // txt_Telnet_Computer
            // 
            this.txt_Telnet_Computer.Location = new System.Drawing.Point(110, 39);
            this.txt_Telnet_Computer.Name = "txt_Telnet_Computer";
            this.txt_Telnet_Computer.Size = new System.Drawing.Size(200, 22);
            this.txt_Telnet_Computer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Port:";
            // 
            // num_Telnet_Port
            // 
            this.num_Telnet_Port.Location = new System.Drawing.Point(110, 66);
            this.num_Telnet_Port.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.num_Telnet_Port.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.num_Telnet_Port.Name = "num_Telnet_Port";
            this.num_Telnet_Port.Size = new System.Drawing.Size(80, 22);
            this.num_Telnet_Port.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Emulation:";
            // 
            // cmb_Telnet_Emulation
            // 
            this.cmb_Telnet_Emulation.FormattingEnabled = true;
            this.cmb_Telnet_Emulation.Items.AddRange(new object[] {"VT100", "VT220", "ANSI"});
            this.cmb_Telnet_Emulation.Location = new System.Drawing.Point(110, 93);
            this.cmb_Telnet_Emulation.Name = "cmb_Telnet_Emulation";
            this.cmb_Telnet_Emulation.Size = new System.Drawing.Size(200, 22);
            this.cmb_Telnet_Emulation.TabIndex = 7;
            // 
            // btn_Telnet_OK
            // 
            this.btn_Telnet_OK.Location = new System.Drawing.Point(168, 126);
            this.btn_Telnet_OK.Name = "btn_Telnet_OK";
            this.btn_Telnet_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_Telnet_OK.TabIndex = 8;
            this.btn_Telnet_OK.Text = "OK";
            this.btn_Telnet_OK.UseVisualStyleBackColor = true;
            this.btn_Telnet_OK.Click += new System.EventHandler(this.btn_Telnet_OK_Click);
            // 
            // btn_Telnet_Cancel
            // 
            this.btn_Telnet_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Telnet_Cancel.Location = new System.Drawing.Point(242, 126);
            this.btn_Telnet_Cancel.Name = "btn_Telnet_Cancel";
            this.btn_Telnet_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_Telnet_Cancel.TabIndex = 9;
            this.btn_Telnet_Cancel.Text = "Cancel";
            this.btn_Telnet_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgTelnet
            // 
            this.AcceptButton = this.btn_Telnet_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Telnet_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 161);
            this.Controls.Add(this.btn_Telnet_Cancel);
            this.Controls.Add(this.btn_Telnet_OK);
            this.Controls.Add(this.cmb_Telnet_Emulation);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.num_Telnet_Port);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Telnet_Computer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Telnet_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgTelnet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Telnet";
            ((System.ComponentModel.ISupportInitialize)(this.num_Telnet_Port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Telnet_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Telnet_Computer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown num_Telnet_Port;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_Telnet_Emulation;
        private System.Windows.Forms.Button btn_Telnet_OK;
        private System.Windows.Forms.Button btn_Telnet_Cancel;
    }
}
