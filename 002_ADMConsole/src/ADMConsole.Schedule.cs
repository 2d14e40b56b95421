using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;
using MyUILib.WinFormsUI.Docking;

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
            foreach (DocScheduleTask doc in m_listDocScheduleTask)
            {
                if (doc.m_xADMHost == xADMHost)
                {
                    doc.Activate();
                    return;
                }
            }
            xADMHost.xSchedule.Send_QueryAllSchedule();
            DocScheduleTask docNew = new DocScheduleTask(xADMHost.HostName + " - Schedule Task", xADMHost, xADMHost.xSchedule);
            m_listDocScheduleTask.Add(docNew);
            docNew.Show(dockPanel, DockState.Document);
        }
    }
}
