using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits the quick deployment a server applies to new clients: the settings (name, value) and
    /// the connections, of which the user can remove some. returnDepolyData() and rtuData() give
    /// them back.
    /// </summary>
    public partial class ClientQuickDeployment : Form
    {
        private Dictionary<string, string> m_dictClientData = new Dictionary<string, string>();
        /// <summary>
        /// Keys are string arrays compared by reference; an entry is found only through the array
        /// it was added with.
        /// </summary>
        private Dictionary<string[], Dictionary<string, string>> m_dictCnntData = new Dictionary<string[], Dictionary<string, string>>();

        public ClientQuickDeployment()
        {
            InitializeComponent();
        }

        public void setClientData(Dictionary<string, string> dictClientData)
        {
            m_dictClientData = new Dictionary<string, string>(dictClientData);
            gridSetting.Rows.Clear();
            foreach (KeyValuePair<string, string> pair in m_dictClientData)
            {
                gridSetting.Rows.Add(pair.Key, pair.Value);
            }
        }

        public void setCnntData(Dictionary<string[], Dictionary<string, string>> dictCnntData)
        {
            // Copies only the outer dictionary: removals leave the caller's dictionary intact, but
            // the inner dictionaries are shared.
            m_dictCnntData = new Dictionary<string[], Dictionary<string, string>>(dictCnntData);
            listCnnt.Items.Clear();
            foreach (string[] key in m_dictCnntData.Keys)
            {
                // Each key needs at least two elements: name, then type.
                ListViewItem item = new ListViewItem(new string[] { key[0], key[1] });
                // The key array itself goes in Tag so buttonRemove_Click can remove the entry by
                // reference.
                item.Tag = key;
                listCnnt.Items.Add(item);
            }
        }

        public void setCnntProtocol(List<string> listProtocol)
        {
            labelProtocol.Text = "Supported: " + string.Join(", ", listProtocol.ToArray());
        }

        public Dictionary<string, string> returnDepolyData()
        {
            Dictionary<string, string> dictData = new Dictionary<string, string>();
            foreach (DataGridViewRow row in gridSetting.Rows)
            {
                if (row.Cells[0].Value != null)
                {
                    // Rows without a name are skipped; a null value becomes empty; a repeated name
                    // keeps the last row.
                    dictData[row.Cells[0].Value.ToString()] = row.Cells[1].Value == null ? "" : row.Cells[1].Value.ToString();
                }
            }
            return dictData;
        }

        public Dictionary<string[], Dictionary<string, string>> rtuData()
        {
            return m_dictCnntData;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listCnnt.SelectedItems)
            {
                m_dictCnntData.Remove((string[])item.Tag);
                listCnnt.Items.Remove(item);
            }
        }
    }
}
