using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADM.ServerObjects;
using GlacialComponents.Controls;
using Xunit;

namespace ADMConsole.Tests
{
    /// <summary>
    /// The log window against the stand-in's log: its search buttons, paging and the report export,
    /// through DocLog's own handlers (the waits are its DlgWaiting, which closes itself).
    /// </summary>
    public class DocLogTests
    {
        private const string MAC1 = "00E04C680101";
        private const string MAC2 = "00E04C680102";

        private static object Field(DocLog xDoc, string strName)
        {
            return typeof(DocLog).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(xDoc);
        }

        /// <summary>
        /// Shows the list's tab, as the user does before pressing its button (the date pickers
        /// give their text once shown), and presses the button.
        /// </summary>
        private static GlacialList Search(DocLog xDoc, string strButton, string strList)
        {
            // Every list and tab is a private field of DocLog, read by reflection.
            GlacialList xList = (GlacialList)Field(xDoc, strList);
            ((TabControl)Field(xDoc, "tabLog")).SelectedTab = (TabPage)xList.Parent;
            Application.DoEvents();
            // The click handlers are private and are called with a null sender and empty args.
            // DlgWaiting blocks inside each until the reply arrives.
            typeof(DocLog).GetMethod(strButton, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(xDoc, new object[] { null, EventArgs.Empty });
            return xList;
        }

        private static string Sum(DocLog xDoc, string strLabel)
        {
            return ((Label)Field(xDoc, strLabel)).Text;
        }

        [Fact]
        public void EachTabFindsWhatHappenedOnTheServer()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                // The duplicates below pick the first key of each list, so every list must be
                // filled before they run.
                Assert.True(StandIn.Until(() => xHost.xTemplate.FILES.Count > 0 && xHost.xFirmware.FILES.Count > 0 && xHost.xComponent.FILES.Count > 0));
                // The log lists newest first, so MAC2's reboot row comes before MAC1's.
                xHost.Reboot(xHost, new List<string> { MAC1, MAC2 });
                xHost.SendAddClientToGroup("Warehouse", "<C>" + MAC1 + "</C><C>" + MAC2 + "</C>");
                xHost.xTemplate.FileDuplicate(xHost, xHost.xTemplate.FILES.Keys.First());
                xHost.xFirmware.FileDuplicate(xHost, xHost.xFirmware.FILES.Keys.First());
                xHost.xComponent.FileDuplicate(xHost, xHost.xComponent.FILES.Keys.First());
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "Schedule Pending", "1");
                // Pending is only in the schedule log once the server has moved schedule 1 on, so
                // the test waits for that update first.
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES[1].nState == 5));

                DocLog xDoc = new DocLog("Log", xHost);
                xDoc.Show();
                GlacialList xLogon = Search(xDoc, "btnLogon_Click", "m_listLogonLog");
                // Logon rows: 1 is action, 2 result, 5 user. Row 0 is this test's own logon.
                Assert.Equal("Login", xLogon.Items[0].SubItems[1].Text);
                Assert.Equal("Success", xLogon.Items[0].SubItems[2].Text);
                Assert.Equal("admin", xLogon.Items[0].SubItems[5].Text);

                GlacialList xDevice = Search(xDoc, "btnDevice_Click", "m_listDeviceLog");
                GLItem[] arrReboot = xDevice.Items.Where(x => x.SubItems[1].Text == "Reboot").ToArray();
                Assert.Equal(new[] { "LX-SALES-02", "LX-SALES-01" }, arrReboot.Select(x => x.SubItems[4].Text));
                Assert.Equal(new[] { "127.0.0.12", "127.0.0.11" }, arrReboot.Select(x => x.SubItems[5].Text));
                Assert.All(arrReboot, x => Assert.Equal("Success", x.SubItems[2].Text));
                // A search leaves nothing behind in the host log's list. Its rows go into the
                // window's list.
                Assert.Equal(0, xHost.xHostLog.m_listLog.Count);

                GlacialList xGroup = Search(xDoc, "btnGroup_Click", "m_listGroupLog");
                Assert.Equal("Move In Group", xGroup.Items[0].SubItems[2].Text);
                Assert.Equal("Warehouse", xGroup.Items[0].SubItems[4].Text);
                // Group rows keep their per-device detail out of the list. Column 11 only invites
                // a double click.
                Assert.Equal("Double click see detail...", xGroup.Items[0].SubItems[11].Text);

                Assert.Equal("Duplicate", Search(xDoc, "btnTemplate_Click", "m_listTemplateLog").Items[0].SubItems[2].Text);
                Assert.Equal("Duplicate", Search(xDoc, "btnImage_Click", "m_listImageLog").Items[0].SubItems[2].Text);
                Assert.Equal("Duplicate", Search(xDoc, "btnComponent_Click", "m_listComponentLog").Items[0].SubItems[2].Text);
                Assert.Equal("Pending", Search(xDoc, "btnSchedule_Click", "m_listScheduleLog").Items[0].SubItems[2].Text);
                // Exactly one schedule row: "first - last of total".
                Assert.Equal("1 - 1 of 1", Sum(xDoc, "ScheduleSum"));

                // Double-clicking the group event: its device rows in CDialogLogList (closed by a timer here).
                List<string> listShown = new List<string>();
                // The double-click handler shows CDialogLogList modally. This timer ticks inside
                // that dialog's message loop, reads its rows and closes it, so the Invoke below
                // can return.
                Timer xTimer = new Timer { Interval = 100 };
                xTimer.Tick += (s, e) =>
                {
                    CDialogLogList xDlg = Application.OpenForms.OfType<CDialogLogList>().FirstOrDefault();
                    // Ticks before the dialog opens find nothing and wait for the next one.
                    if (xDlg == null) return;
                    GlacialList xList = xDlg.Controls.OfType<GlacialList>().Single();
                    listShown.AddRange(xList.Items.Select(x => x.SubItems[1].Text + " " + x.SubItems[3].Text));
                    xDlg.Close();
                };
                xTimer.Start();
                xGroup.Items[0].Selected = true;
                typeof(DocLog).GetMethod("m_listGroupLog_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(xDoc, new object[] { null, null });
                xTimer.Stop();
                // The detail rows also list the newest first: MAC2, then MAC1.
                Assert.Equal(new[] { "Move In Group " + MAC2, "Move In Group " + MAC1 }, listShown);
                Assert.Equal(0, xHost.xHostLog.m_listLog.Count);

                // An end date before the start date finds nothing and says so.
                ((DateTimePicker)Field(xDoc, "dateDeviceLogOld")).Value = DateTime.Today.AddDays(1);
                Assert.Equal(0, Search(xDoc, "btnDevice_Click", "m_listDeviceLog").Items.Count);
                Assert.Equal("0 - 0 of 0", Sum(xDoc, "DeviceSum"));
                // With nothing found there is nothing to export, so Report stays disabled.
                Assert.False(((Button)Field(xDoc, "btnDevice_Report")).Enabled);

                xDoc.Dispose();
                xHost.stop(true);
            }
        }

        [Fact]
        public void DeviceLogPagesByFiftyAndExportsBothPages()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                // 30 requests for two clients: 60 rows (a busy client is logged as a failure).
                for (int i = 0; i < 30; i++)
                    xHost.Reboot(xHost, new List<string> { MAC1, MAC2 });
                // Waits for the answer to a query sent after the 30 reboots, then clears the host
                // log's list so that answer is not mixed into the window's rows.
                xHost.xHostLog.SendSelect("select count(*) as n from devicelog");
                Assert.True(StandIn.Until(() => xHost.xHostLog.nRecvEvent == 1));
                xHost.xHostLog.m_listLog.Clear();

                DocLog xDoc = new DocLog("Log", xHost);
                xDoc.Show();
                // 30 requests for 2 clients give 60 rows. A page holds 50, so page 1 shows 50 of
                // 60.
                Assert.Equal(50, Search(xDoc, "btnDevice_Click", "m_listDeviceLog").Items.Count);
                Assert.Equal("1 - 50 of 60", Sum(xDoc, "DeviceSum"));
                GlacialList xPage2 = Search(xDoc, "btnDevice_Next_Click", "m_listDeviceLog");
                // The second page holds the rest: 60 - 50 = 10 rows, numbered 51 to 60.
                Assert.Equal(10, xPage2.Items.Count);
                Assert.Equal("51 - 60 of 60", Sum(xDoc, "DeviceSum"));
                // Row 9 is the last on the page and so the oldest. The first request found both
                // clients idle, so it succeeded.
                Assert.Equal("Success", xPage2.Items[9].SubItems[2].Text); // the first request, the oldest row
                Assert.Equal("LX-SALES-01", xPage2.Items[9].SubItems[4].Text);
                // The last page is shown, so Next is off.
                Assert.False(((Button)Field(xDoc, "btnDevice_Next")).Enabled);
                // From the second page this button shows the first 50 again.
                Assert.Equal(50, Search(xDoc, "btnDevice_Last_Click", "m_listDeviceLog").Items.Count);
                Assert.Equal("1 - 50 of 60", Sum(xDoc, "DeviceSum"));

                // The Export button's steps after its file dialog: the report in pages of 50, then the file.
                foreach (string strExt in new[] { ".csv", ".txt" })
                {
                    string strFile = Path.Combine(xStandIn.strWork, "device" + strExt);
                    // The report is fetched with the window's own query and count query, 50 rows
                    // per page, so 60 rows take two pages.
                    xHost.xHostLog.ReportFile((string)Field(xDoc, "m_DeviceSqlCmd"), (string)Field(xDoc, "m_DeviceCountSqlCmd"), 50);
                    DlgWaiting xWait = new DlgWaiting("Receive Data", xHost.xHostLog, 6);
                    // DlgWaiting closes itself with OK once the report data has arrived.
                    Assert.Equal(DialogResult.OK, xWait.ShowDialog());
                    string strSep = strExt == ".csv" ? "," : "\t";
                    xDoc.SaveReportFile(strFile, strSep, xHost.xHostLog.m_listReportData, (string[])Field(xDoc, "DeviceColume"), (string[])Field(xDoc, "DeviceXmlColumn"));
                    // The report data is cleared so that the .txt pass does not add its rows to
                    // the .csv pass's 60.
                    xHost.xHostLog.ClearReportData();

                    string[] arrLines = File.ReadAllText(strFile).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    // 61 lines: one header line and 60 rows. Empty entries are dropped, so a
                    // trailing line break does not count.
                    Assert.Equal(61, arrLines.Length);
                    Assert.StartsWith("Action" + strSep + "Result" + strSep + "DeviceMAC" + strSep + "DeviceName", arrLines[0]);
                    Assert.All(arrLines.Skip(1), x => Assert.StartsWith("Reboot" + strSep, x));
                    // The last line is the oldest row: the first request, to MAC1, which
                    // succeeded.
                    Assert.StartsWith("Reboot" + strSep + "Success" + strSep + MAC1 + strSep + "LX-SALES-01" + strSep + "127.0.0.11", arrLines[60]);
                    Assert.Equal(30, arrLines.Count(x => x.Contains(MAC2)));
                }

                xDoc.Dispose();
                xHost.stop(true);
            }
        }
    }
}
