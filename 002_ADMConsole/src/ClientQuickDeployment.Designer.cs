namespace ADMConsole
{
    partial class ClientQuickDeployment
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
            this.gridSetting = new System.Windows.Forms.DataGridView();
            this.columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.listCnnt = new System.Windows.Forms.ListView();
            this.columnCnntName = new System.Windows.Forms.ColumnHeader();
            this.columnCnntType = new System.Windows.Forms.ColumnHeader();
            this.labelProtocol = new System.Windows.Forms.Label();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridSetting)).BeginInit();
            this.SuspendLayout();
            //
            // gridSetting
            //
            this.gridSetting.AllowUserToAddRows = false;
            this.gridSetting.AllowUserToDeleteRows = false;
            this.gridSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.columnName, this.columnValue });
            this.gridSetting.Location = new System.Drawing.Point(12, 12);
            this.gridSetting.Name = "gridSetting";
            this.gridSetting.RowHeadersVisible = false;
            this.gridSetting.Size = new System.Drawing.Size(400, 220);
            this.columnName.HeaderText = "Setting";
            this.columnName.ReadOnly = true;
            this.columnName.Width = 180;
            this.columnValue.HeaderText = "Value";
            this.columnValue.Width = 200;
            //
            // listCnnt
            //
            this.listCnnt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnCnntName, this.columnCnntType });
            this.listCnnt.FullRowSelect = true;
            this.listCnnt.Location = new System.Drawing.Point(12, 260);
            this.listCnnt.Name = "listCnnt";
            this.listCnnt.Size = new System.Drawing.Size(400, 110);
            this.listCnnt.View = System.Windows.Forms.View.Details;
            this.columnCnntName.Text = "Connection";
            this.columnCnntName.Width = 250;
            this.columnCnntType.Text = "Type";
            this.columnCnntType.Width = 120;
            //
            // labelProtocol
            //
            this.labelProtocol.AutoSize = true;
            this.labelProtocol.Location = new System.Drawing.Point(12, 241);
            this.labelProtocol.Name = "labelProtocol";
            //
            // buttonRemove
            //
            this.buttonRemove.Location = new System.Drawing.Point(12, 378);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            //
            // buttonOK
            //
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(256, 378);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            //
            // buttonCancel
            //
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(337, 378);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            //
            // ClientQuickDeployment
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(424, 413);
            this.Controls.Add(this.gridSetting);
            this.Controls.Add(this.labelProtocol);
            this.Controls.Add(this.listCnnt);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientQuickDeployment";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick Deployment";
            ((System.ComponentModel.ISupportInitialize)(this.gridSetting)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView gridSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValue;
        private System.Windows.Forms.ListView listCnnt;
        private System.Windows.Forms.ColumnHeader columnCnntName;
        private System.Windows.Forms.ColumnHeader columnCnntType;
        private System.Windows.Forms.Label labelProtocol;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
