/*
 * Shows task entries in a docked window, in a seven-column GlacialList. The entries come from the
 * server object's local task collection and from the task collection of each host. On load,
 * RefreshData fills the list once and starts a 500 ms timer. Each tick runs CheckUpdate, which
 * removes rows whose task is flagged deleted, rewrites the cells of changed rows, and then appends
 * rows for changed tasks that have no row yet. Each row's Tag holds its task, and the task's
 * changed flag is the state shared by these passes: every pass that shows a task clears that flag,
 * so a change is acted on only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using MyUILib.WinFormsUI.Docking;

using ADM;
using ADM.ServerObjects;

using GlacialComponents.Controls;

namespace ADMConsole
{
    /// <summary>
    /// Dockable panel from the docking library. The designer settings give it no close button and
    /// hide it on close instead of disposing it, so the timer keeps running while it is hidden.
    /// </summary>
    public class OutputTaskes : DockContent
    {
        /// <summary>
        /// Source of every row: m_xLocalTaskes supplies host-less tasks, and each ADMHost in
        /// m_listHost supplies its own xTaskes.
        /// </summary>
        public ADMServerObjects m_xADMServerObjects;
        private IContainer components;
        /// <summary>
        /// The designer sets a 1000 ms interval, but OutputTaskes_Load overrides it to 500 ms
        /// before enabling the timer.
        /// </summary>
        private Timer timerRefresh;
        private ImageList imageList1;
        /// <summary>
        /// Columns are Icon, Status, Server, Start, Action, Message and Finish, in that order. The
        /// sub-item indexes 0 to 6 used throughout this class depend on that order.
        /// </summary>
        private GlacialList m_ctrlList;

        public OutputTaskes(ADMServerObjects xADMServerObjects)
        {
            m_xADMServerObjects = xADMServerObjects;
            InitializeComponent();
        }

        /// <summary>
        /// Builds one row for a task and appends it. A null host leaves the Server cell with null
        /// text, which is how local tasks are shown. Start and Finish are converted from FILETIME
        /// values, and a value of zero or less shows an empty cell. The changed flag is cleared at
        /// the end so that CheckUpdate_New will not append the same task again.
        /// </summary>
        public void AddNewOne(ADMHost xHost, CADMHostTaskes.t_task_info xTaskInfo)
        {
            GLItem xItem = new GLItem();
            GLSubItem[] xSubItemList = new GLSubItem[7];
            xSubItemList[0] = new GLSubItem();
            xSubItemList[0].ImageIndex = -1;

            xSubItemList[1] = new GLSubItem();
            xSubItemList[1].ImageIndex = -1;
            if (xHost != null)
            {
                xSubItemList[2] = new GLSubItem();
                xSubItemList[2].ImageIndex = -1;
                xSubItemList[2].Text = xHost.HostIP;
            }
            else
            {
                xSubItemList[2] = new GLSubItem();
                xSubItemList[2].ImageIndex = -1;
                xSubItemList[2].Text = null;
            }
            xSubItemList[3] = new GLSubItem();
            xSubItemList[3].ImageIndex = -1;
            try {
                // FromFileTime reads 100-ns ticks since 1601 UTC and returns local time. A value
                // that is out of range throws and lands in the catch below, so a bad timestamp
                // blanks only this cell and the row is still added.
                if (xTaskInfo.ftStart > 0)
                {
                    xSubItemList[3].Text = DateTime.FromFileTime(xTaskInfo.ftStart).ToString();
                }
                else
                {
                    xSubItemList[3].Text = "";
                }
            }
            catch(Exception e0)
            {
                xSubItemList[3].Text = "";
                ErrorControl xCtl0;
                // The ErrorControl instance is built from the task's fields and the exception text
                // and is not used after construction.
                xCtl0 = new ErrorControl("AddNewOne OutputTask"
                    + "ftStart" + xTaskInfo.ftStart.ToString()
                    + ", ftFinish" + xTaskInfo.ftFinish.ToString()
                    + ", strAction" + xTaskInfo.strAction
                    + ", strMessage" + xTaskInfo.strMessage
                    + ", strRunning" + xTaskInfo.strRunning
                    + ", strState" + xTaskInfo.strState,
                    e0.ToString());
            }

            xSubItemList[4] = new GLSubItem();
            xSubItemList[4].ImageIndex = -1;
            xSubItemList[4].Text = xTaskInfo.strAction;

            xSubItemList[5] = new GLSubItem();
            xSubItemList[5].ImageIndex = -1;
            xSubItemList[5].Text = xTaskInfo.strMessage;

            xSubItemList[6] = new GLSubItem();
            xSubItemList[6].ImageIndex = -1;
            try {
                if (xTaskInfo.ftFinish > 0)
                {
                    xSubItemList[6].Text = DateTime.FromFileTime(xTaskInfo.ftFinish).ToString();
                }
                else
                {
                    xSubItemList[6].Text = "";
                }
            }
            catch(Exception e1)
            {
                xSubItemList[6].Text = "";
                string szError;
                szError = e1.ToString();

                ErrorControl xCtl;
                xCtl = new ErrorControl("CheckUpdate_Deleted OutputTask"
                    + "ftStart" + xTaskInfo.ftStart.ToString()
                    + ", ftFinish" + xTaskInfo.ftFinish.ToString()
                    + ", strAction" + xTaskInfo.strAction
                    + ", strMessage" + xTaskInfo.strMessage
                    + ", strRunning" + xTaskInfo.strRunning
                    + ", strState" + xTaskInfo.strState,
                    szError);
            }

            xItem.SubItems.AddRange(xSubItemList);
            // Later passes cast Tag back to the task to read its deleted and changed flags, so
            // every row must carry its task here.
            xItem.Tag = xTaskInfo;
            m_ctrlList.Items.Add(xItem);

            xTaskInfo.resetChanged();
        }
        /// <summary>
        /// Clears the list and rebuilds it from every collection: local tasks first, then each
        /// host's tasks in the order of m_listHost. Nothing is re-added unless a form named
        /// "ADMConsole" is among the open forms, in which case the list stays empty. Deleted tasks
        /// are not filtered out here; the next CheckUpdate_Deleted pass removes their rows.
        /// </summary>
        public void RefreshData()
        {
            ADMConsole xADMConsole = (ADMConsole)Application.OpenForms["ADMConsole"];

            m_ctrlList.Items.Clear();
            if (xADMConsole != null)
            {
                foreach (KeyValuePair<UInt64, CADMHostTaskes.t_task_info> xPair in m_xADMServerObjects.m_xLocalTaskes.TASKES)
                {
                    AddNewOne(null, xPair.Value);
                }
                foreach (ADMHost xItem in m_xADMServerObjects.m_listHost)
                {
                    foreach (KeyValuePair<UInt64, CADMHostTaskes.t_task_info> xPair in xItem.xTaskes.TASKES)
                    {
                        AddNewOne(xItem, xPair.Value);
                    }
                }
                Refresh();
            }
        }

        /// <summary>
        /// Does the initial fill before enabling the timer, so the first tick only picks up
        /// differences. The form's Name and Controls are passed to FindCtl00 only when
        /// LangParAry.getParentAry02 is non-null.
        /// </summary>
        private void OutputTaskes_Load(object sender, EventArgs e)
        {
            RefreshData();
            timerRefresh.Interval = 500;
            timerRefresh.Enabled = true;
            if (LangParAry.getParentAry02 != null)
            {
                ExcReadToolsB excReadB = new ExcReadToolsB();
                excReadB.FindCtl00(Name, Controls);
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            CheckUpdate();
        }
        /// <summary>
        /// Appends a row for each task that is changed and not deleted, across the local and host
        /// collections, and returns how many rows it added. It finds only new tasks because
        /// CheckUpdate_Modified has already cleared the flag of every task that has a row.
        /// </summary>
        public int CheckUpdate_New()
        {
            int iChanged = 0;
            foreach (KeyValuePair<UInt64, CADMHostTaskes.t_task_info> xPair in m_xADMServerObjects.m_xLocalTaskes.TASKES)
            {
                if (xPair.Value.isChanged() && !xPair.Value.isDeleted())
                {
                    AddNewOne(null, xPair.Value);
                    xPair.Value.resetChanged();
                    iChanged += 1;
                }              
            }
            foreach (ADMHost xItem in m_xADMServerObjects.m_listHost)
            {
                foreach (KeyValuePair<UInt64, CADMHostTaskes.t_task_info> xPair in xItem.xTaskes.TASKES)
                {
                    if (xPair.Value.isChanged() && !xPair.Value.isDeleted())
                    {
                        AddNewOne(xItem, xPair.Value);
                        xPair.Value.resetChanged();
                        iChanged += 1;
                    }
                }
            }
            return iChanged;
        }
        /// <summary>
        /// Removes the row of each task flagged deleted and returns the number removed. When at
        /// least one row went, every task collection is purged. A failure while removing one row is
        /// reported and the scan goes on, while a failure in the purge or in the scan itself ends
        /// the pass.
        /// </summary>
        public int CheckUpdate_Deleted()
        {
            int iChanged = 0;

            int i;
            CADMHostTaskes.t_task_info xTask;
            string szError;
            try
            {
                for (i = 0; i < m_ctrlList.Items.Count; i++)
                {
                    xTask = (CADMHostTaskes.t_task_info)m_ctrlList.Items[i].Tag;
                    if (xTask.isDeleted())
                    {
                        try
                        {
                            m_ctrlList.Items.RemoveAt(i);
                            // Stepping i back keeps the row that shifted into slot i from being
                            // skipped. Example: with rows A, B, C and A deleted, A is removed at
                            // 0, i becomes -1, and the loop increment brings it back to 0, where B
                            // is checked.
                            i--;
                            iChanged += 1;
                        }
                        catch (Exception e1)
                        {
                            szError = e1.ToString();
                            ErrorControl xCtl;
                            xCtl = new ErrorControl("CheckUpdate_Deleted OutputTask"
                            + "ftStart" + xTask.ftStart.ToString()
                            +", ftFinish" + xTask.ftFinish.ToString()
                            + ", strAction" + xTask.strAction
                            + ", strMessage" + xTask.strMessage
                            + ", strRunning" + xTask.strRunning
                            + ", strState" + xTask.strState,
                                szError);
                        }
                    }
                }
                try
                {
                    if (iChanged > 0)
                    {
                        m_xADMServerObjects.m_xLocalTaskes.Purge();
                        foreach (ADMHost xItem in m_xADMServerObjects.m_listHost)
                        {
                            xItem.xTaskes.Purge();
                        }
                    }
                }
                catch (Exception e2)
                {
                    szError = e2.ToString();
                    ErrorControl xCtl;
                    xCtl = new ErrorControl("Purge OutputTask", szError);
                }
            }
            catch (Exception e1)
            {
                szError = e1.ToString();
                ErrorControl xCtl;
                xCtl = new ErrorControl("CheckUpdate_Deleted OutputTask", szError);
            }

            return iChanged;
        }
        /// <summary>
        /// For each row whose task is changed and not deleted, it resets the image indexes of the
        /// first two cells and recomputes Start, Action, Message and Finish. A cell is written only
        /// when its new value differs from the old one. The Server cell is never rewritten. It
        /// returns the number of rows touched.
        /// </summary>
        public int CheckUpdate_Modified()
        {
            int iChanged = 0;
            CADMHostTaskes.t_task_info xTask;

            string szText;
            int iImage;
            string szError;
            try
            {
                foreach (GLItem xItem in m_ctrlList.Items)
                {
                    xTask = (CADMHostTaskes.t_task_info)xItem.Tag;
                    if (xTask.isChanged() && !xTask.isDeleted())
                    {
                        try
                        {
                            szText = null;
                            iImage = -1;
                            if (xItem.SubItems[0].ImageIndex != iImage)
                            {
                                xItem.SubItems[0].ImageIndex = iImage;
                            }
                            if (xItem.SubItems[1].ImageIndex != iImage)
                            {
                                xItem.SubItems[1].ImageIndex = iImage;
                            }
                            if (xTask.ftStart > 0)
                            {
                                szText = DateTime.FromFileTime(xTask.ftStart).ToString();
                            }
                            else
                            {
                                szText = "";
                            }
                            if (xItem.SubItems[3].Text != szText)
                            {
                                xItem.SubItems[3].Text = szText;
                            }
                            if (xItem.SubItems[4].Text != xTask.strAction) { xItem.SubItems[4].Text = xTask.strAction; }
                            if (xItem.SubItems[5].Text != xTask.strMessage) { xItem.SubItems[5].Text = xTask.strMessage; }
                            if (xTask.ftFinish > 0)
                            {
                                szText = DateTime.FromFileTime(xTask.ftFinish).ToString();
                            }
                            else
                            {
                                szText = "";
                            }
                            if (xItem.SubItems[6].Text != szText) { xItem.SubItems[6].Text = szText; }
                        }
                        catch (Exception e1)
                        {
                            szError = e1.ToString();
                            ErrorControl xCtl;
                            xCtl = new ErrorControl("CheckUpdate_Modified OutputTask"
                                + "ftStart" + xTask.ftStart.ToString()
                                + ", ftFinish" + xTask.ftFinish.ToString()
                                + ", strAction" + xTask.strAction
                                + ", strMessage" + xTask.strMessage
                                + ", strRunning" + xTask.strRunning
                                + ", strState" + xTask.strState,
                                szError);
                        }
                        // The count and the flag reset happen even when the cell update threw.
                        // Such a task is therefore not retried, and CheckUpdate_New will not
                        // append it as a new row.
                        iChanged += 1;
                        xTask.resetChanged();
                    }
                }
            }
            catch (Exception e1)
            {
                szError = e1.ToString();
                ErrorControl xCtl;
                xCtl = new ErrorControl("CheckUpdate_Modified OutputTask", szError);
            }

            return iChanged;
        }

        /// <summary>
        /// The order of the passes matters. Deleted runs first, then Modified clears the flags of
        /// tasks already shown, then New appends only the tasks still flagged. If New ran before
        /// Modified, a changed task that already has a row would get a second row. Layout is
        /// suspended around the three passes, and a repaint happens only if one of them changed
        /// something.
        /// </summary>
        public void CheckUpdate()
        {
            int iChanged = 0;
            SuspendLayout();
            iChanged += CheckUpdate_Deleted();
            iChanged += CheckUpdate_Modified();
            iChanged += CheckUpdate_New();
            ResumeLayout(false);

            if (iChanged > 0)
            {
                Refresh();
            }
        }
        /// <summary>
        /// Stretches the last column to fill the width the other columns leave free, allowing 1 px
        /// for each of them. With the default widths, 20+20+150+150+150+300 plus 6 px comes to 796.
        /// A client width of 815 leaves 19, which is below 152, so Finish is set to 150. A width of
        /// 1100 leaves 304, so Finish becomes 304 plus the scroll-bar width, because the double
        /// minus adds it.
        /// </summary>
        private void OutputTaskes_SizeChanged(object sender, EventArgs e)
        {
            int iLoop, iLoopEnd = 0;
            int iWidthLeft = -1;
            iLoopEnd = m_ctrlList.Columns.Count - 1;
            iWidthLeft = ClientSize.Width;
            for (iLoop = 0; iLoop < iLoopEnd; iLoop++)
            {
                iWidthLeft -= m_ctrlList.Columns[iLoop].Width;
                iWidthLeft -= 1;
            }
            // With no columns, iLoopEnd is -1, and this guard skips the resize.
            if (iLoopEnd >= 0)
            {
                if (iWidthLeft >= 152)
                {
                    m_ctrlList.Columns[iLoopEnd].Width = iWidthLeft - -SystemInformation.VerticalScrollBarWidth;
                }
                else
                {
                    m_ctrlList.Columns[iLoopEnd].Width = 150;
                }
            }
        }
        /// <summary>
        /// Disposes the container that owns the timer and the image list, and through it stops the
        /// timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputTaskes));
            GlacialComponents.Controls.GLColumn columnIcon = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnStatus = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnServer = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnStart = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnAction = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnMessage = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn columnFinish = new GlacialComponents.Controls.GLColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.m_ctrlList = new GlacialComponents.Controls.GlacialList();

            this.SuspendLayout();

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
            // m_ctrlList
            // 
            this.m_ctrlList.AllowColumnResize = true;
            this.m_ctrlList.AllowMultiselect = false;
            this.m_ctrlList.AlternateBackground = System.Drawing.SystemColors.ControlLight;
            this.m_ctrlList.AlternatingColors = true;
            this.m_ctrlList.AutoHeight = true;
            this.m_ctrlList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_ctrlList.BackgroundStretchToFit = true;

            columnIcon.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnIcon.CheckBoxes = false;
            columnIcon.ImageIndex = -1;
            columnIcon.Name = "Icon";
            columnIcon.NumericSort = false;
            columnIcon.Text = "";
            columnIcon.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnIcon.Width = 20;
            columnStatus.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnStatus.CheckBoxes = false;
            columnStatus.ImageIndex = -1;
            columnStatus.Name = "Status";
            columnStatus.NumericSort = false;
            columnStatus.Text = "";
            columnStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnStatus.Width = 20;
            columnServer.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnServer.CheckBoxes = false;
            columnServer.ImageIndex = -1;
            columnServer.Name = "Server";
            columnServer.NumericSort = false;
            columnServer.Text = "Server";
            columnServer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnServer.Width = 150;
            columnStart.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnStart.CheckBoxes = false;
            columnStart.ImageIndex = -1;
            columnStart.Name = "stTime";
            columnStart.NumericSort = false;
            columnStart.Text = "Start";
            columnStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnStart.Width = 150;
            columnAction.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnAction.CheckBoxes = false;
            columnAction.ImageIndex = -1;
            columnAction.Name = "Action";
            columnAction.NumericSort = false;
            columnAction.Text = "Action";
            columnAction.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnAction.Width = 150;
            columnMessage.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnMessage.CheckBoxes = false;
            columnMessage.ImageIndex = -1;
            columnMessage.Name = "Message";
            columnMessage.NumericSort = false;
            columnMessage.Text = "Message";
            columnMessage.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnMessage.Width = 300;
            columnFinish.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            columnFinish.CheckBoxes = false;
            columnFinish.ImageIndex = -1;
            columnFinish.Name = "ftTime";
            columnFinish.NumericSort = false;
            columnFinish.Text = "Finish";
            columnFinish.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            columnFinish.Width = 100;

            this.m_ctrlList.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            columnIcon,
            columnStatus,
            columnServer,columnStart,columnAction,columnMessage,columnFinish});
            this.m_ctrlList.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
            this.m_ctrlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ctrlList.FullRowSelect = true;
            this.m_ctrlList.GridColor = System.Drawing.Color.LightGray;
            this.m_ctrlList.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
            this.m_ctrlList.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
            this.m_ctrlList.GridTypes = GlacialComponents.Controls.GLGridTypes.gridOnExists;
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
            this.m_ctrlList.Size = new System.Drawing.Size(815, 225);
            this.m_ctrlList.SortType = GlacialComponents.Controls.SortTypes.None;
            this.m_ctrlList.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_ctrlList.TabIndex = 1;
            this.m_ctrlList.Text = "glacialList1";
            // 
            // OutputTaskes
            // 
            this.ClientSize = new System.Drawing.Size(815, 229);

            this.CloseButton = false;
            this.CloseButtonVisible = false;

            this.Controls.Add(this.m_ctrlList);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OutputTaskes";
            this.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.ShowHint = MyUILib.WinFormsUI.Docking.DockState.DockBottomAutoHide;
            this.TabText = "Task";
            this.Text = "Task";
            this.Load += new System.EventHandler(this.OutputTaskes_Load);
            this.SizeChanged += new System.EventHandler(this.OutputTaskes_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion
    }

}
