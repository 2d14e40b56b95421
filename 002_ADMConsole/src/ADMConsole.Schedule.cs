using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;

namespace ADMConsole
{
    public partial class ADMConsole : Form
    {
        public List<DocScheduleTask> m_listDocScheduleTask = new List<DocScheduleTask>();

        /// <summary>
        /// The host's schedule list as a document; activates it when it is open already (the
        /// document removes itself from m_listDocScheduleTask when it closes).
        /// </summary>
        public void ShowScheduleTaskList(ADMHost xADMHost)
        {
            ShowDocument(m_listDocScheduleTask, doc => doc.m_xADMHost == xADMHost, () =>
            {
                xADMHost.xSchedule.Send_QueryAllSchedule();
                return new DocScheduleTask(xADMHost.HostName + " - Schedule Task", xADMHost, xADMHost.xSchedule);
            });
        }
    }
}
