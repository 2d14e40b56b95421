namespace ADMConsole
{
    partial class CDocVNC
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
            this.VNCCtrl = new VNCViewer.VncViewerCtrl();
            this.SuspendLayout();
            // 
            // VNCCtrl
            // 
            this.VNCCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VNCCtrl.Location = new System.Drawing.Point(10, 10);
            this.VNCCtrl.Name = "VNCCtrl";
            this.VNCCtrl.Size = new System.Drawing.Size(1024, 768);
            this.VNCCtrl.TabIndex = 0;
            // 
            // CDocVNC
            // 
            this.ClientSize = new System.Drawing.Size(1044, 788);
            this.Controls.Add(this.VNCCtrl);
            this.DockAreas = ((MyUILib.WinFormsUI.Docking.DockAreas)((((((MyUILib.WinFormsUI.Docking.DockAreas.DockLeft | MyUILib.WinFormsUI.Docking.DockAreas.DockRight)
                        | MyUILib.WinFormsUI.Docking.DockAreas.DockTop)
                        | MyUILib.WinFormsUI.Docking.DockAreas.DockBottom)
                        | MyUILib.WinFormsUI.Docking.DockAreas.Document))));
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Name = "CDocVNC";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VNC Viewer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CDocVNC_FormClosed);
            this.ResumeLayout(false);
        }

        private VNCViewer.VncViewerCtrl VNCCtrl;
    }
}
