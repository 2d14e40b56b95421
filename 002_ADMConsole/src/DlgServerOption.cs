using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Lists a server's options (name, value) for editing; rtuData() gives them back.
    /// </summary>
    public partial class DlgServerOption : Form
    {
        /// <summary>
        /// Each pair becomes one row; Name is read-only, so the names returned are those passed in.
        /// </summary>
        public DlgServerOption(string strHostName, Dictionary<string, string> dictOptions)
        {
            InitializeComponent();
            this.Text = "Server Setting - " + strHostName;
            foreach (KeyValuePair<string, string> pair in dictOptions)
            {
                gridOptions.Rows.Add(pair.Key, pair.Value);
            }
        }

        public Dictionary<string, string> rtuData()
        {
            Dictionary<string, string> dictOptions = new Dictionary<string, string>();
            foreach (DataGridViewRow row in gridOptions.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    // Rows without a name are skipped, and an empty Value cell comes back as an
                    // empty string.
                    dictOptions[row.Cells[0].Value.ToString()] = row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString();
                }
            }
            return dictOptions;
        }
    }
}
