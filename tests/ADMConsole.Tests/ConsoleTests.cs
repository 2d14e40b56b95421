using System.IO;
using System.Linq;
using System.Windows.Forms;
using ADM;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void ConsoleSettingKeepsWhatItsBoxesSay()
        {
            // The dialog writes the shared options file. The bytes are kept here, or null if there
            // was no file, so the finally block can restore or remove it.
            byte[] bOld = File.Exists(COptions.strFilename) ? File.ReadAllBytes(COptions.strFilename) : null;
            try
            {
                // As File → Console Setting: values set in its boxes, then OK.
                using (CDialogConsoleSetting xDlg = new CDialogConsoleSetting(new COptions()))
                {
                    xDlg.Show();
                    ((CheckBox)xDlg.Controls.Find("csetConnChkAutoReconnect", true)[0]).Checked = true;
                    xDlg.Controls.Find("csetConnUpdnReconnTime", true)[0].Text = "17";
                    ((CheckBox)xDlg.Controls.Find("csetConnChkSaveServerList", true)[0]).Checked = false;
                    ((CheckBox)xDlg.Controls.Find("csetOptChkWinMaxStartup", true)[0]).Checked = true;
                    // A width that is no number keeps the dialog open for another try.
                    Control xWidth = xDlg.Controls.Find("csetOptTxtRDPWidth", true)[0];
                    string strWidth = xWidth.Text;
                    xWidth.Text = "wide";
                    ((Button)xDlg.Controls.Find("csetBtnOK", true)[0]).PerformClick();
                    // DialogResult.None means OK was refused and the dialog is still open for
                    // another try.
                    Assert.Equal(DialogResult.None, xDlg.DialogResult);
                    // The original width is put back so the second OK goes through and saves.
                    xWidth.Text = strWidth;
                    ((Button)xDlg.Controls.Find("csetBtnOK", true)[0]).PerformClick();
                }
                // A fresh COptions reads the file, so these asserts see what was written and not
                // what the dialog held in memory.
                COptions xReread = new COptions();
                Assert.Equal("17", xReread.GetValue("ServerAutoReconnectInterval"));
                // Check boxes are stored as "0" and "1".
                Assert.Equal("0", xReread.GetValue("SaveServerList"));
                Assert.Equal("1", xReread.GetValue("StartMaximized"));
            }
            finally
            {
                // This runs even when an assert fails, so one run's settings never leak into the
                // next.
                if (bOld != null)
                    File.WriteAllBytes(COptions.strFilename, bOld);
                else
                    File.Delete(COptions.strFilename);
            }
        }

        [Fact]
        public void StandInLogonFillsListsAndWrongPasswordFails()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.Equal(enumCnntStatus.Connected, xHost.getCnntStatus);
                // The lists fill in from separate replies after logon, so all four are polled
                // until every one holds something.
                Assert.True(StandIn.Until(() => xHost.xTemplate.FILES.Count > 0 && xHost.xFirmware.FILES.Count > 0
                    && xHost.xComponent.FILES.Count > 0 && xHost.xSchedule.SCHEDULES.Count > 0));
                xHost.stop(true);

                // The same server with a wrong password must end in a failed connection, not a
                // hang.
                ADMHost xBad = xStandIn.LogOn("wrong");
                Assert.True(xBad.isConnectFail());
                xBad.stop(true);
            }
        }
    
        [Fact]
        public void MainFormListsHostLoggedOnAsTheLoginDialogDoes()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMConsole xConsole = new ADMConsole();
                CADMHostTaskes.t_task_info xTaskInfo = new CADMHostTaskes.t_task_info();
                // This is built the way the login dialog builds it: on the console's own server
                // objects and with a task info of its own.
                ADMHost xHost = new ADMHost(xConsole.m_xADMServerObjects, xTaskInfo, "127.0.0.1", xStandIn.nPort, "admin", "admin123");
                xHost.start(true);
                Assert.True(StandIn.Until(() => xHost.isConnectOK()));
                xConsole.AddHost(xHost);
                // AddHost must register the connected host once. Single also fails if it was added
                // twice.
                Assert.Same(xHost, xConsole.m_xADMServerObjects.m_listHost.Single());
                // The host's task info must show up among the console's local tasks.
                Assert.Contains(xTaskInfo, xConsole.m_xADMServerObjects.m_xLocalTaskes.TASKES.Values);
                xHost.stop(true);
                xConsole.Dispose();
            }
        }
    }
}
