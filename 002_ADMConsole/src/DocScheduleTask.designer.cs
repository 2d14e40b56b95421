using MyUILib.WinFormsUI.Docking;

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GlacialComponents.Controls;

namespace ADMConsole
{
    partial class DocScheduleTask
    {
        private System.ComponentModel.IContainer components = null;
        private GlacialList m_listctrlSchedule;
        private ContextMenuStrip stContextMenuStrip;
        private ToolStripMenuItem stContextMenuStripNew;
        private ToolStripMenuItem stContextMenuStripPend;
        private ToolStripMenuItem stContextMenuStripResume;
        private ToolStripMenuItem stContextMenuStripDelete;
        private ToolStripMenuItem stContextMenuStripExecute;
        private ToolStripMenuItem stContextMenuStripRefresh;
        private Timer timerRefresh;
        private ToolStripMenuItem stContextMenuStripEdit;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;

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
            GlacialComponents.Controls.GLColumn stActive = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn stDescription = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn stAction = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn stSchedule = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn stNextTime = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn stLastTime = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn stID = new GlacialComponents.Controls.GLColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocScheduleTask));
            this.m_listctrlSchedule = new GlacialComponents.Controls.GlacialList();
            this.stContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stContextMenuStripNew = new System.Windows.Forms.ToolStripMenuItem();
            this.stContextMenuStripEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stContextMenuStripPend = new System.Windows.Forms.ToolStripMenuItem();
            this.stContextMenuStripResume = new System.Windows.Forms.ToolStripMenuItem();
            this.stContextMenuStripDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.stContextMenuStripExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.stContextMenuStripRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.stContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_listctrlSchedule
            // 
            this.m_listctrlSchedule.AllowColumnResize = true;
            this.m_listctrlSchedule.AllowMultiselect = false;
            this.m_listctrlSchedule.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listctrlSchedule.AlternatingColors = true;
            this.m_listctrlSchedule.AutoHeight = true;
            this.m_listctrlSchedule.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listctrlSchedule.BackgroundStretchToFit = true;
            stActive.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            stActive.CheckBoxes = false;
            stActive.ImageIndex = -1;
            stActive.Name = "stState";
            stActive.NumericSort = false;
            stActive.Text = "State";
            stActive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            stActive.Width = 100;
            stDescription.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            stDescription.CheckBoxes = false;
            stDescription.ImageIndex = -1;
            stDescription.Name = "stDescription";
            stDescription.NumericSort = false;
            stDescription.Text = "Description";
            stDescription.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            stDescription.Width = 100;
            stAction.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            stAction.CheckBoxes = false;
            stAction.ImageIndex = -1;
            stAction.Name = "stAction";
            stAction.NumericSort = false;
            stAction.Text = "Action";
            stAction.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            stAction.Width = 100;
            stSchedule.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            stSchedule.CheckBoxes = false;
            stSchedule.ImageIndex = -1;
            stSchedule.Name = "stSchedule";
            stSchedule.NumericSort = false;
            stSchedule.Text = "Schedule";
            stSchedule.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            stSchedule.Width = 100;
            stNextTime.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            stNextTime.CheckBoxes = false;
            stNextTime.ImageIndex = -1;
            stNextTime.Name = "stNextTime";
            stNextTime.NumericSort = false;
            stNextTime.Text = "Next Time";
            stNextTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            stNextTime.Width = 100;
            stLastTime.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            stLastTime.CheckBoxes = false;
            stLastTime.ImageIndex = -1;
            stLastTime.Name = "stLastTime";
            stLastTime.NumericSort = false;
            stLastTime.Text = "Last Time";
            stLastTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            stLastTime.Width = 100;
            stID.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            stID.CheckBoxes = false;
            stID.ImageIndex = -1;
            stID.Name = "stID";
            stID.NumericSort = false;
            stID.Text = "ID";
            stID.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            stID.Width = 0;
            this.m_listctrlSchedule.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            stActive,
            stDescription,
            stAction,
            stSchedule,
            stNextTime,
            stLastTime,
            stID});
            this.m_listctrlSchedule.ContextMenuStrip = this.stContextMenuStrip;
            this.m_listctrlSchedule.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_listctrlSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listctrlSchedule.FullRowSelect = true;
            this.m_listctrlSchedule.GridColor = System.Drawing.Color.LightGray;
            this.m_listctrlSchedule.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_listctrlSchedule.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_listctrlSchedule.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
            this.m_listctrlSchedule.HeaderHeight = 22;
            this.m_listctrlSchedule.HeaderVisible = true;
            this.m_listctrlSchedule.HeaderWordWrap = false;
            this.m_listctrlSchedule.HotColumnTracking = false;
            this.m_listctrlSchedule.HotItemTracking = false;
            this.m_listctrlSchedule.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listctrlSchedule.HoverEvents = false;
            this.m_listctrlSchedule.HoverTime = 1;
            this.m_listctrlSchedule.ImageList = null;
            this.m_listctrlSchedule.ItemHeight = 17;
            this.m_listctrlSchedule.ItemWordWrap = false;
            this.m_listctrlSchedule.Location = new System.Drawing.Point(0, 4);
            this.m_listctrlSchedule.Name = "m_listctrlSchedule";
            this.m_listctrlSchedule.Selectable = true;
            this.m_listctrlSchedule.SelectedTextColor = System.Drawing.Color.White;
            this.m_listctrlSchedule.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listctrlSchedule.ShowBorder = true;
            this.m_listctrlSchedule.ShowFocusRect = false;
            this.m_listctrlSchedule.Size = new System.Drawing.Size(720, 307);
            this.m_listctrlSchedule.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_listctrlSchedule.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listctrlSchedule.TabIndex = 3;
            this.m_listctrlSchedule.Text = "glacialList1";
            // 
            // stContextMenuStrip
            // 
            this.stContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stContextMenuStripNew,
            this.stContextMenuStripEdit,
            this.toolStripSeparator1,
            this.stContextMenuStripPend,
            this.stContextMenuStripResume,
            this.stContextMenuStripDelete,
            this.stContextMenuStripExecute,
            this.toolStripSeparator2,
            this.stContextMenuStripRefresh});
            this.stContextMenuStrip.Name = "stContextMenuStrip";
            this.stContextMenuStrip.Size = new System.Drawing.Size(196, 192);
            this.stContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.stContextMenuStrip_Opening);
            // 
            // stContextMenuStripNew
            // 
            this.stContextMenuStripNew.Image = global::ADMConsole.Properties.Resources.doc;
            this.stContextMenuStripNew.Name = "stContextMenuStripNew";
            this.stContextMenuStripNew.Size = new System.Drawing.Size(195, 22);
            this.stContextMenuStripNew.Text = "New a Schedule Task";
            this.stContextMenuStripNew.Click += new System.EventHandler(this.stContextMenuStripNew_Click);
            // 
            // stContextMenuStripEdit
            // 
            this.stContextMenuStripEdit.Image = global::ADMConsole.Properties.Resources.edit;
            this.stContextMenuStripEdit.Name = "stContextMenuStripEdit";
            this.stContextMenuStripEdit.Size = new System.Drawing.Size(195, 22);
            this.stContextMenuStripEdit.Text = "Edit a Schedule Task";
            this.stContextMenuStripEdit.Click += new System.EventHandler(this.stContextMenuStripEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(192, 6);
            // 
            // stContextMenuStripPend
            // 
            this.stContextMenuStripPend.Image = global::ADMConsole.Properties.Resources.db_remove;
            this.stContextMenuStripPend.Name = "stContextMenuStripPend";
            this.stContextMenuStripPend.Size = new System.Drawing.Size(195, 22);
            this.stContextMenuStripPend.Text = "Pending";
            this.stContextMenuStripPend.Click += new System.EventHandler(this.stContextMenuStripPend_Click);
            // 
            // stContextMenuStripResume
            // 
            this.stContextMenuStripResume.Image = global::ADMConsole.Properties.Resources.db_comit;
            this.stContextMenuStripResume.Name = "stContextMenuStripResume";
            this.stContextMenuStripResume.Size = new System.Drawing.Size(195, 22);
            this.stContextMenuStripResume.Text = "Resume";
            this.stContextMenuStripResume.Click += new System.EventHandler(this.stContextMenuStripResume_Click);
            // 
            // stContextMenuStripDelete
            // 
            this.stContextMenuStripDelete.Image = global::ADMConsole.Properties.Resources.Mark_DeleteRed;
            this.stContextMenuStripDelete.Name = "stContextMenuStripDelete";
            this.stContextMenuStripDelete.Size = new System.Drawing.Size(195, 22);
            this.stContextMenuStripDelete.Text = "Delete";
            this.stContextMenuStripDelete.Click += new System.EventHandler(this.stContextMenuStripDelete_Click);
            // 
            // stContextMenuStripExecute
            // 
            this.stContextMenuStripExecute.Image = global::ADMConsole.Properties.Resources.Mark_OK1;
            this.stContextMenuStripExecute.Name = "stContextMenuStripExecute";
            this.stContextMenuStripExecute.Size = new System.Drawing.Size(195, 22);
            this.stContextMenuStripExecute.Text = "Execute";
            this.stContextMenuStripExecute.Click += new System.EventHandler(this.stContextMenuStripExecute_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(192, 6);
            // 
            // stContextMenuStripRefresh
            // 
            this.stContextMenuStripRefresh.Image = global::ADMConsole.Properties.Resources.Reload;
            this.stContextMenuStripRefresh.Name = "stContextMenuStripRefresh";
            this.stContextMenuStripRefresh.Size = new System.Drawing.Size(195, 22);
            this.stContextMenuStripRefresh.Text = "Refresh";
            this.stContextMenuStripRefresh.Click += new System.EventHandler(this.stContextMenuStripRefresh_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // DocScheduleTask
            // 
            this.ClientSize = new System.Drawing.Size(720, 311);
            this.Controls.Add(this.m_listctrlSchedule);
            this.DockAreas = ((MyUILib.WinFormsUI.Docking.DockAreas)((((MyUILib.WinFormsUI.Docking.DockAreas.DockLeft | MyUILib.WinFormsUI.Docking.DockAreas.DockRight) 
            | MyUILib.WinFormsUI.Docking.DockAreas.DockTop) 
            | MyUILib.WinFormsUI.Docking.DockAreas.DockBottom) 
            | MyUILib.WinFormsUI.Docking.DockAreas.Document));
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocScheduleTask";
            this.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Text = "Schedule Task";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocScheduleTask_FormClosed);
            this.Load += new System.EventHandler(this.DocScheduleTask_Load);
            this.SizeChanged += new System.EventHandler(this.DocScheduleTask_SizeChanged);
            this.stContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
