using System.Collections.Generic;
using ADM.ServerObjects;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    /// <summary>
    /// The template file window: one document per server, it removes itself from
    /// m_listDocFilesTemplate when it closes.
    /// </summary>
    public partial class ADMConsole
    {
        public List<DocFilesTemplate> m_listDocFilesTemplate = new List<DocFilesTemplate>();

        public void ShowTemplateList(ADMHost xHost)
        {
            foreach (DocFilesTemplate xDoc in m_listDocFilesTemplate)
            {
                if (xDoc.m_xADMHost == xHost)
                {
                    xDoc.Activate();
                    return;
                }
            }

            DocFilesTemplate xNewDoc = new DocFilesTemplate(xHost.HostName + " - Template", xHost, xHost.xTemplate);
            m_listDocFilesTemplate.Add(xNewDoc);
            xNewDoc.Show(dockPanel, DockState.Document);
        }
    }
}
