using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// Lists the host's clients with check boxes for a file action: mode 1 applies a template,
    /// mode 2 updates a component. rtuMAC() gives the checked clients' MACs (the keys of
    /// xClients.CLIENTS), which the callers send as they are.
    /// </summary>
    public partial class CDialogClientList : Form
    {
        private ADMHost m_xADMHost;
        private int m_nMode;

        public CDialogClientList(string strTitle, ADMHost xADMHost, int nMode)
        {
            InitializeComponent();
            this.Text = strTitle;
            m_xADMHost = xADMHost;
            m_nMode = nMode;

            // Any other mode keeps the designer's title text.
            if (m_nMode == 1)
            {
                labelTitle.Text = "Select the clients to apply the template to:";
            }
            else if (m_nMode == 2)
            {
                labelTitle.Text = "Select the clients to update the component on:";
            }
        }

        public List<string> rtuMAC()
        {
            List<string> listMAC = new List<string>();
            foreach (ListViewItem item in listviewClients.CheckedItems)
            {
                listMAC.Add((string)item.Tag);
            }
            return listMAC;
        }

        private void CDialogClientList_Load(object sender, EventArgs e)
        {
            listviewClients.Items.Clear();
            // With no host the list stays empty, so rtuMAC returns an empty list.
            if (m_xADMHost == null)
            {
                return;
            }

            // A copy, as the host's thread changes the clients while the dialog is open.
            Dictionary<string, CADMHostClients.t_client_info> mapClients = new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS);
            Dictionary<int, CADMHostGroups.t_group_info> mapGroups = new Dictionary<int, CADMHostGroups.t_group_info>(m_xADMHost.xHostGroups.GROUPS);

            listviewClients.BeginUpdate();
            foreach (KeyValuePair<string, CADMHostClients.t_client_info> pair in mapClients)
            {
                // Deleted clients are left out, so they can never be checked or returned.
                if (pair.Value.isDeleted())
                {
                    continue;
                }

                string strGroup = "";
                // A client whose group id is not among the groups shows an empty Group cell.
                if (mapGroups.ContainsKey(pair.Value.nHOSTGROUP))
                {
                    strGroup = mapGroups[pair.Value.nHOSTGROUP].strGroupName;
                }

                ListViewItem item = new ListViewItem(new string[] { pair.Value.NAME, pair.Value.MAC, pair.Value.IP, pair.Value.PLATFORM, strGroup });
                // Tag holds the dictionary key, which rtuMAC returns instead of the MAC column
                // text.
                item.Tag = pair.Key;
                listviewClients.Items.Add(item);
            }
            // Sorting compares the item text, which is the Name column. It runs inside the update
            // so the list redraws once.
            listviewClients.Sorting = SortOrder.Ascending;
            listviewClients.Sort();
            listviewClients.EndUpdate();
        }

        private void checkSelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listviewClients.Items)
            {
                // Items follow the box state, so clearing the box unchecks every client.
                item.Checked = checkSelectAll.Checked;
            }
        }
    }
}
