using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ADM.ServerObjects;
using GlacialComponents.Controls;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    public partial class DocScheduleTask : DockContent
    {
        public ADMHost m_xADMHost;
        public CADMHostSchedule m_xScheduleInfo;

        public DocScheduleTask(string strTitle, ADMHost xADMHost, CADMHostSchedule xScheduleInfo)
        {
            m_xADMHost = xADMHost;
            m_xScheduleInfo = xScheduleInfo;
            InitializeComponent();
            this.Text = strTitle;
        }

        /// <summary>
        /// Codes not listed here, such as 4 or any negative value, map to an empty string.
        /// </summary>
        private static string GetStateText(int nState)
        {
            switch (nState)
            {
                case 0:
                    return "Wait";
                case 1:
                    return "Runing";
                case 2:
                    return "Finish";
                case 3:
                    return "Expired";
                case 5:
                    return "Pending";
                case 6:
                    return "Execute";
            }
            return "";
        }

        public void AddNewOne(CADMHostSchedule.t_schedule_info SCHEDULE)
        {
            GLItem item = new GLItem();
            GLSubItem[] subItems = new GLSubItem[7];

            subItems[0] = new GLSubItem();
            subItems[0].ImageIndex = 0;
            string strState = GetStateText(SCHEDULE.nState);
            if (strState != "")
                subItems[0].Text = strState;

            subItems[1] = new GLSubItem();
            subItems[1].ImageIndex = -1;
            subItems[1].Text = SCHEDULE.strDescription;

            subItems[2] = new GLSubItem();
            subItems[2].ImageIndex = -1;
            subItems[2].Text = SCHEDULE.strAction;

            subItems[3] = new GLSubItem();
            subItems[3].ImageIndex = -1;
            subItems[3].Text = SCHEDULE.strSchedule;

            subItems[4] = new GLSubItem();
            subItems[4].ImageIndex = -1;
            subItems[4].Text = SCHEDULE.strNextTime;

            subItems[5] = new GLSubItem();
            subItems[5].ImageIndex = -1;
            subItems[5].Text = SCHEDULE.strLastTime;

            subItems[6] = new GLSubItem();
            subItems[6].ImageIndex = -1;
            // Column 6 holds the schedule ID as text, and the designer gives it a width of 0.
            // DoAct reads the ID back from this column, and so does the Edit handler, which parses
            // it with ulong.Parse.
            subItems[6].Text = SCHEDULE.nScheduleID.ToString();

            item.SubItems.AddRange(subItems);
            // The update passes cast Tag back to t_schedule_info, so every row must carry one.
            item.Tag = SCHEDULE;
            m_listctrlSchedule.Items.Add(item);
            // Clearing the flag keeps the next CheckUpdate_New pass from adding this entry again.
            SCHEDULE.resetChanged();
        }

        public void RefreshData()
        {
            ADMConsole mainForm = (ADMConsole)Application.OpenForms["ADMConsole"];
            // The list is cleared even when the main form is not open, in which case it stays
            // empty.
            m_listctrlSchedule.Items.Clear();
            if (mainForm != null)
            {
                SuspendLayout();
                foreach (KeyValuePair<ulong, CADMHostSchedule.t_schedule_info> pair in m_xADMHost.xSchedule.SCHEDULES)
                {
                    AddNewOne(pair.Value);
                }
                ResumeLayout(false);
                this.Refresh();
            }
        }

        private void stContextMenuStripNew_Click(object sender, EventArgs e)
        {
            DlgSchedule dlg = new DlgSchedule("Schedule", m_xADMHost);
            dlg.StartPosition = FormStartPosition.CenterParent;
            dlg.ShowDialog();
            // The re-query is sent however the dialog closed, and the timer shows the result.
            m_xADMHost.xSchedule.Send_QueryAllSchedule();
        }

        private void DoAct(string Act)
        {
            List<string> checkedIds = new List<string>();
            int nCount = m_listctrlSchedule.Items.Count;
            // With nothing selected no action is sent, even if some rows are checked.
            if (m_listctrlSchedule.SelectedItems.Count == 0)
                return;

            for (int i = 0; i < nCount; i++)
            {
                if (m_listctrlSchedule.Items[i].SubItems[6].Checked)
                    checkedIds.Add(m_listctrlSchedule.Items[i].SubItems[6].Text);
            }

            string strSelectedId = ((GLItem)m_listctrlSchedule.Items.SelectedItems[0]).SubItems[6].Text;
            // Only two or more checked rows switch to the batch call. A single checked row is
            // ignored and the selected row is used instead.
            if (checkedIds.Count > 1)
            {
                m_xADMHost.xSchedule.DoRequestSelectedTaskAct(m_xADMHost, Act, checkedIds);
                return;
            }
            m_xADMHost.xSchedule.DoRequestSelectedTaskAct(m_xADMHost, Act, strSelectedId);
        }

        private void stContextMenuStripPend_Click(object sender, EventArgs e)
        {
            DoAct("Schedule Pending");
        }

        private void stContextMenuStripResume_Click(object sender, EventArgs e)
        {
            DoAct("Schedule Resume");
        }

        private void stContextMenuStripDelete_Click(object sender, EventArgs e)
        {
            DoAct("Schedule Delete");
        }

        private void stContextMenuStripExecute_Click(object sender, EventArgs e)
        {
            DoAct("Schedule Execute");
        }

        private void stContextMenuStripRefresh_Click(object sender, EventArgs e)
        {
            m_xADMHost.xSchedule.Send_QueryAllSchedule();
            // This applies whatever has changed so far. Anything that arrives later is picked up
            // by the next timer tick.
            CheckUpdate();
        }

        public int CheckUpdate_New()
        {
            int nCount = 0;
            foreach (KeyValuePair<ulong, CADMHostSchedule.t_schedule_info> pair in m_xScheduleInfo.SCHEDULES)
            {
                if (pair.Value.isChanged() && !pair.Value.isDeleted())
                {
                    AddNewOne(pair.Value);
                    pair.Value.resetChanged();
                    nCount++;
                }
            }
            return nCount;
        }

        public int CheckUpdate_Deleted()
        {
            int nCount = 0;
            try
            {
                for (int i = 0; i < m_listctrlSchedule.Items.Count; i++)
                {
                    // Deleted rows are removed from the list here. Before a removal the Tag is
                    // cast back to the schedule info that AddNewOne stored on the row.
                    CADMHostSchedule.t_schedule_info info = (CADMHostSchedule.t_schedule_info)m_listctrlSchedule.Items[i].Tag;
                    if (info.isDeleted())
                    {
                        try
                        {
                            // After RemoveAt the next row slides into slot i, and i-- makes the
                            // loop look at that slot again. Without it, every row right after a
                            // removed one would be skipped until the next tick.
                            m_listctrlSchedule.Items.RemoveAt(i);
                            i--;
                            nCount++;
                        }
                        catch (Exception ex)
                        {
                            string strError = ex.ToString();
                            new ErrorControl("CheckUpdate_Deleted DocScheduleTaskm_Description" + info.m_Description + ", m_ParamFilename" + info.m_ParamFilename + ", nScheduleID" + info.nScheduleID.ToString() + ", nState" + info.nState.ToString(), strError);
                        }
                    }
                }

                try
                {
                    // Purge runs only when this pass removed at least one row, and only after all
                    // such rows are gone from the list.
                    if (nCount > 0)
                        m_xADMHost.xSchedule.Purge();
                }
                catch (Exception ex)
                {
                    string strError = ex.ToString();
                    new ErrorControl("Purge DocScheduleTask", strError);
                }
            }
            catch (Exception ex)
            {
                string strError = ex.ToString();
                new ErrorControl("CheckUpdate_Deleted DocScheduleTask", strError);
            }
            return nCount;
        }

        public int CheckUpdate_Modified()
        {
            int nCount = 0;
            try
            {
                foreach (GLItem item in m_listctrlSchedule.Items)
                {
                    CADMHostSchedule.t_schedule_info info = (CADMHostSchedule.t_schedule_info)item.Tag;
                    if (info.isChanged() && !info.isDeleted())
                    {
                        try
                        {
                            string strState = GetStateText(info.nState);

                            // Each cell is compared before it is written, so unchanged text is
                            // left alone. An unknown state writes an empty string here, while
                            // AddNewOne leaves the cell unset.
                            if (item.SubItems[0].Text != strState)
                                item.SubItems[0].Text = strState;
                            if (item.SubItems[1].Text != info.strDescription)
                                item.SubItems[1].Text = info.strDescription;
                            if (item.SubItems[2].Text != info.strAction)
                                item.SubItems[2].Text = info.strAction;
                            if (item.SubItems[3].Text != info.strSchedule)
                                item.SubItems[3].Text = info.strSchedule;
                            if (item.SubItems[4].Text != info.strNextTime)
                                item.SubItems[4].Text = info.strNextTime;
                            if (item.SubItems[5].Text != info.strLastTime)
                                item.SubItems[5].Text = info.strLastTime;
                            if (item.SubItems[6].Text != info.nScheduleID.ToString())
                                item.SubItems[6].Text = info.nScheduleID.ToString();
                        }
                        catch (Exception ex)
                        {
                            string strError = ex.ToString();
                            new ErrorControl("CheckUpdate_Modified DocScheduleTaskm_Description" + info.m_Description + ", m_ParamFilename" + info.m_ParamFilename + ", nScheduleID" + info.nScheduleID.ToString() + ", nState" + info.nState.ToString(), strError);
                        }
                        // The count and the flag reset sit outside the inner try. A row that fails
                        // to update still counts and is cleared, so it is not retried on every
                        // tick.
                        nCount++;
                        info.resetChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                string strError = ex.ToString();
                new ErrorControl("CheckUpdate_Modified DocScheduleTask", strError);
            }
            return nCount;
        }

        /// <summary>
        /// The order matters. CheckUpdate_New adds every changed, undeleted entry.
        /// CheckUpdate_Modified must therefore run first and clear the changed flag on entries that
        /// already have a row, or those entries would be added a second time. Deleted rows are
        /// removed first so the later passes never touch them.
        /// </summary>
        public void CheckUpdate()
        {
            int nCount = 0;
            nCount += CheckUpdate_Deleted();
            nCount += CheckUpdate_Modified();
            nCount += CheckUpdate_New();
            if (nCount > 0)
                this.Refresh();
        }

        private void DocScheduleTask_FormClosed(object sender, FormClosedEventArgs e)
        {
            ADMConsole mainForm = (ADMConsole)Application.OpenForms["ADMConsole"];
            for (int i = 0; i < mainForm.m_listDocScheduleTask.Count; i++)
            {
                // The window is compared by reference, and only the first match is removed.
                if ((object)mainForm.m_listDocScheduleTask[i] == (object)this)
                {
                    mainForm.m_listDocScheduleTask.RemoveAt(i);
                    return;
                }
            }
        }

        private void DocScheduleTask_Load(object sender, EventArgs e)
        {
            RefreshData();
            // The timer starts only after the initial fill, so the first tick compares against a
            // full list and then polls every 500 ms.
            timerRefresh.Interval = 500;
            timerRefresh.Enabled = true;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            CheckUpdate();
        }

        private void stContextMenuStripEdit_Click(object sender, EventArgs e)
        {
            if (m_listctrlSchedule.SelectedItems.Count == 0)
                return;

            // The ID is read before DoAct and the dialogs run, so it refers to the row that was
            // focused when the menu was used.
            string strScheduleId = m_listctrlSchedule.FocusedItem.SubItems[6].Text;
            DoAct("ScheduleInfo");
            m_xADMHost.xSchedule.EDITSCHEDULEEVENT = 0;

            DlgWaitEditSchedule dlgWait = new DlgWaitEditSchedule("", m_xADMHost);
            dlgWait.StartPosition = FormStartPosition.CenterParent;
            // The edit dialog opens only when the wait dialog returns OK, but the list is
            // re-queried either way.
            if (dlgWait.ShowDialog() == DialogResult.OK)
            {
                DlgSchedule dlg = new DlgSchedule("Schedule Edit", m_xADMHost, ulong.Parse(strScheduleId));
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ShowDialog();
            }
            m_xADMHost.xSchedule.Send_QueryAllSchedule();
        }

        private void DocScheduleTask_SizeChanged(object sender, EventArgs e)
        {
        }

        private void stContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
        }
    }
}
