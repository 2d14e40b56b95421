namespace ADMConsole
{
    partial class CDocRDP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDocRDP));
            this.RDPCtrl = new AxMSTSCLib.AxMsTscAxNotSafeForScripting();
            ((System.ComponentModel.ISupportInitialize)(this.RDPCtrl)).BeginInit();
            this.SuspendLayout();
            // 
            // RDPCtrl
            // 
            this.RDPCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RDPCtrl.Enabled = true;
            this.RDPCtrl.Location = new System.Drawing.Point(10, 10);
            this.RDPCtrl.Name = "RDPCtrl";
            this.RDPCtrl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("RDPCtrl.OcxState")));
            this.RDPCtrl.Size = new System.Drawing.Size(1024, 768);
            this.RDPCtrl.TabIndex = 0;
            // 
            // CDocRDP
            // 
            this.ClientSize = new System.Drawing.Size(1044, 788);
            this.Controls.Add(this.RDPCtrl);
            this.DockAreas = ((MyUILib.WinFormsUI.Docking.DockAreas)((((((MyUILib.WinFormsUI.Docking.DockAreas.DockLeft | MyUILib.WinFormsUI.Docking.DockAreas.DockRight)
                        | MyUILib.WinFormsUI.Docking.DockAreas.DockTop)
                        | MyUILib.WinFormsUI.Docking.DockAreas.DockBottom)
                        | MyUILib.WinFormsUI.Docking.DockAreas.Document))));
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CDocRDP";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ADM Console";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CDocRDP_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.RDPCtrl)).EndInit();
            this.ResumeLayout(false);
        }

        private AxMSTSCLib.AxMsTscAxNotSafeForScripting RDPCtrl;
    }
}
