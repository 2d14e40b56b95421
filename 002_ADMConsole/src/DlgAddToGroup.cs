using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// Picks the group the selected clients move to: the host's groups other than the one the
    /// list shows. OK leaves the chosen group's name in m_sGroupName.
    /// </summary>
    public partial class DlgAddToGroup : Form
    {
        /// <summary>
        /// Stays "" unless OK is clicked; OK then sets it from the selected list item.
        /// </summary>
        public string m_sGroupName = "";
        private ADMHost m_xADMHost;
        private CADMHostGroups.t_group_info m_xGroupInfo;

        public DlgAddToGroup(ADMHost xADMHost, CADMHostGroups.t_group_info xGroupInfo)
        {
            InitializeComponent();
            m_xADMHost = xADMHost;
            m_xGroupInfo = xGroupInfo;
        }

        private void DlgAddToGroup_Load(object sender, EventArgs e)
        {
            listGroups.Items.Clear();
            if (m_xADMHost != null)
            {
                List<CADMHostGroups.t_group_info> listGroup = new List<CADMHostGroups.t_group_info>(m_xADMHost.xHostGroups.GROUPS.Values);
                // Sort by group ID so the list follows ID order rather than the host dictionary's
                // order.
                listGroup.Sort((x, y) => x.nGroupID.CompareTo(y.nGroupID));
                foreach (CADMHostGroups.t_group_info xGroup in listGroup)
                {
                    // Deleted groups and the group passed in are never offered; a null group info
                    // lists every live group.
                    if (!xGroup.isDeleted() && (m_xGroupInfo == null || xGroup.nGroupID != m_xGroupInfo.nGroupID))
                    {
                        listGroups.Items.Add(xGroup.strGroupName);
                    }
                }
            }
            // OK stays disabled until an item is selected, so the cast in buttonOK_Click always
            // sees a selection.
            buttonOK.Enabled = false;
        }

        private void listGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = listGroups.SelectedIndex >= 0;
        }

        private void listGroups_DoubleClick(object sender, EventArgs e)
        {
            if (listGroups.SelectedIndex >= 0)
            {
                // PerformClick runs buttonOK_Click and closes the dialog with OK, as if OK were
                // pressed.
                buttonOK.PerformClick();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            m_sGroupName = (string)listGroups.SelectedItem;
        }
    }
}
