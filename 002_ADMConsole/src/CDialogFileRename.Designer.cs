namespace ADMConsole
{
    partial class CDialogFileRename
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
            this.labelOldName = new System.Windows.Forms.Label();
            this.textOldName = new System.Windows.Forms.TextBox();
            this.labelNewName = new System.Windows.Forms.Label();
            this.textNewName = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labelOldName
            //
            this.labelOldName.AutoSize = true;
            this.labelOldName.Location = new System.Drawing.Point(12, 15);
            this.labelOldName.Name = "labelOldName";
            this.labelOldName.Text = "Filename:";
            //
            // textOldName
            //
            this.textOldName.Location = new System.Drawing.Point(90, 12);
            this.textOldName.Name = "textOldName";
            this.textOldName.ReadOnly = true;
            this.textOldName.Size = new System.Drawing.Size(282, 20);
            this.textOldName.TabStop = false;
            //
            // labelNewName
            //
            this.labelNewName.AutoSize = true;
            this.labelNewName.Location = new System.Drawing.Point(12, 44);
            this.labelNewName.Name = "labelNewName";
            this.labelNewName.Text = "New name:";
            //
            // textNewName
            //
            this.textNewName.Location = new System.Drawing.Point(90, 41);
            this.textNewName.Name = "textNewName";
            this.textNewName.Size = new System.Drawing.Size(282, 20);
            this.textNewName.TabIndex = 0;
            this.textNewName.TextChanged += new System.EventHandler(this.textNewName_TextChanged);
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(216, 74);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 74);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            //
            // CDialogFileRename
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 109);
            this.Controls.Add(this.labelOldName);
            this.Controls.Add(this.textOldName);
            this.Controls.Add(this.labelNewName);
            this.Controls.Add(this.textNewName);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDialogFileRename";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "File Rename";
            this.Shown += new System.EventHandler(this.CDialogFileRename_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelOldName;
        private System.Windows.Forms.TextBox textOldName;
        private System.Windows.Forms.Label labelNewName;
        private System.Windows.Forms.TextBox textNewName;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
