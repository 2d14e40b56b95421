/*
 * A dockable panel that lists the FTP transfer entries of every host in the shared server-object
 * collection, one grid row per entry, with the entry object itself kept in the row's Tag. On load
 * it rebuilds the grid and starts a half-second timer. Each tick removes rows whose entry is
 * flagged deleted, rewrites the cells of changed rows, then adds rows for entries still flagged
 * changed. The entries' change flags are the shared state here: every path that writes a row
 * resets that entry's flag so later ticks skip it, and the modified pass runs before the new pass
 * so that an entry already shown is updated in place rather than added again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ADM.ServerObjects;

using MyUILib.WinFormsUI.Docking;
using System.Collections.Generic;
using GlacialComponents.Controls;
using System.ComponentModel;



namespace ADMConsole
{
    public class OutputFTPXmit : DockContent
    {
        #region Doc
        /// <summary>
        /// Shared collection whose m_listHost is walked on every rebuild and tick; each host's
        /// xFTPXmit.FTPXMIT dictionary supplies the entries shown here.
        /// </summary>
        public ADMServerObjects m_xADMServerObjects = null;

        #endregion Doc

        private IContainer components;
        private GlacialList m_ctrlList;
        private Timer timerRefresh;
        private ImageList imageList;

        #region Construction/Destruction
        /// <summary>
        /// 
        /// </summary>
        /// <param name="xADMServerObjects"></param>
        public OutputFTPXmit(ADMServerObjects xADMServerObjects)
        {
            m_xADMServerObjects = xADMServerObjects;



            // The collection is assigned before InitializeComponent, so it is already set when the
            // Load handler calls RefreshData.
            InitializeComponent();
        }



        /// <summary>
        /// Builds one row with nine cells in column order: status, server, client, action, direct,
        /// filename, progress, rate, error. The status cell always takes image 0, and the direct
        /// cell starts with no image until the modified pass sets one from the action.
        /// </summary>
        public void AddNewOne(ADMHost xHost, CADMHostFTPXmit.t_FTPXmit_info xFTPXmitInfo)
        {
            GLItem xItem = new GLItem();
            xItem.SubItems.AddRange(new GLSubItem[]
				{
                    new GLSubItem { ImageIndex = 0, Text = "" }, // Status
                    new GLSubItem { ImageIndex = -1, Text = xHost.HostIP },
					new GLSubItem { ImageIndex = -1, Text = xFTPXmitInfo.sClient },
					new GLSubItem { ImageIndex = -1, Text = xFTPXmitInfo.sAction },
                    new GLSubItem { ImageIndex = -1, Text = "" },      //  Direct
					new GLSubItem { ImageIndex = -1, Text = xFTPXmitInfo.sFilename },
					new GLSubItem { ImageIndex = -1, Text = xFTPXmitInfo.sProgress },
					new GLSubItem { ImageIndex = -1, Text = xFTPXmitInfo.sRate },
                    new GLSubItem { ImageIndex = -1, Text = xFTPXmitInfo.sError }
				});

            // The row keeps a reference to the entry, and the deleted and modified passes cast it
            // back to read the current flags and values.
            xItem.Tag = xFTPXmitInfo;
            m_ctrlList.Items.Add(xItem);
            // Resetting the flag right after adding keeps the next CheckUpdate_New from adding the
            // same entry a second time.
            xFTPXmitInfo.resetChanged();
        }

        public void RefreshData()
        {
            // The main console form is looked up by its name among the open forms.
            ADMConsole ConsoleMainBase = (ADMConsole)Application.OpenForms["ADMConsole"];

            // The grid is cleared before that check, so when the main form is not open the panel
            // ends up empty.
            m_ctrlList.Items.Clear();

            if (ConsoleMainBase == null) return;


            foreach (ADMHost xHost in m_xADMServerObjects.m_listHost)
            {
                foreach (KeyValuePair<ulong, CADMHostFTPXmit.t_FTPXmit_info> kvp1 in xHost.xFTPXmit.FTPXMIT)
                {
                    AddNewOne(xHost, kvp1.Value);
                }
            }

            Refresh();

        }



        #endregion Construction/Destruction

        #region Event handling

        private void OutputFTPXmit_Load(object sender, EventArgs e)
        {
            RefreshData();


            // Same 500 ms interval the designer sets; the timer is started only after the initial
            // fill, so ticks always work on a populated grid.
            timerRefresh.Interval = 500; // 0.5 sec
            timerRefresh.Enabled = true;

        }





        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            CheckUpdate();
        }


        #endregion Event handling


        #region Procedure

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public int CheckUpdate_New()
        {
            int nRetCnt = 0;
            foreach (ADMHost xHost in m_xADMServerObjects.m_listHost)
            {
                foreach (KeyValuePair<ulong, CADMHostFTPXmit.t_FTPXmit_info> kvp in xHost.xFTPXmit.FTPXMIT)
                {
                    // Deleted entries are never added, even when they are also flagged changed.
                    if (kvp.Value.isChanged() == true && kvp.Value.isDeleted() == false)
                    {
                        AddNewOne(xHost, kvp.Value);
                        kvp.Value.resetChanged();
                        nRetCnt++;
                    }
                }
            }
            return nRetCnt;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public int CheckUpdate_Deleted()
        {
            int nRetCnt = 0;

            try
            {
                // An index loop is used because rows are removed while scanning. After RemoveAt, i
                // is decremented so the row that shifted into slot i is checked next: with rows
                // 0..2 and row 1 deleted, row 1 is removed, i drops to 0, and the loop moves on to
                // the former row 2, now at index 1.
                for (int i = 0; i < m_ctrlList.Items.Count; i++)
                {
                    CADMHostFTPXmit.t_FTPXmit_info xInfo = (CADMHostFTPXmit.t_FTPXmit_info)m_ctrlList.Items[i].Tag;
                    if (xInfo.isDeleted() == true)
                    {
                        try
                        {
                            m_ctrlList.Items.RemoveAt(i);
                            i--;
                            nRetCnt++;
                        }
                        catch (Exception e)
                        {
                            string sExcMsg = e.ToString();
                            // Builds an error report from the entry's fields plus the exception
                            // text, and scanning continues with the next row.
                            new ErrorControl("CheckUpdate_Deleted OutputFTPXmitnDirect" + xInfo.nDirect + ", nState"
                                + xInfo.nState.ToString() + ", sAction" + xInfo.sAction + ", sClient"
                                + xInfo.sClient + ", sFilename" + xInfo.sFilename + ", sProgress" + xInfo.sProgress + ", sRate" + xInfo.sRate, sExcMsg);
                        }
                    }
                }

                // Purge is called on every host only when this pass removed at least one row, and
                // only after the removal loop has finished.
                if (nRetCnt > 0)
                {
                    try
                    {
                        foreach (ADMHost xHost in m_xADMServerObjects.m_listHost)
                        {
                            xHost.xFTPXmit.Purge();
                        }
                    }
                    catch (Exception e)
                    {
                        string sExcMsg = e.ToString();
                        new ErrorControl("Purge OutputFTPXmit", sExcMsg);
                    }
                }
            }
            catch (Exception e)
            {
                string sExcMsg = e.ToString();
                new ErrorControl("CheckUpdate_Deleted OutputFTPXmit", sExcMsg);
            }

            return nRetCnt;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public int CheckUpdate_Modified()
        {
            int nRetCnt = 0;
            try
            {
                foreach (GLItem xItem in m_ctrlList.Items)
                {
                    CADMHostFTPXmit.t_FTPXmit_info xInfo = (CADMHostFTPXmit.t_FTPXmit_info)xItem.Tag;
                    // Only changed entries that are not deleted are touched; the deleted ones were
                    // already removed earlier in the same tick.
                    if (xInfo.isChanged() == true && xInfo.isDeleted() == false)
                    {
                        try
                        {
                            // Each cell is compared before it is assigned, so only cells whose
                            // text differs get written.
                            if (xItem.SubItems[2].Text != xInfo.sClient)
                            {
                                xItem.SubItems[2].Text = xInfo.sClient;
                            }
                            if (xItem.SubItems[3].Text != xInfo.sAction)
                            {
                                xItem.SubItems[3].Text = xInfo.sAction;
                            }
                            // The direct icon comes from an exact, case-sensitive match on the
                            // action: "DownLoad" gives image 0 (download_2), "Upload" gives image
                            // 1 (upload_2), and any other value shows no image.
                            switch (xInfo.sAction)
                            {
                                case "DownLoad":
                                    xItem.SubItems[4].ImageIndex = 0;
                                    break;
                                case "Upload":
                                    xItem.SubItems[4].ImageIndex = 1;
                                    break;
                                default:
                                    xItem.SubItems[4].ImageIndex = -1;
                                    break;
                            }
                            if (xItem.SubItems[5].Text != xInfo.sFilename)
                            {
                                xItem.SubItems[5].Text = xInfo.sFilename;
                            }
                            if (xItem.SubItems[6].Text != xInfo.sProgress)
                            {
                                xItem.SubItems[6].Text = xInfo.sProgress;
                            }

                            if (xItem.SubItems[7].Text != xInfo.sRate)
                            {
                                xItem.SubItems[7].Text = xInfo.sRate;
                            }
                            if (xItem.SubItems[8].Text != xInfo.sError)
                            {
                                xItem.SubItems[8].Text = xInfo.sError;
                            }
                        }
                        catch (Exception e)
                        {
                            string sExcMsg = e.ToString();
                            new ErrorControl("CheckUpdate_Modified OutputFTPXmitnDirect" + xInfo.nDirect + ", nState"
                                + xInfo.nState.ToString() + ", sAction" + xInfo.sAction + ", sClient"
                                + xInfo.sClient + ", sFilename" + xInfo.sFilename + ", sProgress" + xInfo.sProgress + ", sRate" + xInfo.sRate, sExcMsg);
                        }
                        // The count and the reset come after the inner catch, so a row whose
                        // update threw is still marked handled and is not retried on every tick.
                        nRetCnt++;
                        xInfo.resetChanged();
                    }
                }

            }
            catch (Exception e)
            {
                string sExcMsg = e.ToString();
                new ErrorControl("CheckUpdate_Modified OutputFTPXmit", sExcMsg);
            }
            return nRetCnt;
        }
        /// <summary>
        /// This source cannot run by thread because it can make exception.
        /// </summary>
        public void CheckUpdate()
        {
            int nRetCnt = 0;
            // Layout is suspended around the three passes, which run in the order deleted,
            // modified, new; the panel is repainted only if at least one row was removed, updated
            // or added.
            SuspendLayout();
            nRetCnt += CheckUpdate_Deleted();
            nRetCnt += CheckUpdate_Modified();
            nRetCnt += CheckUpdate_New();



            ResumeLayout(false);
            if (nRetCnt > 0)
            {
                Refresh();
            }

        }




        #endregion Procedure

        private void OutputFTPXmit_SizeChanged(object sender, EventArgs e)
        {
            // Stretches the last column over whatever width the other columns leave.
            int nColumnIndex = m_ctrlList.Columns.Count;
            int nColumnFixedWidth = -1;

            int nMin = 0;
            int nMax = nColumnIndex - 1;

            // Starts from the client width, subtracts each other column's width, and takes off 1
            // px more per column for its border line.
            nColumnFixedWidth = ClientSize.Width;
            for (int i = nMin; i < nMax; i++)
            {
                nColumnFixedWidth -= (int)m_ctrlList.Columns[i].Width;
                nColumnFixedWidth--; // for one bord line width
            }
            // With no columns, nMax is -1, the loop does not run, and no width is set.
            if (nMax >= 0)
            {
                // With the designer widths, the first eight columns take 695 + 8 = 703 px. At the
                // initial 764 px width this leaves 61, which is below 152, so the last column
                // falls back to 150. At 1000 px it leaves 297, and the column gets 297 plus the
                // scrollbar width.
                if (nColumnFixedWidth >= 152)
                {
                    // Subtracting the negated scrollbar width adds that width to the remaining
                    // space.
                    m_ctrlList.Columns[nMax].Width = nColumnFixedWidth - (-SystemInformation.VerticalScrollBarWidth);
                }
                else
                {
                    m_ctrlList.Columns[nMax].Width = 150;
                }
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the timer and image list created in
            // InitializeComponent, so disposing it disposes both.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer에서 생성한 코드입니다. 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GLColumn glColumn1 = new GLColumn();
            GLColumn glColumn2 = new GLColumn();
            GLColumn glColumn3 = new GLColumn();
            GLColumn glColumn4 = new GLColumn();
            GLColumn glColumn5 = new GLColumn();
            GLColumn glColumn6 = new GLColumn();
            GLColumn glColumn7 = new GLColumn();
            GLColumn glColumn8 = new GLColumn();
            GLColumn glColumn9 = new GLColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputFTPXmit));
            this.m_ctrlList = new GlacialComponents.Controls.GlacialList();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // m_ctrlList
            // 
            this.m_ctrlList.AllowColumnResize = true;
            this.m_ctrlList.AllowMultiselect = false;
            this.m_ctrlList.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_ctrlList.AlternatingColors = true;
            this.m_ctrlList.AutoHeight = true;
            this.m_ctrlList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_ctrlList.BackgroundStretchToFit = true;
            glColumn1.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn1.CheckBoxes = false;
            glColumn1.ImageIndex = -1;
            glColumn1.Name = "State";
            glColumn1.NumericSort = false;
            glColumn1.Text = "Status";
            glColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn1.Width = 16;
            glColumn2.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn2.CheckBoxes = false;
            glColumn2.ImageIndex = -1;
            glColumn2.Name = "Server";
            glColumn2.NumericSort = false;
            glColumn2.Text = "Server";
            glColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn2.Width = 80;
            glColumn3.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn3.CheckBoxes = false;
            glColumn3.ImageIndex = -1;
            glColumn3.Name = "Client";
            glColumn3.NumericSort = false;
            glColumn3.Text = "Client";
            glColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn3.Width = 120;
            glColumn4.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn4.CheckBoxes = false;
            glColumn4.ImageIndex = -1;
            glColumn4.Name = "Action";
            glColumn4.NumericSort = false;
            glColumn4.Text = "Action";
            glColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn4.Width = 80;
            glColumn5.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn5.CheckBoxes = false;
            glColumn5.ImageIndex = -1;
            glColumn5.Name = "Direct";
            glColumn5.NumericSort = false;
            glColumn5.Text = "Direct";
            glColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn5.Width = 24;
            glColumn6.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn6.CheckBoxes = false;
            glColumn6.ImageIndex = -1;
            glColumn6.Name = "Filename";
            glColumn6.NumericSort = false;
            glColumn6.Text = "Filename";
            glColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn6.Width = 150;
            glColumn7.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn7.CheckBoxes = false;
            glColumn7.ImageIndex = -1;
            glColumn7.Name = "Progress";
            glColumn7.NumericSort = false;
            glColumn7.Text = "Progress";
            glColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn7.Width = 150;
            glColumn8.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn8.CheckBoxes = false;
            glColumn8.ImageIndex = -1;
            glColumn8.Name = "Rate";
            glColumn8.NumericSort = false;
            glColumn8.Text = "Rate";
            glColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn8.Width = 75;
            glColumn9.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            glColumn9.CheckBoxes = false;
            glColumn9.ImageIndex = -1;
            glColumn9.Name = "Error";
            glColumn9.NumericSort = false;
            glColumn9.Text = "Error";
            glColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            glColumn9.Width = 150;
            this.m_ctrlList.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            glColumn1,
            glColumn2,
            glColumn3,
            glColumn4,
            glColumn5,
            glColumn6,
            glColumn7,
            glColumn8,
            glColumn9});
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
            this.m_ctrlList.ImageList = imageList;
            this.m_ctrlList.ItemHeight = 19;
            this.m_ctrlList.ItemWordWrap = false;
            this.m_ctrlList.Location = new System.Drawing.Point(0, 0);
            this.m_ctrlList.Name = "m_ctrlList";
            this.m_ctrlList.Selectable = true;
            this.m_ctrlList.SelectedTextColor = System.Drawing.Color.White;
            this.m_ctrlList.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_ctrlList.ShowBorder = true;
            this.m_ctrlList.ShowFocusRect = false;
            this.m_ctrlList.Size = new System.Drawing.Size(764, 302);
            this.m_ctrlList.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
            this.m_ctrlList.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_ctrlList.TabIndex = 0;
            this.m_ctrlList.Text = "glacialList1";
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "download_2.bmp");
            this.imageList.Images.SetKeyName(1, "upload_2.bmp");
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // OutputFTPXmit
            // 
            this.ClientSize = new System.Drawing.Size(764, 302);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.m_ctrlList);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OutputFTPXmit";
            this.Text = "Communication";
            this.Load += new System.EventHandler(this.OutputFTPXmit_Load);
            this.SizeChanged += new System.EventHandler(this.OutputFTPXmit_SizeChanged);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion Component Designer generated code

    }
}
