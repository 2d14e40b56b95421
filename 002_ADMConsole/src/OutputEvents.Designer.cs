namespace ADMConsole
{
    partial class OutputEvents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GlacialComponents.Controls.GlacialList m_ctrlList;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.ImageList imageList1;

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
			GlacialComponents.Controls.GLColumn glColumn1 = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn glColumn2 = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn glColumn3 = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn glColumn4 = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn glColumn5 = new GlacialComponents.Controls.GLColumn();
			GlacialComponents.Controls.GLColumn glColumn6 = new GlacialComponents.Controls.GLColumn();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputEvents));
			this.m_ctrlList = new GlacialComponents.Controls.GlacialList();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// m_ctrlList
			// 
			this.m_ctrlList.AllowColumnResize = true;
			this.m_ctrlList.AllowMultiselect = false;
			this.m_ctrlList.AlternateBackground = System.Drawing.SystemColors.ControlLight;
			this.m_ctrlList.AlternatingColors = true;
			this.m_ctrlList.AutoHeight = true;
			this.m_ctrlList.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_ctrlList.BackgroundStretchToFit = true;
			glColumn1.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			glColumn1.CheckBoxes = false;
			glColumn1.ImageIndex = -1;
			glColumn1.Name = "Icon";
			glColumn1.NumericSort = false;
			glColumn1.Text = "";
			glColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			glColumn1.Width = 20;
			glColumn2.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			glColumn2.CheckBoxes = false;
			glColumn2.ImageIndex = -1;
			glColumn2.Name = "Server";
			glColumn2.NumericSort = false;
			glColumn2.Text = "Server";
			glColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			glColumn2.Width = 100;
			glColumn3.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			glColumn3.CheckBoxes = false;
			glColumn3.ImageIndex = -1;
			glColumn3.Name = "MAC";
			glColumn3.NumericSort = false;
			glColumn3.Text = "MAC";
			glColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			glColumn3.Width = 100;
			glColumn4.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			glColumn4.CheckBoxes = false;
			glColumn4.ImageIndex = -1;
			glColumn4.Name = "Time";
			glColumn4.NumericSort = false;
			glColumn4.Text = "Time";
			glColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			glColumn4.Width = 150;
			glColumn5.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			glColumn5.CheckBoxes = false;
			glColumn5.ImageIndex = -1;
			glColumn5.Name = "Event";
			glColumn5.NumericSort = false;
			glColumn5.Text = "Event";
			glColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			glColumn5.Width = 150;
			glColumn6.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			glColumn6.CheckBoxes = false;
			glColumn6.ImageIndex = -1;
			glColumn6.Name = "Message";
			glColumn6.NumericSort = false;
			glColumn6.Text = "Message";
			glColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			glColumn6.Width = 150;
			this.m_ctrlList.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn1,
            glColumn2,
            glColumn3,
            glColumn4,
            glColumn5,
            glColumn6});
			this.m_ctrlList.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
			this.m_ctrlList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_ctrlList.FullRowSelect = true;
			this.m_ctrlList.GridColor = System.Drawing.Color.LightGray;
			this.m_ctrlList.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
			this.m_ctrlList.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
			this.m_ctrlList.GridTypes = GlacialComponents.Controls.GLGridTypes.gridNormal;
			this.m_ctrlList.HeaderHeight = 22;
			this.m_ctrlList.HeaderVisible = true;
			this.m_ctrlList.HeaderWordWrap = false;
			this.m_ctrlList.HotColumnTracking = false;
			this.m_ctrlList.HotItemTracking = false;
			this.m_ctrlList.HotTrackingColor = System.Drawing.Color.LightGray;
			this.m_ctrlList.HoverEvents = false;
			this.m_ctrlList.HoverTime = 1;
			this.m_ctrlList.ImageList = this.imageList1;
			this.m_ctrlList.ItemHeight = 19;
			this.m_ctrlList.ItemWordWrap = false;
			this.m_ctrlList.Location = new System.Drawing.Point(0, 2);
			this.m_ctrlList.Name = "m_ctrlList";
			this.m_ctrlList.Selectable = true;
			this.m_ctrlList.SelectedTextColor = System.Drawing.Color.White;
			this.m_ctrlList.SelectionColor = System.Drawing.Color.DarkBlue;
			this.m_ctrlList.ShowBorder = true;
			this.m_ctrlList.ShowFocusRect = false;
			this.m_ctrlList.Size = new System.Drawing.Size(678, 312);
			this.m_ctrlList.SortType = GlacialComponents.Controls.SortTypes.QuickSort;
			this.m_ctrlList.SuperFlatHeaderColor = System.Drawing.Color.White;
			this.m_ctrlList.TabIndex = 0;
			this.m_ctrlList.Text = "glacialList1";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "information.ico");
			this.imageList1.Images.SetKeyName(1, "Warning.ico");
			this.imageList1.Images.SetKeyName(2, "Error.ico");
			this.imageList1.Images.SetKeyName(3, "ToolboxWindow.ico");
			// 
			// timerRefresh
			// 
			this.timerRefresh.Interval = 1000;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// OutputEvents
			// 
			this.ClientSize = new System.Drawing.Size(678, 316);
			this.CloseButton = false;
			this.CloseButtonVisible = false;
			this.Controls.Add(this.m_ctrlList);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.HideOnClose = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "OutputEvents";
			this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
			this.ShowHint = MyUILib.WinFormsUI.Docking.DockState.DockBottomAutoHide;
			this.TabText = "Events";
			this.Text = "Event";
			this.Load += new System.EventHandler(this.OutputEvents_Load);
			this.SizeChanged += new System.EventHandler(this.OutputEvents_SizeChanged);
			this.ResumeLayout(false);

        }

        #endregion
    }
}
