using System.Linq;
using System.Windows.Forms;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    public class ScheduleTests
    {
        private static CADMHostSchedule.t_schedule_info Find(ADMHost xHost, string strDescription)
        {
            return xHost.xSchedule.SCHEDULES.Values.FirstOrDefault(s => s.strDescription == strDescription && !s.isDeleted());
        }

        /// <summary>
        /// Fills DlgSchedule as a user does and presses OK (the dialog sends the request itself).
        /// </summary>
        private static void RunDialog(DlgSchedule dlg, string strDescription, int nClient)
        {
            dlg.Show();
            dlg.Controls.Find("txtDescription", true)[0].Text = strDescription;
            if (nClient >= 0)
                ((CheckedListBox)dlg.Controls.Find("chkListClients", true)[0]).SetItemChecked(nClient, true);
            ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();
        }

        [Fact]
        public void NewScheduleIsListedWithItsClientsAndEditChangesIt()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES.Count == 2));
                string strMAC = xHost.xClients.CLIENTS.Values.First().MAC;
                RunDialog(new DlgSchedule("Schedule", xHost), "Lab power off", 0);
                Assert.True(StandIn.Until(() => Find(xHost, "Lab power off") != null));
                CADMHostSchedule.t_schedule_info xInfo = Find(xHost, "Lab power off");
                Assert.Equal("Reboot", xInfo.strAction);
                Assert.StartsWith("Once ", xInfo.strSchedule);

                xHost.xSchedule.EDITSCHEDULEEVENT = 0;
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "ScheduleInfo", xInfo.nScheduleID.ToString());
                Assert.True(StandIn.Until(() => xHost.xSchedule.EDITSCHEDULEEVENT == 1));
                Assert.Equal(new[] { strMAC }, xInfo.listClients);

                RunDialog(new DlgSchedule("Schedule Edit", xHost, xInfo.nScheduleID), "Lab shutdown", -1);
                Assert.True(StandIn.Until(() => xInfo.strDescription == "Lab shutdown"));
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "ScheduleInfo", xInfo.nScheduleID.ToString());
                Assert.True(StandIn.Until(() => xInfo.listClients.Count == 1));
                Assert.Equal(strMAC, xInfo.listClients[0]);
                xHost.stop(true);
            }
        }

        [Fact]
        public void PendingAndResumeChangeState()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES.ContainsKey(1)));
                Assert.Equal(0, xHost.xSchedule.SCHEDULES[1].nState);
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "Schedule Pending", "1");
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES[1].nState == 5));
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "Schedule Resume", "1");
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES[1].nState == 0));
                xHost.stop(true);
            }
        }

        [Fact]
        public void DeletedScheduleIsGone()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES.ContainsKey(1)));
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "Schedule Delete", "1");
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES[1].isDeleted()));
                xHost.xSchedule.Purge();
                Assert.False(xHost.xSchedule.SCHEDULES.ContainsKey(1));
                xHost.stop(true);
            }
        }
    }
}
