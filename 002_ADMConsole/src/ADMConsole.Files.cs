using System.Collections.Generic;
using ADM.ServerObjects;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    /// <summary>
    /// The firmware and component file windows: one document per server, each removes itself
    /// from its list when it closes.
    /// </summary>
    public partial class ADMConsole
    {
        public List<DocFilesFirmware> m_listDocFilesFirmware = new List<DocFilesFirmware>();
        public List<DocFilesComponent> m_listDocFilesComponent = new List<DocFilesComponent>();

        public void ShowFirmwareList(ADMHost xHost)
        {
            foreach (DocFilesFirmware xDoc in m_listDocFilesFirmware)
            {
                if (xDoc.m_xADMHost == xHost)
                {
                    xDoc.Activate();
                    return;
                }
            }

            DocFilesFirmware xNewDoc = new DocFilesFirmware(xHost.HostName + " - Firmware", xHost, xHost.xFirmware);
            m_listDocFilesFirmware.Add(xNewDoc);
            xNewDoc.Show(dockPanel, DockState.Document);
        }

        public void ShowComponentList(ADMHost xHost)
        {
            foreach (DocFilesComponent xDoc in m_listDocFilesComponent)
            {
                if (xDoc.m_xADMHost == xHost)
                {
                    xDoc.Activate();
                    return;
                }
            }

            DocFilesComponent xNewDoc = new DocFilesComponent(xHost.HostName + " - Component", xHost, xHost.xComponent);
            m_listDocFilesComponent.Add(xNewDoc);
            xNewDoc.Show(dockPanel, DockState.Document);
        }
    }
}
