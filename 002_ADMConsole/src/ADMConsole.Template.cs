using System.Collections.Generic;
using ADM.ServerObjects;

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
            ShowDocument(m_listDocFilesTemplate, xDoc => xDoc.m_xADMHost == xHost,
                () => new DocFilesTemplate(xHost.HostName + " - Template", xHost, xHost.xTemplate));
        }
    }
}
