namespace ADMConsole
{
    partial class DocFilesFirmware
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GLColumn columnHeader = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnHeader1 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnHeader2 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnHeader3 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnHeader4 = new GlacialComponents.Controls.GLColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocFilesFirmware));
            this.m_listctrlFiles = new GlacialComponents.Controls.GlacialList();
            this.FirmwareMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fileImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileDuplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileRenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.FirmwareMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_listctrlFiles
            // 
            this.m_listctrlFiles.AllowColumnResize = true;
            this.m_listctrlFiles.AllowMultiselect = true;
            this.m_listctrlFiles.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listctrlFiles.AlternatingColors = true;
            this.m_listctrlFiles.AutoHeight = true;
            this.m_listctrlFiles.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listctrlFiles.BackgroundStretchToFit = true;
            columnHeader.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnHeader.CheckBoxes = false;
            columnHeader.ImageIndex = -1;
            columnHeader.Name = "Status";
            columnHeader.NumericSort = false;
            columnHeader.Text = "Status";
            columnHeader.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnHeader.Width = 16;
            columnHeader1.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnHeader1.CheckBoxes = true;
            columnHeader1.ImageIndex = -1;
            columnHeader1.Name = "Filename";
            columnHeader1.NumericSort = false;
            columnHeader1.Text = "Filename";
            columnHeader1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnHeader1.Width = 250;
            columnHeader2.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnHeader2.CheckBoxes = false;
            columnHeader2.ImageIndex = -1;
            columnHeader2.Name = "Platform";
            columnHeader2.NumericSort = false;
            columnHeader2.Text = "Platform";
            columnHeader2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnHeader2.Width = 100;
            columnHeader3.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnHeader3.CheckBoxes = false;
            columnHeader3.ImageIndex = -1;
            columnHeader3.Name = "Size";
            columnHeader3.NumericSort = false;
            columnHeader3.Text = "Size";
            columnHeader3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnHeader3.Width = 100;
            columnHeader4.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnHeader4.CheckBoxes = false;
            columnHeader4.ImageIndex = -1;
            columnHeader4.Name = "Time";
            columnHeader4.NumericSort = false;
            columnHeader4.Text = "Time";
            columnHeader4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnHeader4.Width = 200;
            this.m_listctrlFiles.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            columnHeader,
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4});
            this.m_listctrlFiles.ContextMenuStrip = this.FirmwareMenu;
            this.m_listctrlFiles.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listctrlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listctrlFiles.FullRowSelect = true;
            this.m_listctrlFiles.GridColor = System.Drawing.Color.LightGray;
            this.m_listctrlFiles.GridLines = GlacialComponents.Controls.GLGridLines.None;
            this.m_listctrlFiles.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.DotWithoutHeader;
            this.m_listctrlFiles.GridTypes = GlacialComponents.Controls.GLGridTypes.Column;
            this.m_listctrlFiles.HeaderHeight = 22;
            this.m_listctrlFiles.HeaderVisible = true;
            this.m_listctrlFiles.HeaderWordWrap = false;
            this.m_listctrlFiles.HotColumnTracking = false;
            this.m_listctrlFiles.HotItemTracking = false;
            this.m_listctrlFiles.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listctrlFiles.HoverEvents = false;
            this.m_listctrlFiles.HoverTime = 1;
            this.m_listctrlFiles.ImageList = null;
            this.m_listctrlFiles.ItemHeight = 19;
            this.m_listctrlFiles.ItemWordWrap = false;
            this.m_listctrlFiles.Location = new System.Drawing.Point(0, 0);
            this.m_listctrlFiles.Name = "m_listctrlFiles";
            this.m_listctrlFiles.Selectable = true;
            this.m_listctrlFiles.SelectedTextColor = System.Drawing.Color.White;
            this.m_listctrlFiles.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listctrlFiles.ShowBorder = true;
            this.m_listctrlFiles.ShowFocusRect = false;
            this.m_listctrlFiles.Size = new System.Drawing.Size(596, 302);
            this.m_listctrlFiles.SortType = GlacialComponents.Controls.SortTypes.NoSort;
            this.m_listctrlFiles.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listctrlFiles.TabIndex = 0;
            this.m_listctrlFiles.Text = "glacialList1";
            this.m_listctrlFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_listctrlFiles_MouseDown);
            // 
            // FirmwareMenu
            // 
            this.FirmwareMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileImportToolStripMenuItem,
            this.fileExportToolStripMenuItem,
            this.toolStripSeparator1,
            this.fileDuplicateToolStripMenuItem,
            this.fileRenameToolStripMenuItem,
            this.fileDeleteToolStripMenuItem,
            this.toolStripSeparator2,
            this.refreshToolStripMenuItem});
            this.FirmwareMenu.Name = "FirmwareMenu";
            this.FirmwareMenu.Size = new System.Drawing.Size(153, 170);
            this.FirmwareMenu.Opening += new System.ComponentModel.CancelEventHandler(this.FirmewareMenu_Opening);
            // 
            // fileImportToolStripMenuItem
            // 
            this.fileImportToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.UpBlue;
            this.fileImportToolStripMenuItem.Name = "fileImportToolStripMenuItem";
            this.fileImportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fileImportToolStripMenuItem.Text = "File &Import";
            this.fileImportToolStripMenuItem.Click += new System.EventHandler(this.fileUploadToolStripMenuItem_Click);
            // 
            // fileExportToolStripMenuItem
            // 
            this.fileExportToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.DownBlue;
            this.fileExportToolStripMenuItem.Name = "fileExportToolStripMenuItem";
            this.fileExportToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fileExportToolStripMenuItem.Text = "File Export";
            this.fileExportToolStripMenuItem.Click += new System.EventHandler(this.fileExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // fileDuplicateToolStripMenuItem
            // 
            this.fileDuplicateToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.copy;
            this.fileDuplicateToolStripMenuItem.Name = "fileDuplicateToolStripMenuItem";
            this.fileDuplicateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fileDuplicateToolStripMenuItem.Text = "File D&uplicate";
            this.fileDuplicateToolStripMenuItem.Click += new System.EventHandler(this.fileDuplicateToolStripMenuItem_Click);
            // 
            // fileRenameToolStripMenuItem
            // 
            this.fileRenameToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.doc;
            this.fileRenameToolStripMenuItem.Name = "fileRenameToolStripMenuItem";
            this.fileRenameToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fileRenameToolStripMenuItem.Text = "File &Rename";
            this.fileRenameToolStripMenuItem.Click += new System.EventHandler(this.fileRenameToolStripMenuItem_Click);
            // 
            // fileDeleteToolStripMenuItem
            // 
            this.fileDeleteToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.Mark_DeleteRed;
            this.fileDeleteToolStripMenuItem.Name = "fileDeleteToolStripMenuItem";
            this.fileDeleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.fileDeleteToolStripMenuItem.Text = "File &Delete";
            this.fileDeleteToolStripMenuItem.Click += new System.EventHandler(this.fileDeleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.Reload;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.refreshToolStripMenuItem.Text = "&Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // DocFilesFirmware
            // 
            this.ClientSize = new System.Drawing.Size(596, 302);
            this.Controls.Add(this.m_listctrlFiles);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocFilesFirmware";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocFilesFirmware_FormClosed);
            this.Load += new System.EventHandler(this.DocFilesFirmware_Load);
            this.SizeChanged += new System.EventHandler(this.DocFilesFirmware_SizeChanged);
            this.FirmwareMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
