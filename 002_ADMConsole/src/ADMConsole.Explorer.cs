using System.Collections.Generic;
using System.Windows.Forms;
using ADM.ServerObjects;
using Microsoft.VisualBasic;
using MyUILib.WinFormsUI.Docking;

namespace ADMConsole
{
    /// <summary>
    /// The explorer and the server and group actions it runs through the main form.
    /// </summary>
    public partial class ADMConsole
    {
        private twExplorer m_xExplorer;

        private void ShowExplorer()
        {
            m_xExplorer = new twExplorer(this);
            m_xExplorer.Show(dockPanel, DockState.DockLeft);
        }

        public void RemoveHost(ADMHost xHost)
        {
            // Removal runs only on Yes; any other answer leaves the host and the explorer
            // untouched.
            if (MessageBox.Show(this, "Are you sure you want to remove server \"" + xHost.HostName + "\"?", "ADM Console",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                m_xADMServerObjects.RemoveHost(xHost);
                // The tree is redrawn so the removed server no longer shows.
                m_xExplorer.RefreshData();
            }
        }

        /// <summary>
        /// The login dialog on the host's values; its OK logs on with the new ones, which the host
        /// then takes.
        /// </summary>
        public void ModifyHostPropties(ADMHost xHost)
        {
            using (CDialogHost dlg = new CDialogHost("Server Properties", xHost))
            if (dlg.ShowDialog(this) == DialogResult.OK && dlg.returnHost() != null)
            {
                // The dialog's host only served to log on with the new values. It is stopped
                // before xHost takes those same values.
                dlg.returnHost().stop(false);
                xHost.ChangeProperties(dlg.sUsername, dlg.sPassword, dlg.nPort, dlg.nAutoStart);
            }
        }

        public void HostConnect(ADMHost xHost)
        {
            xHost.start(true);
        }

        /// <summary>
        /// Loads the server's options, lets the user edit them and applies them.
        /// </summary>
        public void ServerSetting(ADMHost xHost)
        {
            // Cleared and reset before the load request goes out, so the option dialog works only
            // on what this load returns.
            xHost.dictServerSetting.Clear();
            xHost.nEditServerEvent = 0;
            xHost.sendLoadServerOption(xHost);
            using (DlgWaiting dlgWait = new DlgWaiting("Receive Data", xHost, 8))
            if (dlgWait.ShowDialog(this) == DialogResult.OK)
            {
                using (DlgServerOption dlg = new DlgServerOption(xHost.HostName, xHost.dictServerSetting))
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Options are applied only when both the wait and the edit end in OK.
                    xHost.sendApplyServerOption(xHost, dlg.rtuData());
                }
            }
        }

        public void AddGroup(ADMHost xHost)
        {
            // InputBox gives an empty string on Cancel, so Cancel and a blank name both add
            // nothing.
            string strName = Interaction.InputBox("Group name:", "Add Group", "").Trim();
            if (strName.Length > 0)
            {
                xHost.xHostGroups.AddGroupToServer(strName, "");
            }
        }

        public void ModifyGroupPropties(ADMHost xHost, CADMHostGroups.t_group_info xGroupInfo)
        {
            string strName = Interaction.InputBox("Group name:", "Group Properties", xGroupInfo.strGroupName).Trim();
            // An unchanged name sends nothing, and the group's template goes back as it was.
            if (strName.Length > 0 && strName != xGroupInfo.strGroupName)
            {
                xHost.xHostGroups.UpdateGroupToServer(xGroupInfo, strName, xGroupInfo.strTemplate);
            }
        }
    }
}
