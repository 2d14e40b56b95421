namespace ADMConsole
{
    partial class CDialogClientList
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.listviewClients = new System.Windows.Forms.ListView();
            this.columnName = new System.Windows.Forms.ColumnHeader();
            this.columnMAC = new System.Windows.Forms.ColumnHeader();
            this.columnIP = new System.Windows.Forms.ColumnHeader();
            this.columnPlatform = new System.Windows.Forms.ColumnHeader();
            this.columnGroup = new System.Windows.Forms.ColumnHeader();
            this.checkSelectAll = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labelTitle
            //
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new System.Drawing.Point(12, 9);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Text = "Select the clients:";
            //
            // listviewClients
            //
            this.listviewClients.CheckBoxes = true;
            this.listviewClients.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnName,
            this.columnMAC,
            this.columnIP,
            this.columnPlatform,
            this.columnGroup});
            this.listviewClients.FullRowSelect = true;
            this.listviewClients.HideSelection = false;
            this.listviewClients.Location = new System.Drawing.Point(12, 28);
            this.listviewClients.Name = "listviewClients";
            this.listviewClients.Size = new System.Drawing.Size(560, 290);
            this.listviewClients.TabIndex = 0;
            this.listviewClients.UseCompatibleStateImageBehavior = false;
            this.listviewClients.View = System.Windows.Forms.View.Details;
            //
            // columnName
            //
            this.columnName.Text = "Name";
            this.columnName.Width = 150;
            //
            // columnMAC
            //
            this.columnMAC.Text = "MAC";
            this.columnMAC.Width = 110;
            //
            // columnIP
            //
            this.columnIP.Text = "IP";
            this.columnIP.Width = 100;
            //
            // columnPlatform
            //
            this.columnPlatform.Text = "Platform";
            this.columnPlatform.Width = 90;
            //
            // columnGroup
            //
            this.columnGroup.Text = "Group";
            this.columnGroup.Width = 100;
            //
            // checkSelectAll
            //
            this.checkSelectAll.AutoSize = true;
            this.checkSelectAll.Location = new System.Drawing.Point(12, 330);
            this.checkSelectAll.Name = "checkSelectAll";
            this.checkSelectAll.TabIndex = 1;
            this.checkSelectAll.Text = "Select All";
            this.checkSelectAll.Click += new System.EventHandler(this.checkSelectAll_Click);
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(416, 326);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(497, 326);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            //
            // CDialogClientList
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.listviewClients);
            this.Controls.Add(this.checkSelectAll);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDialogClientList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Client List";
            this.Load += new System.EventHandler(this.CDialogClientList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.ListView listviewClients;
        private System.Windows.Forms.ColumnHeader columnName;
        private System.Windows.Forms.ColumnHeader columnMAC;
        private System.Windows.Forms.ColumnHeader columnIP;
        private System.Windows.Forms.ColumnHeader columnPlatform;
        private System.Windows.Forms.ColumnHeader columnGroup;
        private System.Windows.Forms.CheckBox checkSelectAll;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
