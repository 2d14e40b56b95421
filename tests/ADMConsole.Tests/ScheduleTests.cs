using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ADM.ServerObjects;
using GlacialComponents.Controls;
using Xunit;

namespace ADMConsole.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// Reaches the private list field and the private menu handlers of DocScheduleTask.
        /// </summary>
        private const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;

        private static CADMHostSchedule.t_schedule_info Find(ADMHost xHost, string strDescription)
        {
            // Deleted entries stay in SCHEDULES, so they are skipped here. Returns null until the
            // reply arrives.
            return xHost.xSchedule.SCHEDULES.Values.FirstOrDefault(s => s.strDescription == strDescription && !s.isDeleted());
        }

        /// <summary>
        /// Fills DlgSchedule as a user does and presses OK (the dialog sends the request itself).
        /// </summary>
        private static void RunDialog(DlgSchedule dlg, string strDescription, int nClient)
        {
            // Shown first because PerformClick does nothing unless the button can be selected,
            // which needs a visible form.
            dlg.Show();
            dlg.Controls.Find("txtDescription", true)[0].Text = strDescription;
            // A negative index leaves the client checks as loaded, so an edit keeps its clients.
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
                // These are the dialog's defaults, since only the description and one client were
                // set.
                Assert.Equal("Reboot", xInfo.strAction);
                Assert.StartsWith("Once ", xInfo.strSchedule);

                // Cleared so the wait below sees the reply to this request, not an earlier one.
                xHost.xSchedule.EDITSCHEDULEEVENT = 0;
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "ScheduleInfo", xInfo.nScheduleID.ToString());
                Assert.True(StandIn.Until(() => xHost.xSchedule.EDITSCHEDULEEVENT == 1));
                // xInfo is updated in place by the reply, so no new lookup is needed.
                Assert.Equal(new[] { strMAC }, xInfo.listClients);

                RunDialog(new DlgSchedule("Schedule Edit", xHost, xInfo.nScheduleID), "Lab shutdown", -1);
                Assert.True(StandIn.Until(() => xInfo.strDescription == "Lab shutdown"));
                xHost.xSchedule.DoRequestSelectedTaskAct(xHost, "ScheduleInfo", xInfo.nScheduleID.ToString());
                // Asking again shows that an edit made without touching the clients kept them.
                Assert.True(StandIn.Until(() => xInfo.listClients.Count == 1));
                Assert.Equal(strMAC, xInfo.listClients[0]);
                xHost.stop(true);
            }
        }

        [Fact]
        public void ResumeAndPendingFromTheListMenuActOnTheSelectedSchedule()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES.ContainsKey(1)));
                // As the explorer opens the list; the menu acts on its selected row.
                DocScheduleTask xDoc = new DocScheduleTask("Schedule Task", xHost, xHost.xSchedule);
                GlacialList xList = (GlacialList)typeof(DocScheduleTask).GetField("m_listctrlSchedule", PRIVATE).GetValue(xDoc);
                Assert.True(StandIn.Until(() => { xDoc.CheckUpdate(); return xList.Items.Count == 2; }));
                // Column 6 holds the schedule ID; the handlers act only on the selected row.
                xList.Items.Cast<GLItem>().First(x => x.SubItems[6].Text == "2").Selected = true;
                Menu(xDoc, "stContextMenuStripResume_Click");
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES[2].nState == 0));
                // The other schedule must stay untouched.
                Assert.Equal(0, xHost.xSchedule.SCHEDULES[1].nState);
                Menu(xDoc, "stContextMenuStripPend_Click");
                Assert.True(StandIn.Until(() => xHost.xSchedule.SCHEDULES[2].nState == 5));
                xDoc.Dispose();
                xHost.stop(true);
            }
        }

        private static void Menu(DocScheduleTask xDoc, string strHandler)
        {
            // Called with a null sender and empty args, as the menu item would call it.
            typeof(DocScheduleTask).GetMethod(strHandler, PRIVATE).Invoke(xDoc, new object[] { null, EventArgs.Empty });
        }
    }
}
