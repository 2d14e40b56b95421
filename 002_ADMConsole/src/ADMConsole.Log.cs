using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    public partial class ADMConsole : Form
    {
        public List<DocLog> m_listDocLog = new List<DocLog>();

        /// <summary>
        /// The host's log window as a document; activates it when it is open already (the
        /// document removes itself from m_listDocLog when it closes).
        /// </summary>
        public void ShowLogList(ADMHost xADMHost)
        {
            foreach (DocLog doc in m_listDocLog)
            {
                if (doc.m_xADMHost == xADMHost)
                {
                    doc.Activate();
                    return;
                }
            }
            DocLog docNew = new DocLog(xADMHost.HostName + " - Log", xADMHost);
            m_listDocLog.Add(docNew);
            docNew.Show(dockPanel, DockState.Document);
        }
    }
}
