using System.Collections.Generic;
using ADM.ServerObjects;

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
            ShowDocument(m_listDocFilesFirmware, xDoc => xDoc.m_xADMHost == xHost,
                () => new DocFilesFirmware(xHost.HostName + " - Firmware", xHost, xHost.xFirmware));
        }

        public void ShowComponentList(ADMHost xHost)
        {
            ShowDocument(m_listDocFilesComponent, xDoc => xDoc.m_xADMHost == xHost,
                () => new DocFilesComponent(xHost.HostName + " - Component", xHost, xHost.xComponent));
        }
    }
}
