using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// What the plain protocol dialogs share: the connection's name array and option dictionary
    /// they edit in place (rtuData1 and rtuData2 return them), and the check that the fields a
    /// connection needs are filled.
    /// </summary>
    public class DlgConnectBase : Form
    {
        protected string[] cnntName;
        protected Dictionary<string, string> cnntData;

        protected DlgConnectBase(string[] cnntName, Dictionary<string, string> cnntData)
        {
            this.cnntName = cnntName;
            this.cnntData = cnntData;
        }

        protected string Value(string strKey, string strDefault)
        {
            return cnntData.ContainsKey(strKey) ? cnntData[strKey] : strDefault;
        }

        public string[] rtuData1()
        {
            return cnntName;
        }

        public Dictionary<string, string> rtuData2()
        {
            return cnntData;
        }

        /// <summary>
        /// False, with the first empty box focused and a message, when one of them is empty.
        /// </summary>
        protected bool CheckFilled(params TextBox[] txtRequired)
        {
            foreach (TextBox txt in txtRequired)
            {
                if (txt.Text.Length == 0)
                {
                    this.ActiveControl = txt;
                    MessageBox.Show("Parameter can not be empty.");
                    return false;
                }
            }
            return true;
        }
    }
}
