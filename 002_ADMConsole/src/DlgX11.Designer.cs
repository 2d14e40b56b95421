namespace ADMConsole
{
    partial class DlgX11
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
            this.txt_X11_ConnectName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_X11_Computer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb_X11_Mode = new System.Windows.Forms.ComboBox();
            this.btn_X11_OK = new System.Windows.Forms.Button();
            this.btn_X11_Cancel = new System.Windows.Forms.Button();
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
            // txt_X11_ConnectName
            // 
            this.txt_X11_ConnectName.Location = new System.Drawing.Point(110, 12);
            this.txt_X11_ConnectName.Name = "txt_X11_ConnectName";
            this.txt_X11_ConnectName.Size = new System.Drawing.Size(200, 22);
            this.txt_X11_ConnectName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Server:";
            // 
            // txt_X11_Computer
            // 
            this.txt_X11_Computer.Location = new System.Drawing.Point(110, 39);
            this.txt_X11_Computer.Name = "txt_X11_Computer";
            this.txt_X11_Computer.Size = new System.Drawing.Size(200, 22);
            this.txt_X11_Computer.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Mode:";
            // 
            // cmb_X11_Mode
            // 
            this.cmb_X11_Mode.FormattingEnabled = true;
            this.cmb_X11_Mode.Items.AddRange(new object[] {"XDMCP", "Indirect", "Broadcast"});
            this.cmb_X11_Mode.Location = new System.Drawing.Point(110, 66);
            this.cmb_X11_Mode.Name = "cmb_X11_Mode";
            this.cmb_X11_Mode.Size = new System.Drawing.Size(200, 22);
            this.cmb_X11_Mode.TabIndex = 5;
            // 
            // btn_X11_OK
            // 
            this.btn_X11_OK.Location = new System.Drawing.Point(168, 99);
            this.btn_X11_OK.Name = "btn_X11_OK";
            this.btn_X11_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_X11_OK.TabIndex = 6;
            this.btn_X11_OK.Text = "OK";
            this.btn_X11_OK.UseVisualStyleBackColor = true;
            this.btn_X11_OK.Click += new System.EventHandler(this.btn_X11_OK_Click);
            // 
            // btn_X11_Cancel
            // 
            this.btn_X11_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_X11_Cancel.Location = new System.Drawing.Point(242, 99);
            this.btn_X11_Cancel.Name = "btn_X11_Cancel";
            this.btn_X11_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_X11_Cancel.TabIndex = 7;
            this.btn_X11_Cancel.Text = "Cancel";
            this.btn_X11_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgX11
            // 
            this.AcceptButton = this.btn_X11_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_X11_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 134);
            this.Controls.Add(this.btn_X11_Cancel);
            this.Controls.Add(this.btn_X11_OK);
            this.Controls.Add(this.cmb_X11_Mode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_X11_Computer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_X11_ConnectName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgX11";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "X11 Client";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_X11_ConnectName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_X11_Computer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb_X11_Mode;
        private System.Windows.Forms.Button btn_X11_OK;
        private System.Windows.Forms.Button btn_X11_Cancel;
    }
}
