namespace ADMConsole
{
    partial class DlgGlobalSettings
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
            this.txt_Global_TcpGroupName1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Global_TcpGroupName2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Global_TcpGroupName3 = new System.Windows.Forms.TextBox();
            this.btn_Global_OK = new System.Windows.Forms.Button();
            this.btn_Global_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Primary group:";
            // 
            // txt_Global_TcpGroupName1
            // 
            this.txt_Global_TcpGroupName1.Location = new System.Drawing.Point(110, 12);
            this.txt_Global_TcpGroupName1.Name = "txt_Global_TcpGroupName1";
            this.txt_Global_TcpGroupName1.Size = new System.Drawing.Size(200, 22);
            this.txt_Global_TcpGroupName1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Backup group 1:";
            // 
            // txt_Global_TcpGroupName2
            // 
            this.txt_Global_TcpGroupName2.Location = new System.Drawing.Point(110, 39);
            this.txt_Global_TcpGroupName2.Name = "txt_Global_TcpGroupName2";
            this.txt_Global_TcpGroupName2.Size = new System.Drawing.Size(200, 22);
            this.txt_Global_TcpGroupName2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Backup group 2:";
            // 
            // txt_Global_TcpGroupName3
            // 
            this.txt_Global_TcpGroupName3.Location = new System.Drawing.Point(110, 66);
            this.txt_Global_TcpGroupName3.Name = "txt_Global_TcpGroupName3";
            this.txt_Global_TcpGroupName3.Size = new System.Drawing.Size(200, 22);
            this.txt_Global_TcpGroupName3.TabIndex = 5;
            // 
            // btn_Global_OK
            // 
            this.btn_Global_OK.Location = new System.Drawing.Point(168, 99);
            this.btn_Global_OK.Name = "btn_Global_OK";
            this.btn_Global_OK.Size = new System.Drawing.Size(68, 23);
            this.btn_Global_OK.TabIndex = 6;
            this.btn_Global_OK.Text = "OK";
            this.btn_Global_OK.UseVisualStyleBackColor = true;
            this.btn_Global_OK.Click += new System.EventHandler(this.btn_Global_OK_Click);
            // 
            // btn_Global_Cancel
            // 
            this.btn_Global_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Global_Cancel.Location = new System.Drawing.Point(242, 99);
            this.btn_Global_Cancel.Name = "btn_Global_Cancel";
            this.btn_Global_Cancel.Size = new System.Drawing.Size(68, 23);
            this.btn_Global_Cancel.TabIndex = 7;
            this.btn_Global_Cancel.Text = "Cancel";
            this.btn_Global_Cancel.UseVisualStyleBackColor = true;
            // 
            // DlgGlobalSettings
            // 
            this.AcceptButton = this.btn_Global_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Global_Cancel;
            this.ClientSize = new System.Drawing.Size(322, 134);
            this.Controls.Add(this.btn_Global_Cancel);
            this.Controls.Add(this.btn_Global_OK);
            this.Controls.Add(this.txt_Global_TcpGroupName3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Global_TcpGroupName2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Global_TcpGroupName1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgGlobalSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Global Setting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Global_TcpGroupName1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Global_TcpGroupName2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Global_TcpGroupName3;
        private System.Windows.Forms.Button btn_Global_OK;
        private System.Windows.Forms.Button btn_Global_Cancel;
    }
}
