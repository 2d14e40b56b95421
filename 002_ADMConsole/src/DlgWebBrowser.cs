using System.Collections.Generic;

namespace ADMConsole
{
    /// <summary>
    /// The older web browser dialog: DlgThinWiz_Web in mode 0, with the rtuData names its callers
    /// use.
    /// </summary>
    public class DlgWebBrowser : DlgThinWiz_Web
    {
        public DlgWebBrowser()
        {
        }

        public DlgWebBrowser(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
        }

        public string[] rtuData1()
        {
            return Get_Web_rtuData1();
        }

        public Dictionary<string, string> rtuData2()
        {
            return Get_Web_rtuData2();
        }
    }
}
