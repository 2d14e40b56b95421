using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// The host's clients under their groups, with check boxes; checking a group checks its
    /// clients. rtuMAC() gives the checked clients' MACs.
    /// </summary>
    public partial class DlgClientList : Form
    {
        private ADMHost m_xADMHost;
        private bool m_blChecking = false;

        public DlgClientList(string strTitle, ADMHost xADMHost)
        {
            InitializeComponent();
            this.Text = strTitle;
            m_xADMHost = xADMHost;
        }

        public List<string> rtuMAC()
        {
            List<string> listMAC = new List<string>();
            foreach (TreeNode nodeGroup in treeClients.Nodes)
            {
                // Only the second level is read. A checked group with no clients adds nothing.
                foreach (TreeNode nodeClient in nodeGroup.Nodes)
                {
                    if (nodeClient.Checked)
                    {
                        listMAC.Add((string)nodeClient.Tag);
                    }
                }
            }
            return listMAC;
        }

        private void DlgClientList_Load(object sender, EventArgs e)
        {
            treeClients.Nodes.Clear();
            // A null host leaves the tree empty, so rtuMAC returns an empty list.
            if (m_xADMHost == null)
            {
                return;
            }

            // The loops below run over copies, so a change to the host's dictionaries cannot break
            // them.
            Dictionary<string, CADMHostClients.t_client_info> mapClients = new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS);
            Dictionary<int, CADMHostGroups.t_group_info> mapGroups = new Dictionary<int, CADMHostGroups.t_group_info>(m_xADMHost.xHostGroups.GROUPS);
            Dictionary<int, TreeNode> mapGroupNodes = new Dictionary<int, TreeNode>();

            treeClients.BeginUpdate();
            foreach (KeyValuePair<int, CADMHostGroups.t_group_info> pair in mapGroups)
            {
                if (pair.Value.isDeleted())
                {
                    continue;
                }
                TreeNode nodeGroup = treeClients.Nodes.Add(pair.Value.strGroupName);
                mapGroupNodes[pair.Key] = nodeGroup;
            }
            foreach (KeyValuePair<string, CADMHostClients.t_client_info> pair in mapClients)
            {
                if (pair.Value.isDeleted())
                {
                    continue;
                }
                TreeNode nodeGroup;
                if (!mapGroupNodes.TryGetValue(pair.Value.nHOSTGROUP, out nodeGroup))
                {
                    // Clients whose group is deleted or unknown go under a placeholder node. It is
                    // recorded so later clients with the same ID share it.
                    nodeGroup = treeClients.Nodes.Add("Group " + pair.Value.nHOSTGROUP);
                    mapGroupNodes[pair.Value.nHOSTGROUP] = nodeGroup;
                }
                TreeNode nodeClient = nodeGroup.Nodes.Add(pair.Value.NAME + "  (" + pair.Value.MAC + ", " + pair.Value.IP + ")");
                // The Tag holds the client dictionary key, which rtuMAC returns.
                nodeClient.Tag = pair.Key;
            }
            treeClients.Sort();
            treeClients.ExpandAll();
            treeClients.EndUpdate();
        }

        private void treeClients_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Setting Checked below raises AfterCheck again. The flag stops that nested call from
            // cascading back and forth between group and clients.
            if (m_blChecking)
            {
                return;
            }
            m_blChecking = true;
            if (e.Node.Parent == null)
            {
                foreach (TreeNode nodeClient in e.Node.Nodes)
                {
                    nodeClient.Checked = e.Node.Checked;
                }
            }
            else
            {
                // The group is checked only if all its clients are. Unchecking one client unchecks
                // the group but leaves its siblings alone.
                bool blAll = true;
                foreach (TreeNode nodeClient in e.Node.Parent.Nodes)
                {
                    blAll &= nodeClient.Checked;
                }
                e.Node.Parent.Checked = blAll;
            }
            m_blChecking = false;
        }
    }
}
