using System;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// Waits, modal, for the ScheduleInfo reply (xSchedule.EDITSCHEDULEEVENT == 1) before the
    /// edit dialog opens: OK when it came, Cancel when the user cancels or the wait times out.
    /// </summary>
    public class DlgWaitEditSchedule : DlgWaiting
    {
        public DlgWaitEditSchedule(string strTitle, ADMHost xADMHost)
            : base(strTitle, xADMHost.xSchedule, 7)
        {
        }
    }
}
