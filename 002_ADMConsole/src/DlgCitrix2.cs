using System.Collections.Generic;

namespace ADMConsole
{
    /// <summary>
    /// The older Citrix ICA dialog: DlgThinWiz_Citrix in mode 0, with the rtuData names its callers
    /// use. The global ICA settings it is handed are edited by DlgGlobalSettings, not here.
    /// </summary>
    public class DlgCitrix2 : DlgThinWiz_Citrix
    {
        public DlgCitrix2(Dictionary<string, string> ConfigData)
        {
        }

        public DlgCitrix2(string[] cnntName, Dictionary<string, string> cnntData, Dictionary<string, string> ConfigData)
            : base(cnntName, cnntData)
        {
        }

        public string[] rtuData1()
        {
            return Get_Citrix_rtuData1();
        }

        public Dictionary<string, string> rtuData2()
        {
            return Get_Citrix_rtuData2();
        }
    }
}
