namespace ADMConsole
{
    partial class CDialogLogList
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
            GlacialComponents.Controls.GLColumn glColumn1 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn2 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn3 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn4 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn5 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn6 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn7 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn8 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn9 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn10 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn11 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn12 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn glColumn13 = new GlacialComponents.Controls.GLColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.m_listDeviceLog = new GlacialComponents.Controls.GlacialList();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.labelSum = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // imageList1
            //
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            //
            // m_listDeviceLog
            //
            this.m_listDeviceLog.AllowColumnResize = true;
            this.m_listDeviceLog.AllowMultiselect = false;
            this.m_listDeviceLog.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listDeviceLog.AlternatingColors = false;
            this.m_listDeviceLog.AutoHeight = true;
            this.m_listDeviceLog.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listDeviceLog.BackgroundStretchToFit = true;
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
            glColumn2.Name = "Column1";
            glColumn2.NumericSort = false;
            glColumn2.Text = "Action";
            glColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn2.Width = 100;
            glColumn3.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn3.CheckBoxes = false;
            glColumn3.ImageIndex = -1;
            glColumn3.Name = "Column2";
            glColumn3.NumericSort = false;
            glColumn3.Text = "Result";
            glColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn3.Width = 50;
            glColumn4.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn4.CheckBoxes = false;
            glColumn4.ImageIndex = -1;
            glColumn4.Name = "Column3";
            glColumn4.NumericSort = false;
            glColumn4.Text = "Device MAC";
            glColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn4.Width = 90;
            glColumn5.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn5.CheckBoxes = false;
            glColumn5.ImageIndex = -1;
            glColumn5.Name = "Column4";
            glColumn5.NumericSort = false;
            glColumn5.Text = "Device Name";
            glColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn5.Width = 150;
            glColumn6.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn6.CheckBoxes = false;
            glColumn6.ImageIndex = -1;
            glColumn6.Name = "Column5";
            glColumn6.NumericSort = false;
            glColumn6.Text = "Device IP";
            glColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn6.Width = 80;
            glColumn7.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn7.CheckBoxes = false;
            glColumn7.ImageIndex = -1;
            glColumn7.Name = "Column6";
            glColumn7.NumericSort = false;
            glColumn7.Text = "Date";
            glColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn7.Width = 70;
            glColumn8.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn8.CheckBoxes = false;
            glColumn8.ImageIndex = -1;
            glColumn8.Name = "Column7";
            glColumn8.NumericSort = false;
            glColumn8.Text = "Time";
            glColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn8.Width = 60;
            glColumn9.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn9.CheckBoxes = false;
            glColumn9.ImageIndex = -1;
            glColumn9.Name = "Column8";
            glColumn9.NumericSort = false;
            glColumn9.Text = "Username";
            glColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn9.Width = 100;
            glColumn10.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn10.CheckBoxes = false;
            glColumn10.ImageIndex = -1;
            glColumn10.Name = "Column9";
            glColumn10.NumericSort = false;
            glColumn10.Text = "User Computer Name";
            glColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn10.Width = 100;
            glColumn11.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn11.CheckBoxes = false;
            glColumn11.ImageIndex = -1;
            glColumn11.Name = "Column10";
            glColumn11.NumericSort = false;
            glColumn11.Text = "User IP";
            glColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn11.Width = 80;
            glColumn12.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn12.CheckBoxes = false;
            glColumn12.ImageIndex = -1;
            glColumn12.Name = "Column11";
            glColumn12.NumericSort = false;
            glColumn12.Text = "ADM Server IP";
            glColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn12.Width = 80;
            glColumn13.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn13.CheckBoxes = false;
            glColumn13.ImageIndex = -1;
            glColumn13.Name = "Column12";
            glColumn13.NumericSort = false;
            glColumn13.Text = "Memo";
            glColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn13.Width = 200;
            this.m_listDeviceLog.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn1,
            glColumn2,
            glColumn3,
            glColumn4,
            glColumn5,
            glColumn6,
            glColumn7,
            glColumn8,
            glColumn9,
            glColumn10,
            glColumn11,
            glColumn12,
            glColumn13});
            this.m_listDeviceLog.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listDeviceLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listDeviceLog.FullRowSelect = true;
            this.m_listDeviceLog.GridColor = System.Drawing.Color.LightGray;
            this.m_listDeviceLog.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listDeviceLog.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listDeviceLog.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listDeviceLog.HeaderHeight = 22;
            this.m_listDeviceLog.HeaderVisible = true;
            this.m_listDeviceLog.HeaderWordWrap = false;
            this.m_listDeviceLog.HotColumnTracking = false;
            this.m_listDeviceLog.HotItemTracking = false;
            this.m_listDeviceLog.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listDeviceLog.HoverEvents = false;
            this.m_listDeviceLog.HoverTime = 1;
            this.m_listDeviceLog.ImageList = this.imageList1;
            this.m_listDeviceLog.ItemHeight = 17;
            this.m_listDeviceLog.ItemWordWrap = false;
            this.m_listDeviceLog.Location = new System.Drawing.Point(0, 0);
            this.m_listDeviceLog.Name = "m_listDeviceLog";
            this.m_listDeviceLog.Selectable = true;
            this.m_listDeviceLog.SelectedTextColor = System.Drawing.Color.White;
            this.m_listDeviceLog.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listDeviceLog.ShowBorder = true;
            this.m_listDeviceLog.ShowFocusRect = false;
            this.m_listDeviceLog.Size = new System.Drawing.Size(884, 320);
            this.m_listDeviceLog.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listDeviceLog.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listDeviceLog.TabIndex = 0;
            this.m_listDeviceLog.Text = "glacialList1";
            //
            // panelBottom
            //
            this.panelBottom.Controls.Add(this.labelSum);
            this.panelBottom.Controls.Add(this.buttonOK);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 320);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(884, 41);
            this.panelBottom.TabIndex = 1;
            //
            // labelSum
            //
            this.labelSum.AutoSize = true;
            this.labelSum.Location = new System.Drawing.Point(12, 14);
            this.labelSum.Name = "labelSum";
            this.labelSum.Text = "0 device(s)";
            //
            // buttonOK
            //
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(797, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            //
            // CDialogLogList
            //
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(884, 361);
            this.Controls.Add(this.m_listDeviceLog);
            this.Controls.Add(this.panelBottom);
            this.MinimizeBox = false;
            this.Name = "CDialogLogList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Log";
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList1;
        private GlacialComponents.Controls.GlacialList m_listDeviceLog;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label labelSum;
        private System.Windows.Forms.Button buttonOK;
    }
}
