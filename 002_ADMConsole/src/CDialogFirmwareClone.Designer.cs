namespace ADMConsole
{
    partial class CDialogFirmwareClone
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

        private void InitializeComponent()
        {
            this.labelClient = new System.Windows.Forms.Label();
            this.labelFilename = new System.Windows.Forms.Label();
            this.textFilename = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labelClient
            //
            this.labelClient.AutoSize = true;
            this.labelClient.Location = new System.Drawing.Point(12, 12);
            this.labelClient.Name = "labelClient";
            this.labelClient.Text = "Client:";
            //
            // labelFilename
            //
            this.labelFilename.AutoSize = true;
            this.labelFilename.Location = new System.Drawing.Point(12, 40);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Text = "Image file:";
            //
            // textFilename
            //
            this.textFilename.Location = new System.Drawing.Point(90, 37);
            this.textFilename.Name = "textFilename";
            this.textFilename.Size = new System.Drawing.Size(282, 20);
            this.textFilename.TabIndex = 0;
            this.textFilename.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 70);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 70);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            //
            // CDialogFirmwareClone
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 105);
            this.Controls.Add(this.labelClient);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.textFilename);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDialogFirmwareClone";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Firmware Clone";
            this.Shown += new System.EventHandler(this.CDialogFirmwareClone_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelClient;
        private System.Windows.Forms.Label labelFilename;
        private System.Windows.Forms.TextBox textFilename;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
