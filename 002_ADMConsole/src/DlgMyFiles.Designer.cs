namespace ADMConsole
{
    partial class DlgMyFiles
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
            this.labelFiles = new System.Windows.Forms.Label();
            this.listFiles = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnPlatform = new System.Windows.Forms.ColumnHeader();
            this.columnSize = new System.Windows.Forms.ColumnHeader();
            this.labelFilename = new System.Windows.Forms.Label();
            this.textFilename = new System.Windows.Forms.TextBox();
            this.checkResetSID = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labelFiles
            //
            this.labelFiles.AutoSize = true;
            this.labelFiles.Location = new System.Drawing.Point(12, 12);
            this.labelFiles.Name = "labelFiles";
            this.labelFiles.Text = "Files:";
            //
            // listFiles
            //
            this.listFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnPlatform,
            this.columnSize});
            this.listFiles.FullRowSelect = true;
            this.listFiles.HideSelection = false;
            this.listFiles.Location = new System.Drawing.Point(12, 32);
            this.listFiles.MultiSelect = false;
            this.listFiles.Name = "listFiles";
            this.listFiles.Size = new System.Drawing.Size(420, 180);
            this.listFiles.TabIndex = 0;
            this.listFiles.View = System.Windows.Forms.View.Details;
            this.listFiles.SelectedIndexChanged += new System.EventHandler(this.listFiles_SelectedIndexChanged);
            this.listFiles.DoubleClick += new System.EventHandler(this.listFiles_DoubleClick);
            //
            // columnName
            //
            this.columnName.Text = "Name";
            this.columnName.Width = 220;
            //
            // columnPlatform
            //
            this.columnPlatform.Text = "Platform";
            this.columnPlatform.Width = 120;
            //
            // columnSize
            //
            this.columnSize.Text = "Size";
            this.columnSize.Width = 70;
            //
            // labelFilename
            //
            this.labelFilename.AutoSize = true;
            this.labelFilename.Location = new System.Drawing.Point(12, 224);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Text = "File name:";
            //
            // textFilename
            //
            this.textFilename.Location = new System.Drawing.Point(80, 221);
            this.textFilename.Name = "textFilename";
            this.textFilename.ReadOnly = true;
            this.textFilename.Size = new System.Drawing.Size(352, 20);
            this.textFilename.TabIndex = 1;
            this.textFilename.TextChanged += new System.EventHandler(this.textFilename_TextChanged);
            //
            // checkResetSID
            //
            this.checkResetSID.AutoSize = true;
            this.checkResetSID.Location = new System.Drawing.Point(12, 252);
            this.checkResetSID.Name = "checkResetSID";
            this.checkResetSID.TabIndex = 2;
            this.checkResetSID.Text = "Reset SID after the update";
            this.checkResetSID.Visible = false;
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(276, 278);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(357, 278);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            //
            // DlgMyFiles
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(444, 313);
            this.Controls.Add(this.labelFiles);
            this.Controls.Add(this.listFiles);
            this.Controls.Add(this.labelFilename);
            this.Controls.Add(this.textFilename);
            this.Controls.Add(this.checkResetSID);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgMyFiles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Files";
            this.Load += new System.EventHandler(this.DlgMyFiles_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFiles;
        private System.Windows.Forms.ListView listFiles;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnPlatform;
        private System.Windows.Forms.ColumnHeader columnSize;
        private System.Windows.Forms.Label labelFilename;
        private System.Windows.Forms.TextBox textFilename;
        private System.Windows.Forms.CheckBox checkResetSID;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
