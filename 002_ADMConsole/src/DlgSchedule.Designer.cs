namespace ADMConsole
{
    partial class DlgSchedule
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
            this.labelDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.labelAction = new System.Windows.Forms.Label();
            this.cbAction = new System.Windows.Forms.ComboBox();
            this.labelFirmware = new System.Windows.Forms.Label();
            this.cbFirmware = new System.Windows.Forms.ComboBox();
            this.labelWhen = new System.Windows.Forms.Label();
            this.cbWhen = new System.Windows.Forms.ComboBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.cbDay = new System.Windows.Forms.ComboBox();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.labelClients = new System.Windows.Forms.Label();
            this.chkListClients = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // labelDescription
            //
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new System.Drawing.Point(12, 15);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "Description";
            //
            // txtDescription
            //
            this.txtDescription.Location = new System.Drawing.Point(90, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(330, 20);
            this.txtDescription.TabIndex = 0;
            //
            // labelAction
            //
            this.labelAction.AutoSize = true;
            this.labelAction.Location = new System.Drawing.Point(12, 44);
            this.labelAction.Name = "labelAction";
            this.labelAction.Text = "Action";
            //
            // cbAction
            //
            this.cbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAction.Items.AddRange(new object[] {
            "Wakeup On Lan",
            "Reboot",
            "Poweroff",
            "UpdateImage"});
            this.cbAction.Location = new System.Drawing.Point(90, 41);
            this.cbAction.Name = "cbAction";
            this.cbAction.Size = new System.Drawing.Size(140, 21);
            this.cbAction.TabIndex = 1;
            this.cbAction.SelectedIndexChanged += new System.EventHandler(this.cbAction_SelectedIndexChanged);
            //
            // labelFirmware
            //
            this.labelFirmware.AutoSize = true;
            this.labelFirmware.Location = new System.Drawing.Point(12, 73);
            this.labelFirmware.Name = "labelFirmware";
            this.labelFirmware.Text = "Firmware";
            //
            // cbFirmware
            //
            this.cbFirmware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirmware.Location = new System.Drawing.Point(90, 70);
            this.cbFirmware.Name = "cbFirmware";
            this.cbFirmware.Size = new System.Drawing.Size(330, 21);
            this.cbFirmware.TabIndex = 2;
            //
            // labelWhen
            //
            this.labelWhen.AutoSize = true;
            this.labelWhen.Location = new System.Drawing.Point(12, 102);
            this.labelWhen.Name = "labelWhen";
            this.labelWhen.Text = "Schedule";
            //
            // cbWhen
            //
            this.cbWhen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWhen.Items.AddRange(new object[] {
            "Once",
            "Daily",
            "Weekly"});
            this.cbWhen.Location = new System.Drawing.Point(90, 99);
            this.cbWhen.Name = "cbWhen";
            this.cbWhen.Size = new System.Drawing.Size(70, 21);
            this.cbWhen.TabIndex = 3;
            this.cbWhen.SelectedIndexChanged += new System.EventHandler(this.cbWhen_SelectedIndexChanged);
            //
            // dtpDate
            //
            this.dtpDate.CustomFormat = "yyyy-MM-dd";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(166, 99);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(100, 20);
            this.dtpDate.TabIndex = 4;
            //
            // cbDay
            //
            this.cbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDay.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.cbDay.Location = new System.Drawing.Point(272, 99);
            this.cbDay.Name = "cbDay";
            this.cbDay.Size = new System.Drawing.Size(85, 21);
            this.cbDay.TabIndex = 5;
            //
            // dtpTime
            //
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(363, 99);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(57, 20);
            this.dtpTime.TabIndex = 6;
            //
            // labelClients
            //
            this.labelClients.AutoSize = true;
            this.labelClients.Location = new System.Drawing.Point(12, 131);
            this.labelClients.Name = "labelClients";
            this.labelClients.Text = "Clients";
            //
            // chkListClients
            //
            this.chkListClients.CheckOnClick = true;
            this.chkListClients.Location = new System.Drawing.Point(90, 128);
            this.chkListClients.Name = "chkListClients";
            this.chkListClients.Size = new System.Drawing.Size(330, 154);
            this.chkListClients.TabIndex = 7;
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(264, 292);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(345, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // DlgSchedule
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 327);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labelAction);
            this.Controls.Add(this.cbAction);
            this.Controls.Add(this.labelFirmware);
            this.Controls.Add(this.cbFirmware);
            this.Controls.Add(this.labelWhen);
            this.Controls.Add(this.cbWhen);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.cbDay);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.labelClients);
            this.Controls.Add(this.chkListClients);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSchedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.DlgSchedule_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.ComboBox cbAction;
        private System.Windows.Forms.Label labelFirmware;
        private System.Windows.Forms.ComboBox cbFirmware;
        private System.Windows.Forms.Label labelWhen;
        private System.Windows.Forms.ComboBox cbWhen;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.ComboBox cbDay;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label labelClients;
        private System.Windows.Forms.CheckedListBox chkListClients;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
