/*
 * Runs the filtered, paged log queries behind the log window's tabs: group, device, template,
 * image, component and schedule searches, plus Next and Last paging for the logon, group and
 * device lists. A search handler builds a row query and a matching count query, stores both in
 * fields, and sends them with page 1 and a page size of 50 through m_xADMHost.xHostLog. A
 * DlgWaiting dialog blocks until data arrives, then the rows in xHostLog.m_listLog are copied into
 * the tab's list and the buffer is cleared. The paging handlers replay the stored commands with a
 * new page number. Double-clicking a row opens a detail list of device log entries for that row's
 * event ID.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace ADMConsole
{
    public partial class DocLog : MyUILib.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Doubles each single quote so that user text placed between the quotes of a SQL literal
        /// stays one literal, e.g. O'Neil becomes O''Neil. A null input is returned as null, and
        /// string.Format later renders it as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Starts a new group log search. It resets the list and paging state, builds the query
        /// pair and fetches page 1. The stored m_GroupSqlCmd and m_GroupCountSqlCmd are what
        /// btnGroup_Next_Click and btnGroup_Last_Click replay, so this handler must run before
        /// paging.
        /// </summary>
        private void btnGroup_Click(object sender, EventArgs e)
        {
            // Old rows are removed before the request, so if the wait dialog does not return OK
            // the list stays empty.
            m_listGroupLog.Items.Clear();

            int nResultCount = 0;

            // All paging and report buttons start disabled. Only a successful fetch turns Next or
            // Report back on, and Last stays off on page 1.
            btnGroup_Last.Enabled = false;
            btnGroup_Next.Enabled = false;
            btnGroup_Report.Enabled = false;

            // A new search always restarts at page 1. The paging handlers move from this value.
            m_nGroupNowPage = 1;

            // An empty group name leaves out the GroupName condition, so every group in the date
            // range matches. The date bounds are inclusive on both ends.
            if (txGroupName.TextLength > 0)
            {
                // The count query uses the same WHERE clause as the row query, so the total it
                // reports (m_nMaxRow) describes the same result set that is being paged.
                m_GroupCountSqlCmd = string.Format("select count(*) from grouplog "
                        + "where grouplog.Date>=date('{0}') and grouplog.Date<=date('{1}') "
                        + "and grouplog.GroupName='{2}' order by rowid desc",
                        dateGroupLogOld.Text, dateGroupLogNow.Text, EscapeSqlText(txGroupName.Text));

                m_GroupSqlCmd = string.Format("select * from grouplog "
                        + "where grouplog.Date>=date('{0}') and grouplog.Date<=date('{1}') "
                        + "and grouplog.GroupName='{2}' order by rowid desc",
                        dateGroupLogOld.Text, dateGroupLogNow.Text, EscapeSqlText(txGroupName.Text));
            }
            else
            {
                m_GroupCountSqlCmd = string.Format("select count(*) from grouplog "
                        + "where grouplog.Date>=date('{0}') and grouplog.Date<=date('{1}') order by rowid desc",
                        dateGroupLogOld.Text, dateGroupLogNow.Text);

                m_GroupSqlCmd = string.Format("select * from grouplog "
                        + "where grouplog.Date>=date('{0}') and grouplog.Date<=date('{1}') order by rowid desc",
                        dateGroupLogOld.Text, dateGroupLogNow.Text);
            }

            // Sends both statements with page number 1 and page size 50. The rows and the total
            // are read back from xHostLog after the dialog closes.
            m_xADMHost.xHostLog.SendSelect(m_GroupSqlCmd, m_GroupCountSqlCmd, m_nGroupNowPage, 50);

            // ShowDialog blocks until the dialog closes. Only a DialogResult of OK is treated as
            // data having arrived; any other result skips the list fill and the button updates.
            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nGroupMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                // More than 50 matching rows means at least a second page exists, so Next is
                // enabled. Exactly 50 rows fits on one page and leaves Next off.
                if (m_nGroupMaxRow > 50)
                {
                    btnGroup_Last.Enabled = false;
                    btnGroup_Next.Enabled = true;
                }

                // Each received entry becomes one list row, and nResultCount counts the rows on
                // this page.
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewGroupOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                // m_listLog is one buffer on xHostLog shared by every tab and by showLogList.
                // Clearing it here keeps these rows from showing up in the next query's results.
                m_xADMHost.xHostLog.m_listLog.Clear();

                // Report is only offered when the page actually holds rows.
                if (nResultCount > 0)
                {
                    btnGroup_Report.Enabled = true;
                }

                // Turns the page-local count into the index of the last row shown. For example, on
                // page 3 with 20 rows this gives 2*50+20 = 120.
                nResultCount = (m_nGroupNowPage - 1) * 50 + nResultCount;
                // The label reads "first - last of total". On page 1 with 20 rows it shows "1 - 20
                // of N". With no rows on page 1 the start term drops the +1 and it shows "0 - 0 of
                // 0".
                GroupSum.Text = string.Format("{0} - {1} of {2}", ((m_nGroupNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
            }

            // Called whether or not the fetch succeeded.
            RefreshData();
        }

        /// <summary>
        /// Starts a new device log search, using the same flow as the group search. The filter is
        /// chosen by the radio buttons: a typed MAC, or a device name resolved to a MAC.
        /// </summary>
        private void btnDevice_Click(object sender, EventArgs e)
        {
            m_listDeviceLog.Items.Clear();

            int nResultCount = 0;

            btnDevice_Last.Enabled = false;
            btnDevice_Next.Enabled = false;
            btnDevice_Report.Enabled = false;

            m_nDeviceNowPage = 1;

            // strDeviceMAC holds an optional "and devicelog.DeviceID=..." clause. strDeviceSQLCnd
            // is never set in this method, so its slot in the statement is always empty.
            string strDeviceMAC = "";
            string strDeviceSQLCnd = "";

            // With the MAC option checked, the text box value is matched directly against
            // DeviceID. If the box is empty, no device filter is added.
            if (radbtn_Device.Checked == true)
            {
                if (txDeviceMAC.TextLength > 0)
                {
                    strDeviceMAC = string.Format("and devicelog.DeviceID='{0}' ", EscapeSqlText(txDeviceMAC.Text));
                }
            }
            else
            {
                if (radbtn_DeviceName.Checked == true)
                {
                    if (txDeviceName.TextLength > 0)
                    {
                        // With the name option checked, the name is first turned into a MAC
                        // through xClients.GetMacByDeviceName, and that result is matched against
                        // DeviceID. If the lookup yields null, the clause becomes DeviceID=''.
                        strDeviceMAC = string.Format("and devicelog.DeviceID='{0}' ", EscapeSqlText(m_xADMHost.xClients.GetMacByDeviceName(txDeviceName.Text)));
                    }
                }
            }


            // Both statements take the same two optional fragments, so the count always matches
            // the row query's filter.
            m_DeviceCountSqlCmd = string.Format("select count(*) from devicelog "
                    + "where devicelog.Date>=date('{0}') and devicelog.Date<=date('{1}') "
                    + "{2} {3} order by rowid desc",
                    dateDeviceLogOld.Text, dateDeviceLogNow.Text, strDeviceMAC, strDeviceSQLCnd);

            m_DeviceSqlCmd = string.Format("select * from devicelog "
                    + "where devicelog.Date>=date('{0}') and devicelog.Date<=date('{1}') "
                    + "{2} {3} order by rowid desc",
                    dateDeviceLogOld.Text, dateDeviceLogNow.Text, strDeviceMAC, strDeviceSQLCnd);

            // The stored m_DeviceSqlCmd and m_DeviceCountSqlCmd are later replayed by
            // btnDevice_Next_Click and btnDevice_Last_Click.
            m_xADMHost.xHostLog.SendSelect(m_DeviceSqlCmd, m_DeviceCountSqlCmd, m_nDeviceNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nDeviceMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                // As in the group search, Next is enabled only when the total exceeds one 50-row
                // page.
                if (m_nDeviceMaxRow > 50)
                {
                    btnDevice_Last.Enabled = false;
                    btnDevice_Next.Enabled = true;
                }

                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewDeviceOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (nResultCount > 0)
                {
                    btnDevice_Report.Enabled = true;
                }

                nResultCount = (m_nDeviceNowPage - 1) * 50 + nResultCount;
                // Same label arithmetic as the group tab, e.g. page 1 with 35 rows shows "1 - 35
                // of 35".
                this.DeviceSum.Text = string.Format("{0} - {1} of {2}", ((m_nDeviceNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
            }
            
            RefreshData();
        }

        /// <summary>
        /// Searches filelog rows of file type 0, with an optional exact FileName match and an
        /// inclusive date range. It pages and fills its list like the other search handlers.
        /// </summary>
        private void btnTemplate_Click(object sender, EventArgs e)
        {
            m_listTemplateLog.Items.Clear();

            int nResultCount = 0;

            btnTemplate_Last.Enabled = false;
            btnTemplate_Next.Enabled = false;
            btnTemplate_Report.Enabled = false;

            m_nTemplateNowPage = 1;
            
            string strTemplateCnd = "";
            if (txTemplateName.TextLength > 0)
            {
                strTemplateCnd = string.Format("and filelog.FileName='{0}' ", EscapeSqlText(txTemplateName.Text));
            }

            // filetype is placed into the statement unquoted, as a number. The image and component
            // searches use the same filelog table with 1 and 2, so this value is what separates
            // the three tabs.
            string strFileType = "0";

            m_TemplateCountSqlCmd = string.Format("select count(*) from filelog "
                    + "where filelog.filetype={0} and filelog.Date>=date('{1}') and filelog.Date<=date('{2}') "
                    + "{3} order by rowid desc",
                    strFileType, dateTemplateLogOld.Text, dateTemplateLogNow.Text, strTemplateCnd);

            m_TemplateSqlCmd = string.Format("select * from filelog "
                    + "where filelog.filetype={0} and filelog.Date>=date('{1}') and filelog.Date<=date('{2}') "
                    + "{3} order by rowid desc",
                    strFileType, dateTemplateLogOld.Text, dateTemplateLogNow.Text, strTemplateCnd);

            // The stored template commands are what any later paging of this tab would need, so
            // they are kept in fields rather than locals.
            m_xADMHost.xHostLog.SendSelect(m_TemplateSqlCmd, m_TemplateCountSqlCmd, m_nTemplateNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nTemplateMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                if (m_nTemplateMaxRow > 50)
                {
                    btnTemplate_Last.Enabled = false;
                    btnTemplate_Next.Enabled = true;
                }

                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewTemplateOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (nResultCount > 0)
                {
                    btnTemplate_Report.Enabled = true;
                }

                nResultCount = (m_nTemplateNowPage - 1) * 50 + nResultCount;
                this.TemplateSum.Text = string.Format("{0} - {1} of {2}", ((m_nTemplateNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
            }
            RefreshData();
        }

        /// <summary>
        /// Searches filelog rows of file type 1, with an optional exact FileName match, and fills
        /// m_listImageLog.
        /// </summary>
        private void btnImage_Click(object sender, EventArgs e)
        {
            m_listImageLog.Items.Clear();

            int nResultCount = 0;

            btnImage_Last.Enabled = false;
            btnImage_Next.Enabled = false;
            // This tab's report button is btnFirmware_Report. It is disabled here and re-enabled
            // below when the page has rows.
            btnFirmware_Report.Enabled = false;

            m_nImageNowPage = 1;

            string strImageCnd = "";
            if (txImageName.TextLength > 0)
            {
                strImageCnd = string.Format("and filelog.FileName='{0}' ", EscapeSqlText(txImageName.Text));
            }

            // Type 1 separates image rows from the template (0) and component (2) rows in the same
            // table.
            string strFileType = "1";

            m_ImageCountSqlCmd = string.Format("select count(*) from filelog "
                    + "where filelog.filetype={0} and filelog.Date>=date('{1}') and filelog.Date<=date('{2}') "
                    + "{3} order by rowid desc",
                    strFileType, dateImageLogOld.Text, dateImageLogNow.Text, strImageCnd);

            m_ImageSqlCmd = string.Format("select * from filelog "
                    + "where filelog.filetype={0} and filelog.Date>=date('{1}') and filelog.Date<=date('{2}') "
                    + "{3} order by rowid desc",
                    strFileType, dateImageLogOld.Text, dateImageLogNow.Text, strImageCnd);

            m_xADMHost.xHostLog.SendSelect(m_ImageSqlCmd, m_ImageCountSqlCmd, m_nImageNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nImageMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                if (m_nImageMaxRow > 50)
                {
                    btnImage_Last.Enabled = false;
                    btnImage_Next.Enabled = true;
                }

                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewImageOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (nResultCount > 0)
                {
                    btnFirmware_Report.Enabled = true;
                }

                nResultCount = (m_nImageNowPage - 1) * 50 + nResultCount;
                this.ImageSum.Text = string.Format("{0} - {1} of {2}", ((m_nImageNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
            }
            RefreshData();
        }

        /// <summary>
        /// Searches filelog rows of file type 2, with an optional exact FileName match, and fills
        /// m_listComponentLog.
        /// </summary>
        private void btnComponent_Click(object sender, EventArgs e)
        {
            m_listComponentLog.Items.Clear();

            int nResultCount = 0;

            btnComponent_Last.Enabled = false;
            btnComponent_Next.Enabled = false;
            btnComponent_Report.Enabled = false;

            m_nComponentNowPage = 1;

            string strComponentCnd = "";
            if (txComponentName.TextLength > 0)
            {
                strComponentCnd = string.Format("and filelog.FileName='{0}' ", EscapeSqlText(txComponentName.Text));
            }

            // Type 2 marks component rows in the filelog table shared with the template and image
            // searches.
            string strFileType = "2";

            m_ComponentCountSqlCmd = string.Format("select count(*) from filelog "
                    + "where filelog.filetype={0} and filelog.Date>=date('{1}') and filelog.Date<=date('{2}') "
                    + "{3} order by rowid desc",
                    strFileType, dateComponentLogOld.Text, dateComponentLogNow.Text, strComponentCnd);

            m_ComponentSqlCmd = string.Format("select * from filelog "
                    + "where filelog.filetype={0} and filelog.Date>=date('{1}') and filelog.Date<=date('{2}') "
                    + "{3} order by rowid desc",
                    strFileType, dateComponentLogOld.Text, dateComponentLogNow.Text, strComponentCnd);

            m_xADMHost.xHostLog.SendSelect(m_ComponentSqlCmd, m_ComponentCountSqlCmd, m_nComponentNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nComponentMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                if (m_nComponentMaxRow > 50)
                {
                    btnComponent_Last.Enabled = false;
                    btnComponent_Next.Enabled = true;
                }

                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewComponentOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (nResultCount > 0)
                {
                    btnComponent_Report.Enabled = true;
                }

                nResultCount = (m_nComponentNowPage - 1) * 50 + nResultCount;
                this.ComponentSum.Text = string.Format("{0} - {1} of {2}", ((m_nComponentNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
            }
            RefreshData();

        }

        /// <summary>
        /// Searches Schedulelog by date range only. No name filter is offered, so this tab's rows
        /// depend only on the two date pickers.
        /// </summary>
        private void btnSchedule_Click(object sender, EventArgs e)
        {
            m_listScheduleLog.Items.Clear();

            int nResultCount = 0;

            btnSchedule_Last.Enabled = false;
            btnSchedule_Next.Enabled = false;
            btnSchedule_Report.Enabled = false;

            m_nScheduleNowPage = 1;

            // The {2} slot is filled with an empty string, which keeps the statement in the same
            // shape as the other tabs without adding a condition.
            m_ScheduleCountSqlCmd = string.Format("select count(*) from Schedulelog "
                    + "where Schedulelog.Date>=date('{0}') and Schedulelog.Date<=date('{1}') "
                    + "{2} order by rowid desc",
                    dateScheduleLogOld.Text, dateScheduleLogNow.Text, "");

            m_ScheduleSqlCmd = string.Format("select * from Schedulelog "
                    + "where Schedulelog.Date>=date('{0}') and Schedulelog.Date<=date('{1}') "
                    + "{2} order by rowid desc",
                    dateScheduleLogOld.Text, dateScheduleLogNow.Text, "");

            m_xADMHost.xHostLog.SendSelect(m_ScheduleSqlCmd, m_ScheduleCountSqlCmd, m_nScheduleNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nScheduleMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                if (m_nScheduleMaxRow > 50)
                {
                    btnSchedule_Last.Enabled = false;
                    btnSchedule_Next.Enabled = true;
                }

                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewScheduleOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (nResultCount > 0)
                {
                    btnSchedule_Report.Enabled = true;
                }

                nResultCount = (m_nScheduleNowPage - 1) * 50 + nResultCount;
                this.ScheduleSum.Text = string.Format("{0} - {1} of {2}", ((m_nScheduleNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
            }
            RefreshData();

        }

        /// <summary>
        /// Shows every devicelog entry recorded under one event ID in a CDialogLogList. This is not
        /// paged: the single-argument SendSelect is used, with no count query or page size.
        /// </summary>
        public void showLogList(string sEventID)
        {

            long nEventID;
            // The event ID text comes from a list cell. If it is not a whole number it is rejected
            // with no message, and nothing is sent. Parsing with the invariant culture keeps the
            // result the same under any regional setting.
            if (!long.TryParse(sEventID, NumberStyles.Integer, CultureInfo.InvariantCulture, out nEventID))
            {
                return;
            }

            // Only the formatted long reaches the statement, so the cell's original text never
            // becomes part of the SQL.
            string strSelSqlCmd = " select * from devicelog where eventid=" + nEventID.ToString(CultureInfo.InvariantCulture) + " order by rowid desc;";


            m_xADMHost.xHostLog.SendSelect(strSelSqlCmd);

            // The same wait-then-check-OK pattern as the searches. On any other result the detail
            // dialog is not shown.
            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();
            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                // The detail dialog is given xHostLog itself, where the received rows sit. Unlike
                // the search handlers, this method does not clear m_listLog afterwards.
                CDialogLogList moreLogList = new CDialogLogList(m_xADMHost.xHostLog);
                moreLogList.ShowDialog();
                if (moreLogList.DialogResult == DialogResult.OK)
                {
                }
            }
        }
        /// <summary>
        /// Opens the event detail list for the double-clicked group row. Sub-item 1's text is the
        /// event ID, and sub-item 2's Tag is the value passed to checkDetal.
        /// </summary>
        private void m_listGroupLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int nItems = m_listLogonLog.Items.Count;

            // A double-click on empty space leaves nothing selected, so the method returns before
            // indexing SelectedItems[0].
            if (m_listGroupLog.SelectedItems.Count == 0)
            {
                return;
            }

            // int.Parse throws if the Tag's text is not an integer. The detail list opens only
            // when checkDetal returns true for that value.
            if (!checkDetal(int.Parse(((GLItem)m_listGroupLog.Items.SelectedItems[0]).SubItems[2].Tag.ToString())))
            {
                return;
            }

            // The event ID goes to showLogList as text, and showLogList does its own numeric
            // check.
            string sEventID = ((GLItem)m_listGroupLog.Items.SelectedItems[0]).SubItems[1].Text;
            showLogList(sEventID);
        }

        /// <summary>
        /// Same detail flow as the group list, reading the event ID and check value from the
        /// selected template row.
        /// </summary>
        private void m_listTemplateLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int nItems = m_listTemplateLog.Items.Count;

            if (m_listTemplateLog.SelectedItems.Count == 0)
            {
                return;
            }

            if (!checkDetal(int.Parse(((GLItem)m_listTemplateLog.Items.SelectedItems[0]).SubItems[2].Tag.ToString())))
            {
                return;
            }

            string sEventID = ((GLItem)m_listTemplateLog.Items.SelectedItems[0]).SubItems[1].Text;
            showLogList(sEventID);
        }

        /// <summary>
        /// Same detail flow, for the selected image row.
        /// </summary>
        private void m_listImageLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int nItems = m_listImageLog.Items.Count;

            if (m_listImageLog.SelectedItems.Count == 0)
            {
                return;
            }

            if (!checkDetal(int.Parse(((GLItem)m_listImageLog.Items.SelectedItems[0]).SubItems[2].Tag.ToString())))
            {
                return;
            }

            string sEventID = ((GLItem)m_listImageLog.Items.SelectedItems[0]).SubItems[1].Text;
            showLogList(sEventID);
        }

        /// <summary>
        /// Same detail flow, for the selected component row.
        /// </summary>
        private void m_listComponentLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int nItems = m_listComponentLog.Items.Count;

            if (m_listComponentLog.SelectedItems.Count == 0)
            {
                return;
            }

            if (!checkDetal(int.Parse(((GLItem)m_listComponentLog.Items.SelectedItems[0]).SubItems[2].Tag.ToString())))
            {
                return;
            }

            string sEventID = ((GLItem)m_listComponentLog.Items.SelectedItems[0]).SubItems[1].Text;
            showLogList(sEventID);
        }

        /// <summary>
        /// Same detail flow, for the selected schedule row.
        /// </summary>
        private void m_listScheduleLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int nItems = m_listScheduleLog.Items.Count;

            if (m_listScheduleLog.SelectedItems.Count == 0)
            {
                return;
            }

            if (!checkDetal(int.Parse(((GLItem)m_listScheduleLog.Items.SelectedItems[0]).SubItems[2].Tag.ToString())))
            {
                return;
            }

            string sEventID = ((GLItem)m_listScheduleLog.Items.SelectedItems[0]).SubItems[1].Text;
            showLogList(sEventID);
        }

        /// <summary>
        /// Moves the logon list one page forward by replaying the stored m_LogonSqlCmd and
        /// m_LogonCountSqlCmd with the next page number.
        /// </summary>
        private void btnLogon_Next_Click(object sender, EventArgs e)
        {
            int nResultCount = 0;

            m_listLogonLog.Items.Clear();

            // The page is advanced before the request. If the dialog does not return OK, the
            // counter stays advanced while the list is left empty.
            m_nLogonNowPage++;

            m_xADMHost.xHostLog.SendSelect(m_LogonSqlCmd, m_LogonCountSqlCmd, m_nLogonNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nLogonMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewLogonOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                // The fresh total from the count query decides the button state, so rows added or
                // removed since the search are taken into account.
                if (m_nLogonMaxRow > 0)
                {
                    // Ceiling division by the page size, e.g. 120 rows gives 2 + 1 = 3 pages and
                    // 100 rows gives 2 + 0 = 2.
                    int nPageCount = (m_nLogonMaxRow / 50) + ((m_nLogonMaxRow % 50) == 0 ? 0 : 1);
                    // Reaching or passing the last page turns Next off. Last is then always
                    // enabled, since this page is at least page 2.
                    if (m_nLogonNowPage >= nPageCount)
                    {
                        btnLogon_Next.Enabled = false;
                    }
                    btnLogon_Last.Enabled = true;
                    nResultCount = (m_nLogonNowPage - 1) * 50 + nResultCount;
                    this.LogonSum.Text = string.Format("{0} - {1} of {2}", ((m_nLogonNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_nLogonMaxRow);
                }
                else
                {
                    // A total of zero means nothing matches any more, so both paging buttons are
                    // turned off and the label shows "0 - 0 of 0".
                    btnLogon_Next.Enabled = false;
                    btnLogon_Last.Enabled = false;
                    this.LogonSum.Text = string.Format("{0} - {1} of {2}", nResultCount, nResultCount, m_nLogonMaxRow);
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Moves the logon list one page back with the stored logon commands. The label uses the
        /// same arithmetic as the forward step.
        /// </summary>
        private void btnLogon_Last_Click(object sender, EventArgs e)
        {
            int nResultCount = 0;

            m_listLogonLog.Items.Clear();

            // Decremented before the request. The disabled state of Last on page 1 is what keeps
            // this from going below 1.
            m_nLogonNowPage--;

            m_xADMHost.xHostLog.SendSelect(m_LogonSqlCmd, m_LogonCountSqlCmd, m_nLogonNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nLogonMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewLogonOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                // Back on the first page, there is nothing earlier to go to. Next is re-enabled
                // because a page after this one was just viewed.
                if (m_nLogonNowPage <= 1)
                {
                    btnLogon_Last.Enabled = false;
                }
                btnLogon_Next.Enabled = true;

                nResultCount = (m_nLogonNowPage - 1) * 50 + nResultCount;
                this.LogonSum.Text = string.Format("{0} - {1} of {2}", ((m_nLogonNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
            }
            RefreshData();
        }

        /// <summary>
        /// Moves the group list one page forward with the commands stored by btnGroup_Click. It
        /// uses the same page-count test as the logon forward step.
        /// </summary>
        private void btnGroup_Next_Click(object sender, EventArgs e)
        {
            int nResultCount = 0;

            m_listGroupLog.Items.Clear();

            m_nGroupNowPage++;

            m_xADMHost.xHostLog.SendSelect(m_GroupSqlCmd, m_GroupCountSqlCmd, m_nGroupNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nGroupMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewGroupOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (m_nGroupMaxRow > 0)
                {
                    // For example, with 51 groups rows nPageCount is 2, so after moving to page 2
                    // Next is disabled, and the label shows "51 - 51 of 51".
                    int nPageCount = (m_nGroupMaxRow / 50) + ((m_nGroupMaxRow % 50) == 0 ? 0 : 1);
                    if (m_nGroupNowPage >= nPageCount)
                    {
                        btnGroup_Next.Enabled = false;
                    }
                    btnGroup_Last.Enabled = true;
                    nResultCount = (m_nGroupNowPage - 1) * 50 + nResultCount;
                    this.GroupSum.Text = string.Format("{0} - {1} of {2}", ((m_nGroupNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_nGroupMaxRow);
                }
                else
                {
                    btnGroup_Next.Enabled = false;
                    btnGroup_Last.Enabled = false;
                    this.GroupSum.Text = string.Format("{0} - {1} of {2}", nResultCount, nResultCount, m_nGroupMaxRow);
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Moves the group list one page back with the stored group commands.
        /// </summary>
        private void btnGroup_Last_Click(object sender, EventArgs e)
        {
            int nResultCount = 0;

            m_listGroupLog.Items.Clear();

            m_nGroupNowPage--;

            m_xADMHost.xHostLog.SendSelect(m_GroupSqlCmd, m_GroupCountSqlCmd, m_nGroupNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nGroupMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewGroupOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                // Unlike the logon version, a zero total is checked here, and both buttons are
                // turned off.
                if (m_nGroupMaxRow > 0)
                {
                    // Page 1 has no earlier page, so Last is disabled. Next is re-enabled because
                    // a later page was just left.
                    if (m_nGroupNowPage <= 1)
                    {
                        btnGroup_Last.Enabled = false;
                    }
                    btnGroup_Next.Enabled = true;

                    nResultCount = (m_nGroupNowPage - 1) * 50 + nResultCount;
                    this.GroupSum.Text = string.Format("{0} - {1} of {2}", ((m_nGroupNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_nGroupMaxRow);
                }
                else
                {
                    btnGroup_Next.Enabled = false;
                    btnGroup_Last.Enabled = false;
                    this.GroupSum.Text = string.Format("{0} - {1} of {2}", nResultCount, nResultCount, m_nGroupMaxRow);
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Moves the device list one page back with the commands stored by btnDevice_Click,
        /// mirroring btnGroup_Last_Click.
        /// </summary>
        private void btnDevice_Last_Click(object sender, EventArgs e)
        {
            int nResultCount = 0;

            m_listDeviceLog.Items.Clear();

            m_nDeviceNowPage--;

            m_xADMHost.xHostLog.SendSelect(m_DeviceSqlCmd, m_DeviceCountSqlCmd, m_nDeviceNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nDeviceMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewDeviceOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (m_nDeviceMaxRow > 0)
                {
                    // The same page-1 test as the group list, leaving Next on for returning
                    // forward.
                    if (m_nDeviceNowPage <= 1)
                    {
                        btnDevice_Last.Enabled = false;
                    }
                    btnDevice_Next.Enabled = true;

                    nResultCount = (m_nDeviceNowPage - 1) * 50 + nResultCount;
                    // xHostLog.m_nMaxRow was copied into m_nDeviceMaxRow above, so either value
                    // gives the same total in the label.
                    this.DeviceSum.Text = string.Format("{0} - {1} of {2}", ((m_nDeviceNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_xADMHost.xHostLog.m_nMaxRow);
                }
                else
                {
                    btnDevice_Next.Enabled = false;
                    btnDevice_Last.Enabled = false;
                    this.DeviceSum.Text = string.Format("{0} - {1} of {2}", nResultCount, nResultCount, m_nDeviceMaxRow);
                }
            }
            RefreshData();
        }

        /// <summary>
        /// Moves the device list one page forward with the stored device commands, mirroring
        /// btnGroup_Next_Click.
        /// </summary>
        private void btnDevice_Next_Click(object sender, EventArgs e)
        {
            int nResultCount = 0;

            m_listDeviceLog.Items.Clear();

            m_nDeviceNowPage++;

            m_xADMHost.xHostLog.SendSelect(m_DeviceSqlCmd, m_DeviceCountSqlCmd, m_nDeviceNowPage, 50);

            DlgWaiting dlgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            dlgWaiting.ShowDialog();

            if (dlgWaiting.DialogResult == DialogResult.OK)
            {
                m_nDeviceMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewDeviceOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nResultCount++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                if (m_nDeviceMaxRow > 0)
                {
                    // The page count comes from the freshly returned total, e.g. 150 rows gives
                    // exactly 3 pages. On page 3 the label shows "101 - 150 of 150" and Next is
                    // disabled.
                    int nPageCount = (m_nDeviceMaxRow / 50) + ((m_nDeviceMaxRow % 50) == 0 ? 0 : 1);
                    if (m_nDeviceNowPage >= nPageCount)
                    {
                        btnDevice_Next.Enabled = false;
                    }
                    btnDevice_Last.Enabled = true;
                    nResultCount = (m_nDeviceNowPage - 1) * 50 + nResultCount;
                    this.DeviceSum.Text = string.Format("{0} - {1} of {2}", ((m_nDeviceNowPage - 1) * 50) + ((nResultCount == 0) ? 0 : 1), nResultCount, m_nDeviceMaxRow);
                }
                else
                {
                    btnDevice_Next.Enabled = false;
                    btnDevice_Last.Enabled = false;
                    this.DeviceSum.Text = string.Format("{0} - {1} of {2}", nResultCount, nResultCount, m_nDeviceMaxRow);
                }
            }
            RefreshData();

        }
    }
}
