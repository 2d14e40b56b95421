/*
 * Pages through four log lists (Template, Firmware image, Component and Schedule), exports seven
 * log queries to report files, switches the device search between MAC and name, and applies
 * language text when the form loads. Every paging handler follows the same order: clear its list
 * view, move its page counter, send its stored data and count queries through the shared xHostLog
 * with a page size of 50, wait in a modal DlgWaiting, then copy m_listLog and m_nMaxRow into the
 * view and set the range label and buttons. Every report handler asks for a file name, calls
 * ReportFile, waits, saves m_listReportData with its column sets, and then calls ClearReportData.
 */
using System;
using System.Windows.Forms;
using MyUILib.WinFormsUI.Docking;
using GlacialComponents.Controls;

using ADM.ServerObjects;
using ADM;


namespace ADMConsole
{
    #region CLASS:DocLog
    public partial class DocLog : DockContent
    {
        #region 按鈕Event：Template
        // Template Show前一頁 & 後一頁
        private void btnTemplate_Last_Click(object sender, EventArgs e)
        {
            // nSum first counts the rows added for this page, then is reused as the number of the
            // last row shown.
            int nSum = 0;

            // The old page is removed before the request, so the view stays empty if the wait
            // dialog does not return OK.
            m_listTemplateLog.Items.Clear();
            // Pages are one-based: page 1 starts at row 1, as the (page - 1) * 50 offsets below
            // assume. The counter moves before SendSelect so the request asks for the new page.
            m_nTemplateNowPage--;

            // Arguments are the stored row query, the stored count query, the page to fetch and a
            // page size of 50. The same 50 is hard-coded in every offset and page-count formula in
            // this file, so all of them must change together.
            m_xADMHost.xHostLog.SendSelect(m_TemplateSqlCmd, m_TemplateCountSqlCmd, m_nTemplateNowPage, 50);
            // The wait dialog is given the xHostLog that holds the reply. Only an OK result lets
            // the handler read m_nMaxRow and m_listLog; any other result keeps the previous label
            // and button states.
            DlgWaiting	msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The total comes from the count query. It drives the range label and, in the Next
                // handlers, the page count.
                m_nTemplateMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewTemplateOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                // The same xHostLog and m_listLog serve every tab in this class, so the list is
                // emptied right after it is copied.
                m_xADMHost.xHostLog.m_listLog.Clear();
                //顯示搜尋筆數
                if (m_nTemplateMaxRow > 0)
                {
                    // Stepping back can only reach the first page, so Back is turned off there.
                    // Next is always turned back on, because the page just left lies after this
                    // one.
                    if (m_nTemplateNowPage <= 1)
                        btnTemplate_Last.Enabled = false;
                    btnTemplate_Next.Enabled = true;

                    // Example: page 2 with 50 rows gives nSum = 50 + 50 = 100.
                    nSum = (((m_nTemplateNowPage - 1) * 50) + nSum);
                    // The label reads "first - last of total". For page 2 that is 50 + 1 = 51, so
                    // it shows "51 - 100 of 130". The 0 case only comes into play on page 1 with
                    // no rows, giving "0 - 0".
                    TemplateSum.Text = string.Format("{0} - {1} of {2}", ((m_nTemplateNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nTemplateMaxRow);
                }
                else
                {
                    // A total of 0 means nothing matches, so both directions are turned off and
                    // the label shows this page's count twice.
                    btnTemplate_Next.Enabled = false;
                    btnTemplate_Last.Enabled = false;
                    TemplateSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nTemplateMaxRow);
                }
            }
            // RefreshData runs after every request, whether or not the wait dialog returned OK.
            RefreshData();
        }
        /// <summary>
        /// This is the forward twin of the Back handler above. It differs only in which button it
        /// may turn off and in how it finds the last page.
        /// </summary>
        private void btnTemplate_Next_Click(object sender, EventArgs e)
        {
            int nSum = 0;
            // The page moves up before the request, so the reply holds the next 50 rows.
            m_nTemplateNowPage++;

            m_listTemplateLog.Items.Clear();
            m_xADMHost.xHostLog.SendSelect(m_TemplateSqlCmd, m_TemplateCountSqlCmd, m_nTemplateNowPage, 50);
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The total is read again on each page, so a count that changes on the host also
                // changes the page limit.
                m_nTemplateMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewTemplateOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();
                //顯示搜尋筆數
                if (m_nTemplateMaxRow > 0)
                {
                    // This is the page count rounded up. With 120 rows, 120 / 50 = 2 and 120 % 50
                    // = 20, which is not 0, so there are 3 pages. With exactly 100 rows, 100 / 50
                    // = 2 and the remainder is 0, so there are 2 pages.
                    int page = ((m_nTemplateMaxRow / 50) + (m_nTemplateMaxRow % 50 == 0 ? 0 : 1));
                    // Next is turned off once the current page reaches or passes the last page.
                    // For 120 rows, page 3 turns it off.
                    if (m_nTemplateNowPage >= page)
                        btnTemplate_Next.Enabled = false;
                    // A Next step always leaves an earlier page, so Back is turned on.
                    btnTemplate_Last.Enabled = true;

                    // Example: page 3 of 120 rows returns 20 rows, so nSum = 100 + 20 = 120.
                    nSum = (((m_nTemplateNowPage - 1) * 50) + nSum);
                    // For that page the label shows "101 - 120 of 120".
                    TemplateSum.Text = string.Format("{0} - {1} of {2}", ((m_nTemplateNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nTemplateMaxRow);
                }
                else
                {
                    // With a total of 0 neither direction has anything to show, so both buttons
                    // are turned off.
                    btnTemplate_Next.Enabled = false;
                    btnTemplate_Last.Enabled = false;
                    TemplateSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nTemplateMaxRow);
                }
            }
            RefreshData();
        }
        #endregion

        #region 按鈕Event：Firmware
        // Firmware Show 前一頁 & 後一頁
        private void btnImage_Last_Click(object sender, EventArgs e)
        {
            // The Firmware tab works on the image fields (m_listImageLog, m_ImageSqlCmd,
            // m_nImageNowPage), not on fields named Firmware.
            m_listImageLog.Items.Clear();
            int nSum = 0;
            // The image page counter moves down before the request. It is separate from the other
            // tabs' counters, so each tab keeps its own position.
            m_nImageNowPage--;
            m_xADMHost.xHostLog.SendSelect(m_ImageSqlCmd, m_ImageCountSqlCmd, m_nImageNowPage, 50);
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The image total comes from the shared xHostLog, as in the Template handlers.
                m_nImageMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewImageOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();
                //顯示搜尋筆數
                if (m_nImageMaxRow > 0)
                {
                    // Back is turned off on page 1 and Next turned on, the same as the Template
                    // Back handler.
                    if (m_nImageNowPage <= 1)
                        btnImage_Last.Enabled = false;
                    btnImage_Next.Enabled = true;

                    // The image range label uses the same 50-row offset. For example, page 1 with
                    // 37 rows shows "1 - 37 of 37".
                    nSum = (((m_nImageNowPage - 1) * 50) + nSum);
                    ImageSum.Text = string.Format("{0} - {1} of {2}", ((m_nImageNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nImageMaxRow);
                }
                else
                {
                    btnImage_Next.Enabled = false;
                    btnImage_Last.Enabled = false;
                    ImageSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nImageMaxRow);
                }
            }
            // The refresh runs on every outcome of the wait dialog.
            RefreshData();
        }
        private void btnImage_Next_Click(object sender, EventArgs e)
        {
            m_listImageLog.Items.Clear();
            int nSum = 0;
            // The image page counter moves up before SendSelect asks for that page.
            m_nImageNowPage++;
            m_xADMHost.xHostLog.SendSelect(m_ImageSqlCmd, m_ImageCountSqlCmd, m_nImageNowPage, 50);
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                m_nImageMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewImageOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();
                //顯示搜尋筆數
                if (m_nImageMaxRow > 0)
                {
                    // The image page count is rounded up the same way: 51 rows give 1 + 1 = 2
                    // pages.
                    int page = ((m_nImageMaxRow / 50) + (m_nImageMaxRow % 50 == 0 ? 0 : 1));
                    // Next is turned off once the current page reaches that count.
                    if (m_nImageNowPage >= page)
                        btnImage_Next.Enabled = false;
                    btnImage_Last.Enabled = true;

                    nSum = (((m_nImageNowPage - 1) * 50) + nSum);
                    ImageSum.Text = string.Format("{0} - {1} of {2}", ((m_nImageNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nImageMaxRow);
                }
                else
                {
                    btnImage_Next.Enabled = false;
                    btnImage_Last.Enabled = false;
                    // With no image rows, the label becomes "0 - 0 of 0" when this page also
                    // returned nothing.
                    ImageSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nImageMaxRow);
                }
            }
            RefreshData();
        }
        #endregion

        #region 按鈕Event：Component
        // Compnonent Show 前一頁 & 後一頁
        private void btnComponent_Last_Click(object sender, EventArgs e)
        {
            // Component paging uses the same steps on m_listComponentLog and its own page counter,
            // queries and total.
            m_listComponentLog.Items.Clear();
            int nSum = 0;
            m_nComponentNowPage--;
            // This sends the component row and count queries for the new page through the shared
            // xHostLog.
            m_xADMHost.xHostLog.SendSelect(m_ComponentSqlCmd, m_ComponentCountSqlCmd, m_nComponentNowPage, 50);
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                m_nComponentMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewComponentOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                // The shared reply list is emptied so the next tab's request reads only its own
                // rows.
                m_xADMHost.xHostLog.m_listLog.Clear();

                //顯示搜尋筆數
                if (m_nComponentMaxRow > 0)
                {
                    // Back is turned off only at page 1 or below.
                    if (m_nComponentNowPage <= 1)
                        btnComponent_Last.Enabled = false;
                    btnComponent_Next.Enabled = true;

                    // The number of the last row shown on this component page becomes the second
                    // figure of the label.
                    nSum = (((m_nComponentNowPage - 1) * 50) + nSum);
                    ComponentSum.Text = string.Format("{0} - {1} of {2}", ((m_nComponentNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nComponentMaxRow);
                }
                else
                {
                    btnComponent_Next.Enabled = false;
                    btnComponent_Last.Enabled = false;
                    ComponentSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nComponentMaxRow);
                }
            }
            RefreshData();
        }
        private void btnComponent_Next_Click(object sender, EventArgs e)
        {
            // The forward component step follows the same order as the Template Next handler.
            m_listComponentLog.Items.Clear();
            int nSum = 0;
            m_nComponentNowPage++;
            m_xADMHost.xHostLog.SendSelect(m_ComponentSqlCmd, m_ComponentCountSqlCmd, m_nComponentNowPage, 50);
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                m_nComponentMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewComponentOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();
                //顯示搜尋筆數
                if (m_nComponentMaxRow > 0)
                {
                    // The component page count is rounded up from the total by 50-row pages.
                    int page = ((m_nComponentMaxRow / 50) + (m_nComponentMaxRow % 50 == 0 ? 0 : 1));
                    // Next is turned off on or beyond the last component page.
                    if (m_nComponentNowPage >= page)
                        btnComponent_Next.Enabled = false;
                    btnComponent_Last.Enabled = true;

                    nSum = (((m_nComponentNowPage - 1) * 50) + nSum);
                    ComponentSum.Text = string.Format("{0} - {1} of {2}", ((m_nComponentNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nComponentMaxRow);
                }
                else
                {
                    btnComponent_Next.Enabled = false;
                    btnComponent_Last.Enabled = false;
                    ComponentSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nComponentMaxRow);
                }
            }
            // The refresh runs after the wait dialog whatever its result.
            RefreshData();
        }
        #endregion

        #region 按鈕Event：Schedule
        // Schedule Show 前一頁 & 後一頁
        private void btnSchedule_Last_Click(object sender, EventArgs e)
        {
            // Schedule paging uses m_listScheduleLog and its own counter, queries and total in the
            // same sequence.
            m_listScheduleLog.Items.Clear();
            int nSum = 0;
            m_nScheduleNowPage--;
            // This sends the schedule queries for the page just chosen.
            m_xADMHost.xHostLog.SendSelect(m_ScheduleSqlCmd, m_ScheduleCountSqlCmd, m_nScheduleNowPage, 50);
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                m_nScheduleMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewScheduleOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();

                //顯示搜尋筆數
                if (m_nScheduleMaxRow > 0)
                {
                    // Back is turned off at page 1, and Next becomes available again.
                    if (m_nScheduleNowPage <= 1)
                        btnSchedule_Last.Enabled = false;
                    btnSchedule_Next.Enabled = true;

                    // The last row number shown on this schedule page goes into the label.
                    nSum = (((m_nScheduleNowPage - 1) * 50) + nSum);
                    ScheduleSum.Text = string.Format("{0} - {1} of {2}", ((m_nScheduleNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nScheduleMaxRow);
                }
                else
                {
                    btnSchedule_Next.Enabled = false;
                    btnSchedule_Last.Enabled = false;
                    ScheduleSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nScheduleMaxRow);
                }
            }
            RefreshData();
        }
        private void btnSchedule_Next_Click(object sender, EventArgs e)
        {
            m_listScheduleLog.Items.Clear();
            int nSum = 0;
            // The schedule page moves forward before the request.
            m_nScheduleNowPage++;
            m_xADMHost.xHostLog.SendSelect(m_ScheduleSqlCmd, m_ScheduleCountSqlCmd, m_nScheduleNowPage, 50);
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 5);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                m_nScheduleMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                for (int i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewScheduleOne(m_xADMHost.xHostLog.m_listLog[i]);
                    nSum++;
                }
                m_xADMHost.xHostLog.m_listLog.Clear();
                //顯示搜尋筆數
                if (m_nScheduleMaxRow > 0)
                {
                    // The schedule page count is rounded up: 150 rows give exactly 3 pages, and
                    // 151 rows give 4.
                    int page = ((m_nScheduleMaxRow / 50) + (m_nScheduleMaxRow % 50 == 0 ? 0 : 1));
                    // Next is turned off once the last schedule page is reached.
                    if (m_nScheduleNowPage >= page)
                        btnSchedule_Next.Enabled = false;
                    btnSchedule_Last.Enabled = true;

                    nSum = (((m_nScheduleNowPage - 1) * 50) + nSum);
                    ScheduleSum.Text = string.Format("{0} - {1} of {2}", ((m_nScheduleNowPage - 1) * 50) + (nSum == 0 ? 0 : 1), nSum, m_nScheduleMaxRow);
                }
                else
                {
                    btnSchedule_Next.Enabled = false;
                    btnSchedule_Last.Enabled = false;
                    ScheduleSum.Text = string.Format("{0} - {1} of {2}", nSum, nSum, m_nScheduleMaxRow);
                }
            }
            // The refresh runs after the schedule request on every path.
            RefreshData();
        }
        #endregion






        /// <summary>
        /// Radio state is set by the Click handlers below, not by this event.
        /// </summary>
        private void radbtn_Device_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radbtn_DeviceName_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This selects search by device MAC. It keeps just one of the two radio buttons checked
        /// and enables only the matching text box. It is public so the choice can be made from
        /// outside this form as well.
        /// </summary>
        public void MyDevice_Click()
        {
            radbtn_Device.Checked = true;
            radbtn_DeviceName.Checked = false;
            txDeviceMAC.Enabled = true;
            txDeviceName.Enabled = false;
        }

        #region Radio Button拉條按鈕Event：Device Name
        // Device Name 設定search name
        public void MyDeviceName_Click()
        {
            // This is the mirror of MyDevice_Click: the name box is enabled and the MAC box
            // disabled.
            radbtn_Device.Checked = false;
            radbtn_DeviceName.Checked = true;
            txDeviceMAC.Enabled = false;
            txDeviceName.Enabled = true;
        }
        #endregion


        #region Radio Button拉條按鈕Event：Device
        // Device 設定search name
        private void radbtn_Device_Click(object sender, EventArgs e)
        {
            // A click on the radio button goes through the public method, so both paths set the
            // same four states.
            MyDevice_Click();
        }
        #endregion


        #region Radio Button拉條按鈕Event：Device Name
        // Device Name 設定search name
        private void radbtn_DeviceName_Click(object sender, EventArgs e)
        {
            // A click on the name radio button goes through MyDeviceName_Click for the same
            // reason.
            MyDeviceName_Click();
        }
        #endregion



        #region Report Excel Event:Logon
        // Report按下去，顯示錄存檔名
        private void btnLogon_Report_Click(object sender, EventArgs e)
        {

            // An empty stored query means no Logon search has been built yet, so there is nothing
            // to export.
            if (m_LogonSqlCmd.Length <= 0)
                return;

            // Reset returns the save dialog to its defaults, so no file name or settings from an
            // earlier export carry over.
            saveFileDialog1.Reset();
            // A blank start folder falls back to the process's current directory.
            if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == string.Empty)
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            // FilterIndex is set before Filter and comes from m_nExportFileFilterIndex, so the
            // file type last chosen in any report handler is offered again.
            saveFileDialog1.FilterIndex = m_nExportFileFilterIndex;
            saveFileDialog1.Filter = m_sExportFileFilter;
            saveFileDialog1.Title = "Save As";

            // Cancelling returns before any request is sent, so ClearReportData is not needed on
            // this path.
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            // The chosen type is remembered for the next export and then used to pick the format
            // key for SaveReportFile.
            m_nExportFileFilterIndex = saveFileDialog1.FilterIndex;

            //Send Create ReportFile
            m_xADMHost.xHostLog.ReportFile(m_LogonSqlCmd, m_LogonCountSqlCmd, 50);

            // This waits with 6, where the paging handlers pass 5 after SendSelect. The report
            // data is read only when the result is OK.
            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 6);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // WinForms FilterIndex is one-based, so m_sExportFileFilterKey is indexed by that
                // one-based value. LogonColume and LogonXmlColumn choose the columns written for
                // this log.
                SaveReportFile(saveFileDialog1.FileName, m_sExportFileFilterKey[m_nExportFileFilterIndex], m_xADMHost.xHostLog.m_listReportData, LogonColume, LogonXmlColumn);
            }
            // The report data is cleared on both the OK and the non-OK path, so the shared
            // xHostLog holds no report rows afterwards.
            m_xADMHost.xHostLog.ClearReportData();
        }


        #endregion



        #region Report Excel Event:Device
        private void btnDevice_Report_Click(object sender, EventArgs e)
        {
            // The Device export runs only after a Device query has been stored.
            if (m_DeviceSqlCmd.Length <= 0)
                return;

            saveFileDialog1.Reset();
            if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == string.Empty)
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            saveFileDialog1.FilterIndex = m_nExportFileFilterIndex;
            saveFileDialog1.Filter = m_sExportFileFilter;
            saveFileDialog1.Title = "Save As";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            // The filter choice made here is shared with the other report buttons.
            m_nExportFileFilterIndex = saveFileDialog1.FilterIndex;

            //Send Create ReportFile
            m_xADMHost.xHostLog.ReportFile(m_DeviceSqlCmd, m_DeviceCountSqlCmd, 50);

            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 6);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The Device rows are saved with the Device column sets, in the format keyed by
                // the chosen filter.
                SaveReportFile(saveFileDialog1.FileName, m_sExportFileFilterKey[m_nExportFileFilterIndex], m_xADMHost.xHostLog.m_listReportData, DeviceColume, DeviceXmlColumn);
            }
            // The report data is released whatever the wait dialog returned.
            m_xADMHost.xHostLog.ClearReportData();
        }
        #endregion


        #region Report Excel Event:Group
        private void btnGroup_Report_Click(object sender, EventArgs e)
        {
            // The Group export needs a stored Group query.
            if (m_GroupSqlCmd.Length <= 0)
                return;

            saveFileDialog1.Reset();
            if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == string.Empty)
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;

            saveFileDialog1.FilterIndex = m_nExportFileFilterIndex;
            saveFileDialog1.Filter = m_sExportFileFilter;
            saveFileDialog1.Title = "Save As";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            // The remembered filter index is updated before the request is sent.
            m_nExportFileFilterIndex = saveFileDialog1.FilterIndex;

            //Send Create ReportFile
            m_xADMHost.xHostLog.ReportFile(m_GroupSqlCmd, m_GroupCountSqlCmd, 50);

            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 6);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The Group column arrays decide which fields reach the file.
                SaveReportFile(saveFileDialog1.FileName, m_sExportFileFilterKey[m_nExportFileFilterIndex], m_xADMHost.xHostLog.m_listReportData, GroupColume, GroupXmlColumn);
            }
            // The report buffer is emptied on every path after the request.
            m_xADMHost.xHostLog.ClearReportData();
        }
        #endregion


        #region Report Excel Event:Template
        private void btnTemplate_Report_Click(object sender, EventArgs e)
        {
            // The Template export needs a stored Template query, the same one the paging handlers
            // use.
            if (m_TemplateSqlCmd.Length <= 0)
                return;

            saveFileDialog1.Reset();
            if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == string.Empty)
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            saveFileDialog1.FilterIndex = m_nExportFileFilterIndex;
            saveFileDialog1.Filter = m_sExportFileFilter;
            saveFileDialog1.Title = "Save As";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            m_nExportFileFilterIndex = saveFileDialog1.FilterIndex;

            //Send Create ReportFile
            m_xADMHost.xHostLog.ReportFile(m_TemplateSqlCmd, m_TemplateCountSqlCmd, 50);

            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 6);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The Template rows are written with the Template column sets.
                SaveReportFile(saveFileDialog1.FileName, m_sExportFileFilterKey[m_nExportFileFilterIndex], m_xADMHost.xHostLog.m_listReportData, TemplateColume, TemplateXmlColumn);
            }
            // The report data is cleared even when the wait dialog did not return OK.
            m_xADMHost.xHostLog.ClearReportData();
        }
        #endregion


        #region Report Excel Event:Firmware
        private void btnFirmware_Report_Click(object sender, EventArgs e)
        {
            // The Firmware export reads the image queries, matching the Firmware paging handlers.
            if (m_ImageSqlCmd.Length <= 0)
                return;

            saveFileDialog1.Reset();
            if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == string.Empty)
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            saveFileDialog1.FilterIndex = m_nExportFileFilterIndex;
            saveFileDialog1.Filter = m_sExportFileFilter;
            saveFileDialog1.Title = "Save As";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            m_nExportFileFilterIndex = saveFileDialog1.FilterIndex;

            //Send Create ReportFile
            m_xADMHost.xHostLog.ReportFile(m_ImageSqlCmd, m_ImageCountSqlCmd, 50);

            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 6);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // ImageColume and ImageXmlColumn describe the Firmware report columns.
                SaveReportFile(saveFileDialog1.FileName, m_sExportFileFilterKey[m_nExportFileFilterIndex], m_xADMHost.xHostLog.m_listReportData, ImageColume, ImageXmlColumn);
            }
            // The shared report buffer is cleared after the export attempt.
            m_xADMHost.xHostLog.ClearReportData();
        }
        #endregion


        #region Report Excel Event:Component
        private void btnComponent_Report_Click(object sender, EventArgs e)
        {
            // The Component export needs a stored component query.
            if (m_ComponentSqlCmd.Length <= 0)
                return;

            saveFileDialog1.Reset();
            if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == string.Empty)
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            saveFileDialog1.FilterIndex = m_nExportFileFilterIndex;
            saveFileDialog1.Filter = m_sExportFileFilter;
            saveFileDialog1.Title = "Save As";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            m_nExportFileFilterIndex = saveFileDialog1.FilterIndex;

            //Send Create ReportFile
            m_xADMHost.xHostLog.ReportFile(m_ComponentSqlCmd, m_ComponentCountSqlCmd, 50);

            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 6);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The Component rows are saved with the component column sets.
                SaveReportFile(saveFileDialog1.FileName, m_sExportFileFilterKey[m_nExportFileFilterIndex], m_xADMHost.xHostLog.m_listReportData, ComponentColume, ComponentXmlColumn);
            }
            m_xADMHost.xHostLog.ClearReportData();
        }
        #endregion



        #region Report Excel Event:Schedule
        private void btnSchedule_Report_Click(object sender, EventArgs e)
        {
            // The Schedule export needs a stored schedule query.
            if (m_ScheduleSqlCmd.Length <= 0)
                return;

            saveFileDialog1.Reset();
            if (saveFileDialog1.InitialDirectory == null || saveFileDialog1.InitialDirectory == string.Empty)
                saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            saveFileDialog1.FilterIndex = m_nExportFileFilterIndex;
            saveFileDialog1.Filter = m_sExportFileFilter;
            saveFileDialog1.Title = "Save As";

            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            m_nExportFileFilterIndex = saveFileDialog1.FilterIndex;

            //Send Create ReportFile
            m_xADMHost.xHostLog.ReportFile(m_ScheduleSqlCmd, m_ScheduleCountSqlCmd, 50);

            DlgWaiting msgWaiting = new DlgWaiting("Receive Data", m_xADMHost.xHostLog, 6);
            msgWaiting.ShowDialog();
            if (msgWaiting.DialogResult == DialogResult.OK)
            {
                // The Schedule rows go out with the schedule column sets.
                SaveReportFile(saveFileDialog1.FileName, m_sExportFileFilterKey[m_nExportFileFilterIndex], m_xADMHost.xHostLog.m_listReportData, ScheduleColume, ScheduleXmlColumn);
            }
            // The report data is cleared whether or not the file was written.
            m_xADMHost.xHostLog.ClearReportData();
        }
        #endregion

        #region "Language"
        /// <summary>
        /// When the form loads, the language step runs only if LangParAry.getParentAry02 is set.
        /// </summary>
        private void DocLog_Load(object sender, EventArgs e)
        {
            if (LangParAry.getParentAry02 != null)
            {
                ADM.ExcReadToolsB ExcReadTo = new ADM.ExcReadToolsB();
                // FindCtl00 receives this form's Name and its Controls collection.
                ExcReadTo.FindCtl00(this.Name, Controls);
            }
        }
        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose (disposing is true).
        /// The base class then releases the docking content.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, so DockContent cleanup is never skipped.
            base.Dispose(disposing);
        }
    }
    #endregion CLASS:DocLog
}
