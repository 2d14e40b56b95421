namespace ADMConsole
{
    partial class ADMConsole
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
            this.dockPanel = new MyUILib.WinFormsUI.Docking.DockPanel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddServer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuConsoleSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // dockPanel
            //
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Name = "dockPanel";
            //
            // menuStrip
            //
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuFile, this.menuHelp });
            this.menuStrip.Name = "menuStrip";
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuAddServer, this.menuConsoleSetting, this.menuExit });
            this.menuFile.Text = "&File";
            this.menuAddServer.Text = "&Add Server...";
            this.menuAddServer.Click += new System.EventHandler(this.menuAddServer_Click);
            this.menuConsoleSetting.Text = "&Console Setting...";
            this.menuConsoleSetting.Click += new System.EventHandler(this.menuConsoleSetting_Click);
            this.menuExit.Text = "E&xit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            this.menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuAbout });
            this.menuHelp.Text = "&Help";
            this.menuAbout.Text = "&About...";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            //
            // ADMConsole
            //
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "ADMConsole";
            this.Text = "ADM Console";
            this.Load += new System.EventHandler(this.ADMConsole_Load);
            this.Shown += new System.EventHandler(this.ADMConsole_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ADMConsole_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public MyUILib.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem menuAddServer;
        private System.Windows.Forms.ToolStripMenuItem menuConsoleSetting;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
    }
}
