using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;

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
            ShowDocument(m_listDocLog, doc => doc.m_xADMHost == xADMHost,
                () => new DocLog(xADMHost.HostName + " - Log", xADMHost));
        }
    }
}
