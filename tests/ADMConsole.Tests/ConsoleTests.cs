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
        public void OptionsKeepWhatConsoleSettingWrites()
        {
            COptions xOptions = new COptions();
            string strOld = xOptions.GetValue("ServerAutoReconnectInterval");
            xOptions.SetValue("ServerAutoReconnectInterval", "17");
            xOptions.SetValue("StartMaximized", "1");
            COptions xReread = new COptions();
            Assert.Equal("17", xReread.GetValue("ServerAutoReconnectInterval"));
            Assert.Equal(1, int.Parse(xReread.GetValue("StartMaximized")));
            Assert.Equal(1, int.Parse(xReread.GetValue("SaveServerList")));
            xOptions.SetValue("ServerAutoReconnectInterval", strOld);
            xOptions.SetValue("StartMaximized", "0");
        }

        [Fact]
        public void StandInLogonFillsListsAndWrongPasswordFails()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.Equal(enumCnntStatus.Connected, xHost.getCnntStatus);
                Assert.True(StandIn.Until(() => xHost.xTemplate.FILES.Count > 0 && xHost.xFirmware.FILES.Count > 0
                    && xHost.xComponent.FILES.Count > 0 && xHost.xSchedule.SCHEDULES.Count > 0));
                xHost.stop(true);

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
                ADMHost xHost = new ADMHost(xConsole.m_xADMServerObjects, xTaskInfo, "127.0.0.1", xStandIn.nPort, "admin", "admin123");
                xHost.start(true);
                Assert.True(StandIn.Until(() => xHost.isConnectOK()));
                xConsole.AddHost(xHost);
                Assert.Same(xHost, xConsole.m_xADMServerObjects.m_listHost.Single());
                Assert.Contains(xTaskInfo, xConsole.m_xADMServerObjects.m_xLocalTaskes.TASKES.Values);
                xHost.stop(true);
                xConsole.Dispose();
            }
        }
    }
}
