namespace ADMConsole
{
    partial class DlgWaiting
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
            this.components = new System.ComponentModel.Container();
            this.labelWait = new System.Windows.Forms.Label();
            this.progressWait = new System.Windows.Forms.ProgressBar();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.timerCheck = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // labelWait
            //
            this.labelWait.AutoSize = true;
            this.labelWait.Location = new System.Drawing.Point(12, 12);
            this.labelWait.Name = "labelWait";
            this.labelWait.Text = "Please wait...";
            //
            // progressWait
            //
            this.progressWait.Location = new System.Drawing.Point(12, 36);
            this.progressWait.Name = "progressWait";
            this.progressWait.Size = new System.Drawing.Size(260, 18);
            this.progressWait.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new System.Drawing.Point(197, 64);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            //
            // timerCheck
            //
            this.timerCheck.Enabled = true;
            this.timerCheck.Interval = 100;
            this.timerCheck.Tick += new System.EventHandler(this.timerCheck_Tick);
            //
            // DlgWaiting
            //
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(284, 96);
            this.Controls.Add(this.labelWait);
            this.Controls.Add(this.progressWait);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelWait;
        private System.Windows.Forms.ProgressBar progressWait;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Timer timerCheck;
    }
}
