/*
 * Builds and maintains a docked explorer tree for an ADM console. It has a root node, one node per
 * host taken from the console's host list, and under each host a Groups folder of group nodes
 * followed by Template, Firmware, Component, Schedule Task and Log folders. Each node stores its
 * role in TreeNode.Name and its data object in Tag (ADMHost on host nodes, t_group_info on group
 * nodes), and command handlers find their host by walking Parent links from the selected node.
 * timer1 polls hosts to update connection icons and to add, rename or remove group nodes from the
 * flags on each group, while timer2 reselects a group once after a manual refresh. Commands go to
 * the owning ADMConsole or to the host objects, and most handlers catch exceptions and report them
 * through ErrorControl.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ADM;
using System.Threading;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// The code relies on a fixed tree shape. treeViewExplorer.Nodes[0] is the root, its children
    /// are host nodes, and each host node's first child is the Groups folder. Group nodes therefore
    /// sit two levels below their host and folder nodes one level below it. Reordering the children
    /// built in RefreshData would break the index and Parent lookups used throughout.
    /// </summary>
    public class twExplorer : ToolWindow
    {
        /// <summary>
        /// The owning console. It supplies the host list to RefreshData and receives most commands.
        /// When it is null, RefreshData builds nothing and every handler that tests it does
        /// nothing.
        /// </summary>
        private ADMConsole m_xConsole = null;
        /// <summary>
        /// Pending reselection, set by miGroup_Refresh_Click and consumed by timer2_Tick. It holds
        /// the group node that was selected, the index of its host node under the root, and the
        /// group's text at that moment. timer2_Tick matches by host index and text rather than by
        /// this node reference, and it clears all three when done.
        /// </summary>
        public TreeNode forceNode;
        private int nforceNode;
        private string sforceNodeName;

        #region GUI
        /// <summary>
        /// Scratch references used only while RefreshData builds the tree. After it returns, each
        /// points at the last node of its kind that was created, and no other method reads them.
        /// </summary>
        private TreeNode treeNodeHost = null;
        private TreeNode treeNodeGroupRoot = null;
        private TreeNode treeNodeGroup = null;
        private TreeNode treeNodeTemplate = null;
        private TreeNode treeNodeFirmware = null;
        private TreeNode treeNodeComponent = null;
        private TreeNode treeNodeScheduleTask = null;       
        private TreeNode treeNodeLog = null;

        #endregion

        /// <summary>
        /// Container that owns the timers, image lists and context menus created in
        /// InitializeComponent; Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Polling timer, enabled at the end of twExplorer_Load. Its Interval is never set, so it
        /// ticks at the Windows Forms default of 100 ms.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnServerSetting;
        public System.Windows.Forms.TreeView treeViewExplorer;
        private System.Windows.Forms.ToolStripMenuItem AddServer;
        private System.Windows.Forms.ContextMenuStrip menuRoot;
        private System.Windows.Forms.ContextMenuStrip menuHost;
        private System.Windows.Forms.ToolStripMenuItem menuHost_AddGroup;
        private System.Windows.Forms.Button btnAddClient;
        private System.Windows.Forms.Button btnAddServer;
        private System.Windows.Forms.Button btnConsoleSetting;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.ContextMenuStrip menuGroupRoot;
        private System.Windows.Forms.ToolStripMenuItem menuitemGroupRoot_AddGroup;
        private System.Windows.Forms.ContextMenuStrip menuGroup;
        /// <summary>
        /// Items of the shared menuGroup strip. menuGroup_Opening looks several of them up by their
        /// Name strings to show or hide them for each group.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem miGroup_View;
        private System.Windows.Forms.ToolStripSeparator Separator1;
        private System.Windows.Forms.ToolStripMenuItem miGroup_Remove;
        private System.Windows.Forms.ToolStripMenuItem miGroup_Properties;
        private System.Windows.Forms.ToolStripSeparator Separator2;
        private System.Windows.Forms.ToolStripMenuItem miGroup_Refresh;
        private System.Windows.Forms.ContextMenuStrip menuObjects;
        private System.Windows.Forms.ToolStripMenuItem miObjects_View;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miObjects_Refresh;
        private ImageList imageListMark;
        private ToolStripMenuItem miHost_RemoveServer;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Button images, each chosen through the button's ImageKey.
        /// </summary>
        private ImageList imageListButton;
        private ToolStripMenuItem miHost_Properties;
        private ToolStripMenuItem miHost_Connect;
        private ToolStripMenuItem miHost_Disconnect;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem miGroup_DefaultSetting;
        /// <summary>
        /// One-shot timer for the group refresh. miGroup_Refresh_Click gives it a 1000 ms interval
        /// and starts it, and timer2_Tick stops it on its first run with a pending node.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private ToolStripMenuItem miGroup_WakeonLAN;
        private ToolStripMenuItem miGroup_Reboot;
        private ToolStripMenuItem miGroup_Shutdown;
        private ToolStripMenuItem miGroup_SendMessage;
        private ToolStripMenuItem miGroup_ApplyTemplate;
        private ToolStripMenuItem miGroup_FirmwareUpdate;
        private ToolStripMenuItem miGroup_ResetDefault;

        /// <summary>
        /// Stores the console before InitializeComponent. The tree itself is only built when the
        /// window loads.
        /// </summary>
        public twExplorer(ADMConsole xConsole)
        {
            m_xConsole = xConsole;
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the tree's mirrored layout in step with the window's RightToLeftLayout setting.
        /// </summary>
        protected override void OnRightToLeftLayoutChanged(EventArgs e)
        {
            treeViewExplorer.RightToLeftLayout = this.RightToLeftLayout;
        }

        /// <summary>
        /// Creates the root node, fills it with RefreshData, then starts timer1. The root must
        /// exist first because RefreshData and every timer tick index treeViewExplorer.Nodes[0].
        /// Starting the timer last means the first tick already sees the built host nodes.
        /// </summary>
        private void twExplorer_Load(object sender, EventArgs e)
        {
            // Add(key, text, imageKey, selectedImageKey) sets Name to the key, so Name stays "ADM
            // Server" only until it is replaced just below.
            TreeNode treeNode = treeViewExplorer.Nodes.Add("ADM Server", "ADM Server", "root.png", "root.png");

            if (treeNode != null)
            {
                // The root is renamed "Exp", a name no dispatch code matches, so double-clicking
                // it does nothing. ImageIndex 8 is root.png in imageList1.
                treeNode.Name = "Exp";
                treeNode.ImageIndex = 8;
                treeNode.ContextMenuStrip = this.menuRoot;
            }

            RefreshData();

            vCheckButtonState();

            this.timer1.Enabled = true;
        }

        #region Refresh
        /// <summary>
        /// Rebuilds every host subtree from scratch. For each entry of m_listHost, in list order,
        /// it adds the host node, then the Groups folder with one node per group, then the five
        /// object folders. It ends by expanding everything and, when at least one host exists,
        /// selecting the first group of the first host through InitShowGroup1.
        /// </summary>
        public void RefreshData()
        {
            if (m_xConsole != null)
            {
                // Only the root's children are removed and the root built in twExplorer_Load is
                // kept. Selection and expansion under it are lost, and this must not run before
                // the root exists.
                treeViewExplorer.Nodes[0].Nodes.Clear();

                int cntHosts = m_xConsole.m_xADMServerObjects.m_listHost.Count;

                for (int i = 0; i < cntHosts; i++)
                {
                    string hostName = m_xConsole.m_xADMServerObjects.m_listHost[i].HostName;

                    // New hosts start with the disconnected icon, and ShowHostConnectStatus sets
                    // the real one on the next timer1 tick. The host name is the key here, but
                    // Name is overwritten with "Host" below because Name carries the node's role
                    // rather than its identity.
                    treeNodeHost = treeViewExplorer.Nodes[0].Nodes.Add(hostName, hostName, "ServerDisconnect.png", "ServerDisconnect.png");

                    if (treeNodeHost != null)
                    {
                        ADMHost host = m_xConsole.m_xADMServerObjects.m_listHost[i];
                        // The Tag holds the ADMHost itself. RemoveHostFromTreeview and
                        // ShowHostConnectStatus read it back from each child of the root.
                        treeNodeHost.Tag = host;
                        treeNodeHost.ContextMenuStrip = this.menuHost;
                        treeNodeHost.Name = "Host";

                        // group
                        treeNodeGroupRoot = treeNodeHost.Nodes.Add(null, "Groups", "GroupFolder", "GroupFolder");
                        // The Groups folder must be the host's first child. The three
                        // CheckHostGruopUpdate_ methods, InitShowGroup1 and timer2_Tick all reach
                        // it as Nodes[0] of the host node.
                        treeNodeGroupRoot.Name = "GroupRoot";

                        if (treeNodeGroupRoot != null)
                        {
                            treeNodeGroupRoot.ContextMenuStrip = this.menuGroupRoot;

                            // Group nodes follow the enumeration order of host.xHostGroups.GROUPS.
                            // Groups picked up later by CheckHostGruopUpdate_New are appended at
                            // the end instead, so the order can differ from that of a fresh
                            // rebuild.
                            foreach (KeyValuePair<int, CADMHostGroups.t_group_info> item in host.xHostGroups.GROUPS)
                            {
                                CADMHostGroups.t_group_info group = item.Value;
                                if (group != null)
                                {
                                    // The try is per group, so an exception while adding one group
                                    // node is reported and the loop goes on with the remaining
                                    // groups.
                                    try
                                    {
                                        treeNodeGroup = treeNodeGroupRoot.Nodes.Add(null, group.strGroupName, "Group.PNG", "Group.PNG");

                                        if (treeNodeGroup != null)
                                        {
                                            treeNodeGroup.Name = "Group";
                                            treeNodeGroup.Tag = group;

                                            // Every group gets the group menu; menuGroup_Opening sets its items by ID.
                                            treeNodeGroup.ContextMenuStrip = this.menuGroup;
                                        }
                                    }
                                    catch (Exception ex1)
                                    {
                                        string szMessage1 = ex1.ToString();
                                        ErrorControl wdr = new ErrorControl("RefreshData TWExplorer GID:" + group.nGroupID.ToString() + ", " + group.strGroupName, szMessage1);
                                    }
                                }
                            }
                        }

                        // Folder nodes carry no useful Tag, and their handlers get the host from
                        // Parent.Tag. treeViewExplorer_NodeMouseDoubleClick, miObjects_View_Click
                        // and miObjects_Refresh_Click compare against their Name strings, so the
                        // names must match exactly, including the space in "Schedule Task". The
                        // key "FolderFile.PNG" finds "FolderFile.png" in imageList1 because
                        // ImageList key lookups ignore case.
                        treeNodeTemplate = treeNodeHost.Nodes.Add(null, "Template", "FolderFile.PNG", "FolderFile.PNG");

                        if (treeNodeTemplate != null)
                        {
                            treeNodeTemplate.Name = "Template";
                            treeNodeTemplate.ContextMenuStrip = this.menuObjects;
                        }

                        treeNodeFirmware = treeNodeHost.Nodes.Add(null, "Firmware", "FolderFile.PNG", "FolderFile.PNG");

                        if (treeNodeFirmware != null)
                        {
                            treeNodeFirmware.Name = "Firmware";
                            treeNodeFirmware.Tag = null;

                            treeNodeFirmware.ContextMenuStrip = this.menuObjects;
                        }

                        treeNodeComponent = treeNodeHost.Nodes.Add(null, "Component", "FolderFile.PNG", "FolderFile.PNG");

                        if (treeNodeComponent != null)
                        {
                            treeNodeComponent.Name = "Component";
                            treeNodeComponent.ContextMenuStrip = this.menuObjects;
                        }

                        treeNodeScheduleTask = treeNodeHost.Nodes.Add(null, "Schedule Task", "FolderFile.PNG", "FolderFile.PNG");

                        if (treeNodeScheduleTask != null)
                        {
                            treeNodeScheduleTask.Name = "Schedule Task";
                            treeNodeScheduleTask.ContextMenuStrip = this.menuObjects;
                        }

                        treeNodeLog = treeNodeHost.Nodes.Add(null, "Log", "FolderFile.PNG", "FolderFile.PNG");

                        if (treeNodeLog != null)
                        {
                            treeNodeLog.Name = "Log";
                            treeNodeLog.ContextMenuStrip = this.menuObjects;
                        }
                    }
                }
                    
                treeViewExplorer.ExpandAll();

                // With no hosts, InitShowGroup1 is skipped because it indexes the first host node.
                if (cntHosts >= 1)
                {
                    InitShowGroup1();
                }
            }
        }

        // - 顯示第一個Group
        public void InitShowGroup1()
        {
            // Selects the first group node with non-empty text under the first host's Groups
            // folder, opens its detail view and focuses the tree. index advances alongside the
            // foreach so the node can be fetched by position: for children "", "Default", "Lab"
            // the loop stops at index 1. If the folder has no groups, nothing is selected.
            if (treeViewExplorer.Nodes[0].Nodes[0].Nodes[0].Nodes != null)
            {
                int index = 0;
                foreach (TreeNode n in treeViewExplorer.Nodes[0].Nodes[0].Nodes[0].Nodes)
                {
                    if (n.Text != "")
                    {
                        treeViewExplorer.SelectedNode = treeViewExplorer.Nodes[0].Nodes[0].Nodes[0].Nodes[index];
                        ViewGroupDetail(treeViewExplorer.SelectedNode);
                        treeViewExplorer.Focus();
                        treeViewExplorer.SelectedNode.Checked = true;
                        break;
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Each tick first refreshes host icons, then reconciles the group nodes with the flags on
        /// each host's groups.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            ShowHostConnectStatus();
            CheckHostGruopUpdate();
        }

        /// <summary>
        /// Removes every root child whose Tag equals the given host under ==. Matches are gathered
        /// first and removed in a second loop because removing from the collection being enumerated
        /// would invalidate the foreach enumerator.
        /// </summary>
        public void RemoveHostFromTreeview(ADMHost xADMHost)
        {
            List<TreeNode> list = new List<TreeNode>();

            foreach (TreeNode host in treeViewExplorer.Nodes[0].Nodes)
            {
                if (host.Tag != null)
                {
                    if ((ADMHost)host.Tag == xADMHost)
                        list.Add(host);
                }
            }

            foreach (TreeNode host in list)
            {
                treeViewExplorer.Nodes[0].Nodes.Remove(host);
            }
        }

        /// <summary>
        /// Runs on every timer1 tick. A connected host shows ServerOK.png, a host in
        /// Connecting state shows ServerConnecting.png, and any other host shows
        /// ServerDisconnect.png.
        /// </summary>
        private void ShowHostConnectStatus()
        {
            foreach (TreeNode NodeHost in treeViewExplorer.Nodes[0].Nodes)
            {
                // Each child of the root is a host node, so the cast holds, and a node with a null
                // Tag is skipped.
                ADMHost host = (ADMHost)NodeHost.Tag;
                if (host != null)
                {
                    string key = "ServerDisconnect.png";

                    if (host.isConnectOK())
                        key = "ServerOK.png";
                    else
                    {
                        if (host.getCnntStatus == enumCnntStatus.Connecting)
                            key = "ServerConnecting.png";
                    }

                    // Keys are only written when they change, so a tick with no status change
                    // leaves the node untouched.
                    if (NodeHost.ImageKey != key)
                    {
                        NodeHost.ImageKey = key;
                        NodeHost.SelectedImageKey = key;
                    }
                }
            }
        }

        /// <summary>
        /// Removes from the host's Groups folder each group node whose t_group_info reports
        /// isDeleted. Before removing a node it asks the console to close documents for that host
        /// and group. It returns the number of nodes removed, which CheckHostGruopUpdate ignores.
        /// </summary>
        private int CheckHostGruopUpdate_Deleted(TreeNode NodeHost)
        {
            int cnt = 0;

            try
            {
                ADMHost host = (ADMHost)NodeHost.Tag;
                if (host != null)
                {
                    // Loops by index rather than with foreach because it removes nodes as it goes.
                    for (int iIndex = 0; iIndex < NodeHost.Nodes[0].Nodes.Count; iIndex++)
                    {
                        CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)NodeHost.Nodes[0].Nodes[iIndex].Tag;
                        // A node with a null Tag is skipped. Any other Tag type fails the cast,
                        // and the outer catch then ends the whole pass for this host.
                        if (group != null && group.isDeleted())
                        {
                            try
                            {
                                // A failure to close documents is reported but does not stop the
                                // node from being removed.
                                if (m_xConsole != null)
                                    m_xConsole.CloseDocumentsByHostGroup(host, group);
                            }
                            catch (Exception ex1)
                            {
                                string szMessage1 = ex1.ToString();
                                ErrorControl wdr = new ErrorControl("CloseDocumentsByHostGroup TWExplorer GID:" + group.nGroupID.ToString() + ", " + group.strGroupName, szMessage1);
                            }

                            try
                            {
                                NodeHost.Nodes[0].Nodes.RemoveAt(iIndex);
                                // RemoveAt shifts the following nodes down one place, so the index
                                // steps back to examine the node now in this slot. With nodes A,
                                // B, C and A deleted, index 0 removes A and steps back to -1, and
                                // the loop increment returns to 0, which now holds B.
                                iIndex--;
                                cnt++;
                            }
                            catch (Exception ex1)
                            {
                                string szMessage1 = ex1.ToString();
                                ErrorControl wdr = new ErrorControl("RemoveGroup TWExplorer GID:" + group.nGroupID.ToString() + ", " + group.strGroupName, szMessage1);
                            }
                        }
                    }
                    // Purge runs once, after the loop, and only when at least one node was
                    // removed.
                    if (cnt > 0)
                        host.xHostGroups.Purge();
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com1 = new ErrorControl("CheckHostGruopUpdate_Deleted TWExplorer ", szMessage);
            }

            return cnt;
        }

        /// <summary>
        /// Brings the text of existing group nodes up to date for groups flagged changed and not
        /// deleted, then clears the flag so each change is handled once. foreach is enough here
        /// because no nodes are added or removed. It returns the number handled, which the caller
        /// ignores.
        /// </summary>
        private int CheckHostGruopUpdate_Modified(TreeNode NodeHost)
        {
            int cnt = 0;

            try
            {
                ADMHost host = (ADMHost)NodeHost.Tag;
                if (host != null)
                {
                    foreach (TreeNode nodeGroup in NodeHost.Nodes[0].Nodes)
                    {
                        CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)nodeGroup.Tag;
                        if (group != null && group.isChanged() && !group.isDeleted())
                        {
                            try
                            {
                                // The text is written only when it differs, but the flag is reset
                                // whether or not the name differed.
                                if (nodeGroup.Text != group.strGroupName)
                                    nodeGroup.Text = group.strGroupName;

                                group.resetChanged();
                                cnt++;
                            }
                            catch (Exception ex1)
                            {
                                string szMessage1 = ex1.ToString();
                                ErrorControl wdr = new ErrorControl("CheckHostGruopUpdate_Modified TWExplorer GID:" + group.nGroupID.ToString() + ", " + group.strGroupName, szMessage1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com1 = new ErrorControl("CheckHostGruopUpdate_Modified TWExplorer ", szMessage);
            }

            return cnt;
        }

        /// <summary>
        /// Appends a node to the host's Groups folder for each group in host.xHostGroups.GROUPS
        /// that is still flagged changed and not deleted, then clears that flag. It returns the
        /// number of nodes added.
        /// </summary>
        private int CheckHostGruopUpdate_New(TreeNode NodeHost)
        {
            int cnt = 0;

            try
            {
                ADMHost host = (ADMHost)NodeHost.Tag;
                if (host != null)
                {
                    foreach (KeyValuePair<int, CADMHostGroups.t_group_info> item in host.xHostGroups.GROUPS)
                    {
                        // The tree is not searched for an existing node. A group counts as new
                        // only because CheckHostGruopUpdate_Modified has already reset the flag of
                        // every group that is shown. Nodes added here get menuGroup whatever their
                        // ID, as in RefreshData.
                        if (item.Value.isChanged() && !item.Value.isDeleted())
                        {
                            // As in RefreshData, the node gets Name "Group" and the t_group_info
                            // as its Tag, which ViewGroupDetail and the group menu handlers rely
                            // on.
                            TreeNode nodeGroup = NodeHost.Nodes[0].Nodes.Add(null, item.Value.strGroupName, "Group.PNG", "Group.PNG");
                            if (nodeGroup != null)
                            {
                                nodeGroup.Name = "Group";
                                nodeGroup.Tag = item.Value;
                                nodeGroup.ContextMenuStrip = this.menuGroup;
                            }

                            item.Value.resetChanged();
                            cnt++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com1 = new ErrorControl("CheckHostGruopUpdate_New TWExplorer ", szMessage);
            }

            return cnt;
        }

        /// <summary>
        /// Per host the steps run as delete, then rename, then add. Modified skips deleted groups,
        /// and New skips deleted groups and those Modified already reset, so each group is acted on
        /// by at most one step per tick. Each step catches its own exceptions, so a failure in one
        /// still lets the next run.
        /// </summary>
        private void CheckHostGruopUpdate()
        {
            foreach (TreeNode nodeHost in treeViewExplorer.Nodes[0].Nodes)
            {
                CheckHostGruopUpdate_Deleted(nodeHost);
                CheckHostGruopUpdate_Modified(nodeHost);
                CheckHostGruopUpdate_New(nodeHost);
            }
        }
        #endregion

        #region Server Menu
        /// <summary>
        /// Handler for the Add Server item of menuRoot, which InitializeComponent hides. Unlike
        /// btnAddServer_Click it has no try/catch, so an exception from AddHost is not reported
        /// through ErrorControl.
        /// </summary>
        private void AddServer_Click(object sender, System.EventArgs e)
        {
            if (m_xConsole != null)
                m_xConsole.AddHost();
        }
        #endregion

        #region View Detail
        /// <summary>
        /// Expects a group node. Its Parent is the Groups folder and Parent.Parent is the host node
        /// holding the ADMHost. A node at another depth gives a null Parent or a wrong Tag type,
        /// and the resulting exception is caught and reported. A group node with a null Tag passes
        /// null as the group to ShowGroupList.
        /// </summary>
        private void ViewGroupDetail(TreeNode node)
        {
            try
            {
                if (m_xConsole != null)
                {
                    ADMHost host = (ADMHost)node.Parent.Parent.Tag;
                    if (host != null)
                    {
                        CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)node.Tag;
                        m_xConsole.ShowGroupList(host, group);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("ViewGroupDetail TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Folder nodes sit directly under their host, so Parent.Tag is the ADMHost. Unlike
        /// ViewGroupDetail, this and the four View*Detail methods after it pass the host on without
        /// a null test.
        /// </summary>
        private void ViewFirmwareDetail(TreeNode node)
        {
            try
            {
                if (m_xConsole != null)
                {
                    ADMHost host = (ADMHost)node.Parent.Tag;
                    m_xConsole.ShowFirmwareList(host);
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("ViewFirmwareDetail TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Same pattern as ViewFirmwareDetail, opening the host's template list.
        /// </summary>
        private void ViewTemplateDetail(TreeNode node)
        {
            try
            {
                if (m_xConsole != null)
                {
                    ADMHost host = (ADMHost)node.Parent.Tag;
                    m_xConsole.ShowTemplateList(host);
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("ViewTemplateDetail TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Same pattern, opening the host's component list.
        /// </summary>
        private void ViewComponentDetail(TreeNode node)
        {
            try
            {
                if (m_xConsole != null)
                {
                    ADMHost host = (ADMHost)node.Parent.Tag;
                    m_xConsole.ShowComponentList(host);
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("ViewComponentDetail TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Same pattern, opening the host's schedule task list.
        /// </summary>
        private void ViewScheduleTaskDetail(TreeNode node)
        {
            try
            {
                if (m_xConsole != null)
                {
                    ADMHost host = (ADMHost)node.Parent.Tag;
                    m_xConsole.ShowScheduleTaskList(host);
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("ViewScheduleTaskDetail TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Same pattern, opening the host's log list.
        /// </summary>
        private void ViewLogDetail(TreeNode node)
        {
            try
            {
                if (m_xConsole != null)
                {
                    ADMHost host = (ADMHost)node.Parent.Tag;
                    m_xConsole.ShowLogList(host);
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("ViewLogDetail TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Applies fixed states: Add Server, Console Setting and About enabled, Add Client
        /// disabled, and btnServerSetting untouched. The result never depends on the selection,
        /// although treeViewExplorer_NodeMouseClick calls this on every selection change.
        /// </summary>
        private void vCheckButtonState()
        {
            bool bAddServer = true;
            bool bAddClient = false;
            bool bConsoleSetting = true;
            bool bAbout = true;

            btnAddServer.Enabled = bAddServer;
            btnAddClient.Enabled = bAddClient;
            btnConsoleSetting.Enabled = bConsoleSetting;
            btnAbout.Enabled = bAbout;
        }

        /// <summary>
        /// Dispatches on the Name set in RefreshData. The root ("Exp"), host ("Host") and Groups
        /// folder ("GroupRoot") nodes match no branch, so double-clicking them does nothing here.
        /// </summary>
        private void treeViewExplorer_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                TreeNode objects = e.Node;
                if (objects.Name == "Group")
                    ViewGroupDetail(objects);
                else if (objects.Name == "Firmware")
                    ViewFirmwareDetail(objects);
                else if (objects.Name == "Template")
                    ViewTemplateDetail(objects);
                else if (objects.Name == "Component")
                    ViewComponentDetail(objects);
                else if (objects.Name == "Schedule Task")
                    ViewScheduleTaskDetail(objects);
                else if (objects.Name == "Log")
                    ViewLogDetail(objects);
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("treeViewExplorer_NodeMouseDoubleClick TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Expects the Groups folder to be selected, whose Parent is the host node. There is no
        /// Name check here; only the menu assignment in RefreshData keeps this handler to Groups
        /// folders.
        /// </summary>
        private void menuitemGroupRoot_AddGroup_Click(object sender, System.EventArgs e)
        {
            try
            {
                TreeNode NodeGroupRoot = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && NodeGroupRoot != null)
                {
                    ADMHost host = (ADMHost)NodeGroupRoot.Parent.Tag;
                    if (host != null)
                    {
                        m_xConsole.AddGroup(host);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("menuitemGroupRoot_AddGroup_Click TWExplorer ", szMessage);
            }
        }
        #endregion

        #region Server Setting
        private void btnAbout_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (m_xConsole != null)
                    m_xConsole.ShowAbout();
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("btnAbout_Click TWExplorer ", szMessage);
            }
        }
        #endregion

        #region GUI - Host Menu

        /// <summary>
        /// Selects the first host node and opens its server settings, whatever was selected before,
        /// so with several hosts this button reaches only the first. With no hosts the index lookup
        /// throws and the exception is reported.
        /// </summary>
        private void btnServerSetting_Click_1(object sender, EventArgs e)
        {
            try
            {
                treeViewExplorer.SelectedNode = treeViewExplorer.Nodes[0].Nodes[0];
                TreeNode node = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && node != null && node.Name == "Host")
                {

                    ADMHost host = (ADMHost)node.Tag;
                    if (host != null)
                    {
                        m_xConsole.ServerSetting(host);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("btnServerSetting_Click TWExplorer ", szMessage);
            }
        }

        private void btnConsoleSetting_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (m_xConsole != null)
                    m_xConsole.OptionSetting();
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("btnConsoleSetting_Click TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Public, unlike the other button handlers. Its button is hidden in InitializeComponent,
        /// so twExplorer_SizeChanged gives it no width while it stays hidden.
        /// </summary>
        public void btnAddServer_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (m_xConsole != null)
                    m_xConsole.AddHost();
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("btnAddServer_Click TWExplorer ", szMessage);
            }
        }

        /// <summary>
        /// Treats the selected node as a host node without a Name check. Its menu item is hidden in
        /// InitializeComponent.
        /// </summary>
        private void menuHost_AddGroup_Click(object sender, System.EventArgs e)
        {
            try
            {
                TreeNode NodeHost = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && NodeHost != null)
                {
                    ADMHost host = (ADMHost)NodeHost.Tag;
                    if (host != null)
                    {
                        m_xConsole.AddGroup(host);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("menuHost_AddGroup_Click TWExplorer ", szMessage);
            }
        }
        #endregion

        #region GUI - Group Menu

        // group右鍵
        private void menuGroup_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Sets which items of the shared menuGroup strip show for the selected group. This is
            // done on every opening because one strip serves all group nodes and would otherwise
            // keep the previous group's settings. Group ID 0 keeps only View Detail, Separator2
            // and Refresh; any other ID also shows Separator1, Remove and Properties. In both
            // branches the eight command items from Quick Deployment to Reset Device's Settings
            // stay hidden. If the node's Tag is null, the visibility from the last opening stays.
            try
            {
                TreeNode _node = treeViewExplorer.SelectedNode;
                // This check makes sure the menu being opened belongs to the selected node.
                // treeViewExplorer_MouseDown selects a node on right click, before its menu opens.
                if (_node != null && _node.ContextMenuStrip == sender)
                {
                    // Items are fetched by their Name strings. Renaming one in InitializeComponent
                    // makes the lookup return null, and the resulting exception is reported.
                    ContextMenuStrip m = (ContextMenuStrip)sender;

                    CADMHostGroups.t_group_info gr = (CADMHostGroups.t_group_info)_node.Tag;
                    if (gr != null)
                    {
                        if (gr.nGroupID == 0)
                        {
                            m.Items["Separator1"].Visible = false;
                            m.Items["miGroup_Remove"].Visible = false;
                            m.Items["miGroup_Properties"].Visible = false;
                            m.Items["miGroup_DefaultSetting"].Visible = false;
                            m.Items["miGroup_WakeonLAN"].Visible = false;
                            m.Items["miGroup_Reboot"].Visible = false;
                            m.Items["miGroup_Shutdown"].Visible = false;
                            m.Items["miGroup_SendMessage"].Visible = false;
                            m.Items["miGroup_ApplyTemplate"].Visible = false;
                            m.Items["miGroup_FirmwareUpdate"].Visible = false;
                            m.Items["miGroup_ResetDefault"].Visible = false;
                        }
                        else
                        {
                            m.Items["Separator1"].Visible = true;
                            m.Items["miGroup_Remove"].Visible = true;
                            m.Items["miGroup_Properties"].Visible = true;

                            m.Items["miGroup_DefaultSetting"].Visible = false;
                            m.Items["miGroup_WakeonLAN"].Visible =false;
                            m.Items["miGroup_Reboot"].Visible = false;
                            m.Items["miGroup_Shutdown"].Visible =false;
                            m.Items["miGroup_SendMessage"].Visible =false;
                            m.Items["miGroup_ApplyTemplate"].Visible = false;
                            m.Items["miGroup_FirmwareUpdate"].Visible = false;
                            m.Items["miGroup_ResetDefault"].Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("menuGroup_Opening TWExplorer", szMessage);
            }
        }
        #endregion

        /// <summary>
        /// A node's menu opens before NodeMouseClick fires (under Mono), so a right click selects
        /// its node here, and the context-menu handlers read SelectedNode as the node clicked.
        /// </summary>
        private void treeViewExplorer_MouseDown(object sender, MouseEventArgs e)
        {
            // GetNodeAt returns null over empty space, so a right click there leaves the selection
            // as it was. Left clicks are not forwarded; they go through the tree's own selection
            // and NodeMouseClick.
            TreeNode node = treeViewExplorer.GetNodeAt(e.Location);
            if (e.Button == MouseButtons.Right && node != null)
                treeViewExplorer_NodeMouseClick(sender, new TreeNodeMouseClickEventArgs(node, e.Button, e.Clicks, e.X, e.Y));
        }

        /// <summary>
        /// Also called from treeViewExplorer_MouseDown for right clicks, so one right click can
        /// reach this twice. The comparison makes the second call do nothing.
        /// </summary>
        public void treeViewExplorer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (treeViewExplorer.SelectedNode != e.Node)
            {
                treeViewExplorer.SelectedNode = e.Node;
                vCheckButtonState();
            }
        }

// Objects Menu
        private void miObjects_View_Click(object sender, EventArgs e)
        {
            try
            {
                // Same dispatch as treeViewExplorer_NodeMouseDoubleClick. RefreshData assigns
                // menuObjects only to the five folder nodes, so one of the folder branches is what
                // runs from this menu.
                TreeNode objects = treeViewExplorer.SelectedNode;
                if (objects != null)
                {
                    if (objects.Name == "Group")
                        ViewGroupDetail(objects);
                    else if (objects.Name == "Firmware")
                        ViewFirmwareDetail(objects);
                    else if (objects.Name == "Template")
                        ViewTemplateDetail(objects);
                    else if (objects.Name == "Component")
                        ViewComponentDetail(objects);
                    else if (objects.Name == "Schedule Task")
                        ViewScheduleTaskDetail(objects);
                    else if (objects.Name == "Log")
                        ViewLogDetail(objects);
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miObjects_View_Click TWExplorer", szMessage);
            }
        }




// Group Menu
        private void miGroup_View_Click(object sender, EventArgs e)
        {
            // No try/catch here; ViewGroupDetail reports its own exceptions.
            TreeNode nodeSelected = treeViewExplorer.SelectedNode;

            if (nodeSelected != null && nodeSelected.Name == "Group")
                ViewGroupDetail(nodeSelected);
        }

        private void miGroup_Remove_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode nodeSelected = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && nodeSelected != null && nodeSelected.Name == "Group")
                {
                    ADMHost host = (ADMHost)nodeSelected.Parent.Parent.Tag;
                    CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)nodeSelected.Tag;

                    // The prompt quotes the node's text, and Yes is the default button.
                    DialogResult diaResult = MessageBox.Show("Are you sure you want to remove group \"" + nodeSelected.Text + "\"?", "ADM Console", MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (diaResult == DialogResult.Yes)
                    {
                        if (host != null && group != null)
                        {
                            // Only the request is sent here and the node stays in the tree.
                            // CheckHostGruopUpdate_Deleted on timer1 removes it, and closes its
                            // documents, once the group reports isDeleted.
                            host.xHostGroups.RemoveGroupToServer(group);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_Remove_Click TWExplorer", szMessage);
            }
        }

        private void miGroup_Properties_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode nodeSelected = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && nodeSelected != null && nodeSelected.Name == "Group")
                {
                    ADMHost host = (ADMHost)nodeSelected.Parent.Parent.Tag;
                    CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)nodeSelected.Tag;
                    if (host != null && group != null)
                    {
                        // A new name reaches the tree through CheckHostGruopUpdate_Modified once
                        // the group reports isChanged.
                        m_xConsole.ModifyGroupPropties(host, group);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_Properties_Click TWExplorer", szMessage);
            }
        }

        // Host Menu
        private void miHost_RemoveServer_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other host handlers there is no Name check. Only menuHost being
                // assigned to host nodes keeps the cast valid.
                TreeNode HostNode = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && HostNode != null)
                {
                    ADMHost host = (ADMHost)HostNode.Tag;
                    if (host != null)
                    {
                        m_xConsole.RemoveHost(host);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miHost_RemoveServer_Click TWExplorer", szMessage);
            }
        }

        private void miHost_Properties_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode HostNode = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && HostNode != null && HostNode.Name == "Host")
                {
                    ADMHost host = (ADMHost)HostNode.Tag;
                    if (host != null)
                    {
                        m_xConsole.ModifyHostPropties(host);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miHost_Properties_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// The Connect and Disconnect items are hidden in InitializeComponent. Neither handler
        /// changes the node's icon; ShowHostConnectStatus picks up the new state on a later timer1
        /// tick.
        /// </summary>
        private void miHost_Connect_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode HostNode = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && HostNode != null && HostNode.Name == "Host")
                {
                    ADMHost host = (ADMHost)HostNode.Tag;
                    if (host != null)
                    {
                        m_xConsole.HostConnect(host);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miHost_Connect_Click TWExplorer", szMessage);
            }
        }

        private void miHost_Disconnect_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode HostNode = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && HostNode != null && HostNode.Name == "Host")
                {
                    ADMHost host = (ADMHost)HostNode.Tag;
                    if (host != null)
                    {
                        host.stop(false);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miHost_Disconnect_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Wired to menuHost.Opening but does nothing. Every menuHost item is set invisible in
        /// InitializeComponent, and nothing here changes that.
        /// </summary>
        private void menuHost_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Likewise for menuRoot, whose only item is hidden in InitializeComponent.
        /// </summary>
        private void menuRoot_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Lays the visible buttons out in one row, 52 pixels high, inside the 54-pixel top padding
        /// that keeps the docked tree below them. Each visible button gets Width / count pixels
        /// plus a 1-pixel gap, and About, placed last, is 2 pixels narrower. With Add Server and
        /// Add Client hidden and a width of 264, count is 3. Server Setting is at 0 with width 88,
        /// Console Setting at 89 with width 88, and About at 178 with width 86.
        /// </summary>
        private void twExplorer_SizeChanged(object sender, EventArgs e)
        {
            int px = 0;
            int count = 0;
            if (btnAddServer.Visible)
                count++;
            if (btnAddClient.Visible)
                count++;
            if (btnServerSetting.Visible)
                count++;
            if (btnConsoleSetting.Visible)
                count++;
            if (btnAbout.Visible)
                count++;

            if (btnAddServer.Visible)
            {
                btnAddServer.Location = new Point(px, 0);
                btnAddServer.Height = 52;
                // The value of the assignment, the new width, is added to px together with the
                // 1-pixel gap.
                px += (btnAddServer.Width = this.Width / count) + 1;
            }
            if (btnAddClient.Visible)
            {
                btnAddClient.Location = new Point(px, 0);
                btnAddClient.Height = 52;
                px += (btnAddClient.Width = this.Width / count) + 1;
            }
            if (btnServerSetting.Visible)
            {
                btnServerSetting.Location = new Point(px, 0);
                btnServerSetting.Height = 52;
                px += (btnServerSetting.Width = this.Width / count) + 1;
            }
            if (btnConsoleSetting.Visible)
            {
                btnConsoleSetting.Location = new Point(px, 0);
                btnConsoleSetting.Height = 52;
                px += (btnConsoleSetting.Width = this.Width / count) + 1;
            }
            if (btnAbout.Visible)
            {
                btnAbout.Location = new Point(px, 0);
                btnAbout.Height = 52;
                px += btnAbout.Width = this.Width / count - 2;
            }
        }


        private void menuGroupRoot_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void modifyGroupSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// AfterSelect is wired but empty; the selection side effects live in
        /// treeViewExplorer_NodeMouseClick.
        /// </summary>
        private void treeViewExplorer_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Opens the server settings of the selected node when it is a host node. The button is
        /// hidden in InitializeComponent and disabled by vCheckButtonState.
        /// </summary>
        private void btnAddClient_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode nodeSelected = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && nodeSelected != null && nodeSelected.Name == "Host")
                {
                    ADMHost host = (ADMHost)nodeSelected.Tag;
                    if (host != null)
                        m_xConsole.ServerSetting(host);
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("btnAddClient_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Quick deployment for the host of the selected group; the group itself is not passed on.
        /// OK on the first prompt loads deploy data and waits in DlgWaiting on host.xClients. It
        /// then fills ClientQuickDeployment with the host's template files, connection settings and
        /// protocol list. Only when both dialogs return OK are the edited values sent with the
        /// four-argument sendDeploy. Cancel on the first prompt calls the one-argument sendDeploy
        /// and returns.
        /// </summary>
        private void miGroup_DefaultSetting_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode nodeSelected = treeViewExplorer.SelectedNode;
                ClientQuickDeployment client = new ClientQuickDeployment();
                Dictionary<string, string> dicTemplate = new Dictionary<string, string>();
                // dicConn is keyed by string arrays, which a Dictionary compares by reference, so
                // its entries are found again only with the same array instances.
                Dictionary<string[], Dictionary<string, string>> dicConn = new Dictionary<string[], Dictionary<string, string>>();
                List<string> connProtocol = new List<string>();
                if (m_xConsole != null && nodeSelected != null && nodeSelected.Name == "Group")
                {
                    // host is used without a null test. A null Tag ends in an exception that the
                    // catch below reports.
                    ADMHost host = (ADMHost)nodeSelected.Parent.Parent.Tag;
                    DialogResult diaResult = MessageBox.Show("Do you want to set up rapid deployment?" + Environment.NewLine + " Press OK to continue , press Cancel to cancel the set. ", "Quick Deployment", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if(diaResult == DialogResult.Cancel)
                    {
                        host.sendDeploy(host);
                        return;
                    }
                     host.loadDeploy(host);
                    DlgWaiting wt = new DlgWaiting("Quick Deployment", host.xClients, 4);
                    wt.ShowDialog();
                    if (wt.DialogResult == DialogResult.OK)
                    {
                        dicTemplate = host.xClients.m_templateFiles;
                        dicConn = host.xClients.dictConnectSetting;
                        connProtocol = host.xClients.listConnectSupply;
                        client.setClientData(dicTemplate);
                        client.setCnntData(dicConn);
                        client.setCnntProtocol(connProtocol);
                        client.ShowDialog(this);
                        if (client.DialogResult == DialogResult.OK)
                        {
                            // Only the template and connection dictionaries come back from the
                            // dialog. connProtocol is sent as it was loaded from
                            // host.xClients.listConnectSupply.
                            dicTemplate = client.returnDepolyData();
                            dicConn = client.rtuData();
                        }
                        if (client.DialogResult == DialogResult.OK)
                            host.sendDeploy(host, dicTemplate, connProtocol, dicConn);
                    }
                }
                client = null;

            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_DefaultSetting_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Records the selected group's host index, node and text before sending the query, so
        /// timer2_Tick can find the group again by host position and name after the group nodes
        /// change.
        /// </summary>
        private void miGroup_Refresh_Click(object sender, EventArgs e)
        {
            nforceNode = treeViewExplorer.SelectedNode.Parent.Parent.Index;
            forceNode = treeViewExplorer.SelectedNode;
            sforceNodeName = forceNode.Text;

            try
            {
                TreeNode nodeSelected = treeViewExplorer.SelectedNode;

                if (m_xConsole != null && nodeSelected != null && nodeSelected.Name == "Group")
                {
                    ADMHost host = (ADMHost)nodeSelected.Parent.Parent.Tag;
                
                    // The tree is not changed here. timer2_Tick runs about one second later to
                    // reselect the group by its saved name.
                    host.xHostGroups.Send_QueryAllGroup();
                    // 計時器
                    timer2.Interval = 1000;// 1000 = 1s
                    timer2.Start();

                }

            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_Refresh_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Looks through the Groups folder of the host at index nforceNode for nodes whose text
        /// equals the saved name, selecting each and opening its detail view. The loop does not
        /// stop at a match, so with two groups named "Lab" both detail views are requested and the
        /// later node stays selected. If nothing matches, nothing is selected.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (forceNode != null)
            {
                int index = 0;

                try
                {
                    foreach (TreeNode n in treeViewExplorer.Nodes[0].Nodes[nforceNode].Nodes[0].Nodes)
                    {
                        if (n.Text == sforceNodeName)
                        {
                            treeViewExplorer.SelectedNode = treeViewExplorer.Nodes[0].Nodes[nforceNode].Nodes[0].Nodes[index];
                            ViewGroupDetail(treeViewExplorer.SelectedNode);
                            treeViewExplorer.Focus();
                            treeViewExplorer.SelectedNode.Checked = true;
                        }
                        index++;
                    }
                }
                finally
                {
                    // The finally clears the saved state and stops timer2 even if the lookup
                    // throws, so this runs only once per refresh.
                    nforceNode = 0;
                    forceNode = null;
                    sforceNodeName = null;
                    timer2.Stop();
                }
            }
        }

        private void miObjects_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode objects = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && objects != null)
                {
                    // Folder nodes sit under their host, so Parent.Tag is the ADMHost. Only
                    // Template, Firmware, Component and Schedule Task send a query; the Log folder
                    // or any other name sends nothing.
                    ADMHost host = (ADMHost)objects.Parent.Tag;
                    if (objects.Name == "Template")
                        host.xTemplate.Send_QueryAllFiles();
                    else if (objects.Name == "Firmware")
                        host.xFirmware.Send_QueryAllFiles();
                    else if (objects.Name == "Component")
                        host.xComponent.Send_QueryAllFiles();
                    else if (objects.Name == "Schedule Task")
                        host.xSchedule.Send_QueryAllSchedule();
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miObjects_Refresh_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Collects the MAC of each client whose nHOSTGROUP equals the group's nGroupID and asks
        /// the host to wake them. Nothing is sent if no client belongs to the group.
        /// </summary>
        private void miGroup_WakeonLAN_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> groupMAC = new List<string>();
                TreeNode nodes = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && nodes != null && nodes.Name == "Group")
                {
                    ADMHost host = (ADMHost)nodes.Parent.Parent.Tag;
                    CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)nodes.Tag;
                    if (host != null && group != null)
                    {
                        // The loop runs over a copy of host.xClients.CLIENTS, so changes to that
                        // dictionary during the loop cannot invalidate the enumerator.
                        Dictionary<string, CADMHostClients.t_client_info> table = new Dictionary<string, CADMHostClients.t_client_info>(host.xClients.CLIENTS);

                        foreach (KeyValuePair<string, CADMHostClients.t_client_info> item in table)
                        {
                            CADMHostClients.t_client_info client = item.Value;
                            if (client.nHOSTGROUP == group.nGroupID)
                            {
                                groupMAC.Add(client.MAC);
                            }
                        }
                        if (groupMAC.Count > 0)
                            host.WakeOnLan(host, groupMAC);
                        
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_Properties_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Gathers MACs the same way as miGroup_WakeonLAN_Click, then calls PowerOff for them when
        /// there is at least one.
        /// </summary>
        private void miGroup_Shutdown_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> groupMAC = new List<string>();
                TreeNode nodes = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && nodes != null && nodes.Name == "Group")
                {
                    ADMHost host = (ADMHost)nodes.Parent.Parent.Tag;
                    CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)nodes.Tag;
                                        
                    if (host != null && group != null)
                    {
                        Dictionary<string, CADMHostClients.t_client_info> table = new Dictionary<string, CADMHostClients.t_client_info>(host.xClients.CLIENTS);
                        
                        foreach (KeyValuePair<string, CADMHostClients.t_client_info> item in table)
                        {
                            CADMHostClients.t_client_info client = item.Value;
                    
                            if (client.nHOSTGROUP == group.nGroupID)
                            {
                                groupMAC.Add(client.MAC);
                               
                            }
                        }
                        if (groupMAC.Count > 0)
                        host.PowerOff(host, groupMAC);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_Properties_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Gathers MACs the same way, then calls Reboot for them when there is at least one.
        /// </summary>
        private void miGroup_Reboot_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> groupMAC = new List<string>();
                TreeNode nodes = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && nodes != null && nodes.Name == "Group")
                {
                    ADMHost host = (ADMHost)nodes.Parent.Parent.Tag;
                    CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)nodes.Tag;

                    if (host != null && group != null)
                    {
                        Dictionary<string, CADMHostClients.t_client_info> table = new Dictionary<string, CADMHostClients.t_client_info>(host.xClients.CLIENTS);
                        foreach (KeyValuePair<string, CADMHostClients.t_client_info> item in table)
                        {
                            CADMHostClients.t_client_info client = item.Value;
         
                            if (client.nHOSTGROUP == group.nGroupID)
                            {
                                groupMAC.Add(client.MAC);
                            }
                        }
                        if (groupMAC.Count > 0)
                        host.Reboot(host, groupMAC);
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_Properties_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Gathers the group's client MACs the same way. The message dialog is shown only when at
        /// least one MAC was found, and the text from rtuChatBox is sent only on OK.
        /// </summary>
        private void miGroup_SendMessage_Click(object sender, EventArgs e)
        {
            try
            {

                DlgMessagebox chat = new DlgMessagebox();
                List<string> groupMAC = new List<string>();
                TreeNode nodes = treeViewExplorer.SelectedNode;
                if (m_xConsole != null && nodes != null && nodes.Name == "Group")
                {
                    ADMHost host = (ADMHost)nodes.Parent.Parent.Tag;
                    CADMHostGroups.t_group_info group = (CADMHostGroups.t_group_info)nodes.Tag;

                    if (host != null && group != null)
                    {
                        Dictionary<string, CADMHostClients.t_client_info> table = new Dictionary<string, CADMHostClients.t_client_info>(host.xClients.CLIENTS);
                        foreach (KeyValuePair<string, CADMHostClients.t_client_info> item in table)
                        {
                            CADMHostClients.t_client_info client = item.Value;
                  
                            if (client.nHOSTGROUP == group.nGroupID)
                            {
                                groupMAC.Add(client.MAC);
                                
                            }
                        }
                        if (groupMAC.Count > 0)
                        {
                            chat.ShowDialog();
                            if (chat.DialogResult == DialogResult.OK)
                            {
                                host.xClients.sendMessageBox(host, groupMAC, chat.rtuChatBox());                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string szMessage = ex.ToString();
                ErrorControl com = new ErrorControl("miGroup_Properties_Click TWExplorer", szMessage);
            }
        }

        /// <summary>
        /// Hover highlight. Entering sets Gainsboro and leaving restores InactiveCaptionText, which
        /// is this button's back color in InitializeComponent.
        /// </summary>
        private void btnServerSetting_MouseEnter(object sender, EventArgs e)
        {
            btnServerSetting.BackColor = Color.Gainsboro;
        }

        private void btnServerSetting_MouseLeave(object sender, EventArgs e)
        {
            btnServerSetting.BackColor = SystemColors.InactiveCaptionText;
        }

        private void btnConsoleSetting_MouseEnter(object sender, EventArgs e)
        {
            btnConsoleSetting.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Leaving sets InactiveCaptionText, the window's back color, although this button starts
        /// out with its visual-style back color.
        /// </summary>
        private void btnConsoleSetting_MouseLeave(object sender, EventArgs e)
        {
            btnConsoleSetting.BackColor = SystemColors.InactiveCaptionText;
        }

        private void btnAbout_MouseEnter(object sender, EventArgs e)
        {
            btnAbout.BackColor = Color.Gainsboro;
        }

        private void btnAbout_MouseLeave(object sender, EventArgs e)
        {
            // Same as the Console Setting button: after the first hover the button keeps
            // InactiveCaptionText instead of its visual-style color.
            btnAbout.BackColor = SystemColors.InactiveCaptionText;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not when disposing is false;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer-generated setup. The imageList1 keys are the strings that twExplorer_Load,
        /// RefreshData and ShowHostConnectStatus use for node images. The menu item Name values are
        /// what menuGroup_Opening looks up, so edits here must keep those strings in step. Many
        /// menu items and two buttons start hidden, neither timer gets an Interval here, and
        /// menuObjects has no Opening handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(twExplorer));
            this.menuRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddServer = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnServerSetting = new System.Windows.Forms.Button();
            this.imageListButton = new System.Windows.Forms.ImageList(this.components);
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnConsoleSetting = new System.Windows.Forms.Button();
            this.btnAddServer = new System.Windows.Forms.Button();
            this.btnAddClient = new System.Windows.Forms.Button();
            this.treeViewExplorer = new System.Windows.Forms.TreeView();
            this.menuHost = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miHost_Connect = new System.Windows.Forms.ToolStripMenuItem();
            this.miHost_Disconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHost_AddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miHost_RemoveServer = new System.Windows.Forms.ToolStripMenuItem();
            this.miHost_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroupRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuitemGroupRoot_AddGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miGroup_View = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.miGroup_DefaultSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_WakeonLAN = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_Reboot = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_Shutdown = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_SendMessage = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_ApplyTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_FirmwareUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_ResetDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_Remove = new System.Windows.Forms.ToolStripMenuItem();
            this.miGroup_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miGroup_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuObjects = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miObjects_View = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.miObjects_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListMark = new System.Windows.Forms.ImageList(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.menuRoot.SuspendLayout();
            this.menuHost.SuspendLayout();
            this.menuGroupRoot.SuspendLayout();
            this.menuGroup.SuspendLayout();
            this.menuObjects.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuRoot
            // 
            this.menuRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddServer});
            this.menuRoot.Name = "contextMenuServers";
            this.menuRoot.Size = new System.Drawing.Size(124, 26);
            this.menuRoot.Opening += new System.ComponentModel.CancelEventHandler(this.menuRoot_Opening);
            // 
            // AddServer
            // 
            this.AddServer.Image = global::ADMConsole.Properties.Resources.MarkPlus;
            this.AddServer.Name = "AddServer";
            this.AddServer.Size = new System.Drawing.Size(123, 22);
            this.AddServer.Text = "Add Server";
            this.AddServer.Visible = false;
            this.AddServer.Click += new System.EventHandler(this.AddServer_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "FolderFile.png");
            this.imageList1.Images.SetKeyName(1, "folder_server.ico");
            this.imageList1.Images.SetKeyName(2, "ServerOK.png");
            this.imageList1.Images.SetKeyName(3, "Group_folder_server.ico");
            this.imageList1.Images.SetKeyName(4, "thin_client.ico");
            this.imageList1.Images.SetKeyName(5, "chkeck_web_server.ico");
            this.imageList1.Images.SetKeyName(6, "client.ico");
            this.imageList1.Images.SetKeyName(7, "chkeck_web_client.ico");
            this.imageList1.Images.SetKeyName(8, "root.png");
            this.imageList1.Images.SetKeyName(9, "Action_this_Server.ico");
            this.imageList1.Images.SetKeyName(10, "PowerOff_web_server.ico");
            this.imageList1.Images.SetKeyName(11, "view-refresh.ico");
            this.imageList1.Images.SetKeyName(12, "Error_this_Server.ico");
            this.imageList1.Images.SetKeyName(13, "Action_thin_client.ico");
            this.imageList1.Images.SetKeyName(14, "Error_thin_client.ico");
            this.imageList1.Images.SetKeyName(15, "Big_Anonymous_Apache_Config.ico");
            this.imageList1.Images.SetKeyName(16, "Group.PNG");
            this.imageList1.Images.SetKeyName(17, "GroupFolder");
            this.imageList1.Images.SetKeyName(18, "ServerConnecting.png");
            this.imageList1.Images.SetKeyName(19, "ServerDisconnect.png");
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnServerSetting
            // 
            this.btnServerSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnServerSetting.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnServerSetting.ImageKey = "btnServerSetting.Image.png";
            this.btnServerSetting.ImageList = this.imageListButton;
            this.btnServerSetting.Location = new System.Drawing.Point(96, 1);
            this.btnServerSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnServerSetting.Name = "btnServerSetting";
            this.btnServerSetting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnServerSetting.Size = new System.Drawing.Size(48, 51);
            this.btnServerSetting.TabIndex = 3;
            this.btnServerSetting.UseVisualStyleBackColor = false;
            this.btnServerSetting.Click += new System.EventHandler(this.btnServerSetting_Click_1);
            this.btnServerSetting.MouseEnter += new System.EventHandler(this.btnServerSetting_MouseEnter);
            this.btnServerSetting.MouseLeave += new System.EventHandler(this.btnServerSetting_MouseLeave);
            // 
            // imageListButton
            // 
            this.imageListButton.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListButton.ImageStream")));
            this.imageListButton.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListButton.Images.SetKeyName(0, "btnAddServer.Image.png");
            this.imageListButton.Images.SetKeyName(1, "btnAddClient.Image.png");
            this.imageListButton.Images.SetKeyName(2, "btnServerSetting.Image.png");
            this.imageListButton.Images.SetKeyName(3, "btnConsoleSetting.Image.png");
            this.imageListButton.Images.SetKeyName(4, "btnAboutADM.png");
            // 
            // btnAbout
            // 
            this.btnAbout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAbout.ImageKey = "btnAboutADM.png";
            this.btnAbout.ImageList = this.imageListButton;
            this.btnAbout.Location = new System.Drawing.Point(192, 2);
            this.btnAbout.Margin = new System.Windows.Forms.Padding(0);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAbout.Size = new System.Drawing.Size(48, 51);
            this.btnAbout.TabIndex = 5;
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.MouseEnter += new System.EventHandler(this.btnAbout_MouseEnter);
            this.btnAbout.MouseLeave += new System.EventHandler(this.btnAbout_MouseLeave);
            // 
            // btnConsoleSetting
            // 
            this.btnConsoleSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnConsoleSetting.ImageKey = "btnConsoleSetting.Image.png";
            this.btnConsoleSetting.ImageList = this.imageListButton;
            this.btnConsoleSetting.Location = new System.Drawing.Point(144, 1);
            this.btnConsoleSetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsoleSetting.Name = "btnConsoleSetting";
            this.btnConsoleSetting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnConsoleSetting.Size = new System.Drawing.Size(48, 51);
            this.btnConsoleSetting.TabIndex = 4;
            this.btnConsoleSetting.UseVisualStyleBackColor = true;
            this.btnConsoleSetting.Click += new System.EventHandler(this.btnConsoleSetting_Click);
            this.btnConsoleSetting.MouseEnter += new System.EventHandler(this.btnConsoleSetting_MouseEnter);
            this.btnConsoleSetting.MouseLeave += new System.EventHandler(this.btnConsoleSetting_MouseLeave);
            // 
            // btnAddServer
            // 
            this.btnAddServer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddServer.ImageKey = "btnAddServer.Image.png";
            this.btnAddServer.ImageList = this.imageListButton;
            this.btnAddServer.Location = new System.Drawing.Point(0, 1);
            this.btnAddServer.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddServer.Name = "btnAddServer";
            this.btnAddServer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAddServer.Size = new System.Drawing.Size(48, 51);
            this.btnAddServer.TabIndex = 1;
            this.btnAddServer.UseVisualStyleBackColor = true;
            this.btnAddServer.Visible = false;
            this.btnAddServer.Click += new System.EventHandler(this.btnAddServer_Click);
            // 
            // btnAddClient
            // 
            this.btnAddClient.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnAddClient.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnAddClient.ImageKey = "btnAddClient.Image.png";
            this.btnAddClient.ImageList = this.imageListButton;
            this.btnAddClient.Location = new System.Drawing.Point(48, 1);
            this.btnAddClient.Margin = new System.Windows.Forms.Padding(0);
            this.btnAddClient.Name = "btnAddClient";
            this.btnAddClient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnAddClient.Size = new System.Drawing.Size(48, 51);
            this.btnAddClient.TabIndex = 2;
            this.btnAddClient.UseVisualStyleBackColor = true;
            this.btnAddClient.Visible = false;
            this.btnAddClient.Click += new System.EventHandler(this.btnAddClient_Click);
            // 
            // treeViewExplorer
            // 
            this.treeViewExplorer.BackColor = System.Drawing.SystemColors.Window;
            this.treeViewExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewExplorer.Font = new System.Drawing.Font("Arial Unicode MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.treeViewExplorer.ImageKey = "root.png";
            this.treeViewExplorer.ImageList = this.imageList1;
            this.treeViewExplorer.Indent = 19;
            this.treeViewExplorer.Location = new System.Drawing.Point(0, 54);
            this.treeViewExplorer.Margin = new System.Windows.Forms.Padding(2);
            this.treeViewExplorer.Name = "treeViewExplorer";
            this.treeViewExplorer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.treeViewExplorer.SelectedImageIndex = 0;
            this.treeViewExplorer.Size = new System.Drawing.Size(264, 288);
            this.treeViewExplorer.TabIndex = 0;
            this.treeViewExplorer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewExplorer_AfterSelect);
            this.treeViewExplorer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewExplorer_MouseDown);
            this.treeViewExplorer.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewExplorer_NodeMouseClick);
            this.treeViewExplorer.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewExplorer_NodeMouseDoubleClick);
            // 
            // menuHost
            // 
            this.menuHost.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miHost_Connect,
            this.miHost_Disconnect,
            this.toolStripSeparator3,
            this.menuHost_AddGroup,
            this.toolStripSeparator1,
            this.miHost_RemoveServer,
            this.miHost_Properties});
            this.menuHost.Name = "contextMenuServers";
            this.menuHost.Size = new System.Drawing.Size(143, 126);
            this.menuHost.Opening += new System.ComponentModel.CancelEventHandler(this.menuHost_Opening);
            // 
            // miHost_Connect
            // 
            this.miHost_Connect.Image = global::ADMConsole.Properties.Resources.IMG_2011;
            this.miHost_Connect.Name = "miHost_Connect";
            this.miHost_Connect.Size = new System.Drawing.Size(142, 22);
            this.miHost_Connect.Text = "Connect";
            this.miHost_Connect.Visible = false;
            this.miHost_Connect.Click += new System.EventHandler(this.miHost_Connect_Click);
            // 
            // miHost_Disconnect
            // 
            this.miHost_Disconnect.Image = global::ADMConsole.Properties.Resources.Mark_Cross;
            this.miHost_Disconnect.Name = "miHost_Disconnect";
            this.miHost_Disconnect.Size = new System.Drawing.Size(142, 22);
            this.miHost_Disconnect.Text = "Disconnect";
            this.miHost_Disconnect.Visible = false;
            this.miHost_Disconnect.Click += new System.EventHandler(this.miHost_Disconnect_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // menuHost_AddGroup
            // 
            this.menuHost_AddGroup.Image = global::ADMConsole.Properties.Resources.MarkPlus;
            this.menuHost_AddGroup.Name = "menuHost_AddGroup";
            this.menuHost_AddGroup.Size = new System.Drawing.Size(142, 22);
            this.menuHost_AddGroup.Text = "xAdd Group";
            this.menuHost_AddGroup.Visible = false;
            this.menuHost_AddGroup.Click += new System.EventHandler(this.menuHost_AddGroup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // miHost_RemoveServer
            // 
            this.miHost_RemoveServer.Image = global::ADMConsole.Properties.Resources.Mark_DeleteRed;
            this.miHost_RemoveServer.Name = "miHost_RemoveServer";
            this.miHost_RemoveServer.Size = new System.Drawing.Size(142, 22);
            this.miHost_RemoveServer.Text = "Remove Server";
            this.miHost_RemoveServer.Visible = false;
            this.miHost_RemoveServer.Click += new System.EventHandler(this.miHost_RemoveServer_Click);
            // 
            // miHost_Properties
            // 
            this.miHost_Properties.Image = global::ADMConsole.Properties.Resources.Properties;
            this.miHost_Properties.Name = "miHost_Properties";
            this.miHost_Properties.Size = new System.Drawing.Size(142, 22);
            this.miHost_Properties.Text = "Properties";
            this.miHost_Properties.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miHost_Properties.Visible = false;
            this.miHost_Properties.Click += new System.EventHandler(this.miHost_Properties_Click);
            // 
            // menuGroupRoot
            // 
            this.menuGroupRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuitemGroupRoot_AddGroup});
            this.menuGroupRoot.Name = "contextMenuServers";
            this.menuGroupRoot.Size = new System.Drawing.Size(124, 26);
            this.menuGroupRoot.Opening += new System.ComponentModel.CancelEventHandler(this.menuGroupRoot_Opening);
            // 
            // menuitemGroupRoot_AddGroup
            // 
            this.menuitemGroupRoot_AddGroup.Image = global::ADMConsole.Properties.Resources.MarkPlus;
            this.menuitemGroupRoot_AddGroup.Name = "menuitemGroupRoot_AddGroup";
            this.menuitemGroupRoot_AddGroup.Size = new System.Drawing.Size(123, 22);
            this.menuitemGroupRoot_AddGroup.Text = "Add Group";
            this.menuitemGroupRoot_AddGroup.Click += new System.EventHandler(this.menuitemGroupRoot_AddGroup_Click);
            // 
            // menuGroup
            // 
            this.menuGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miGroup_View,
            this.Separator1,
            this.miGroup_DefaultSetting,
            this.miGroup_WakeonLAN,
            this.miGroup_Reboot,
            this.miGroup_Shutdown,
            this.miGroup_SendMessage,
            this.miGroup_ApplyTemplate,
            this.miGroup_FirmwareUpdate,
            this.miGroup_ResetDefault,
            this.miGroup_Remove,
            this.miGroup_Properties,
            this.Separator2,
            this.miGroup_Refresh});
            this.menuGroup.Name = "contextMenuServers";
            this.menuGroup.Size = new System.Drawing.Size(209, 280);
            this.menuGroup.Opening += new System.ComponentModel.CancelEventHandler(this.menuGroup_Opening);
            // 
            // miGroup_View
            // 
            this.miGroup_View.Image = global::ADMConsole.Properties.Resources.Folder;
            this.miGroup_View.Name = "miGroup_View";
            this.miGroup_View.Size = new System.Drawing.Size(208, 22);
            this.miGroup_View.Text = "View Detail";
            this.miGroup_View.Click += new System.EventHandler(this.miGroup_View_Click);
            // 
            // Separator1
            // 
            this.Separator1.Name = "Separator1";
            this.Separator1.Size = new System.Drawing.Size(205, 6);
            // 
            // miGroup_DefaultSetting
            // 
            this.miGroup_DefaultSetting.Image = global::ADMConsole.Properties.Resources._18x18_tools;
            this.miGroup_DefaultSetting.Name = "miGroup_DefaultSetting";
            this.miGroup_DefaultSetting.Size = new System.Drawing.Size(208, 22);
            this.miGroup_DefaultSetting.Text = "Quick Deployment";
            this.miGroup_DefaultSetting.Click += new System.EventHandler(this.miGroup_DefaultSetting_Click);
            // 
            // miGroup_WakeonLAN
            // 
            this.miGroup_WakeonLAN.Name = "miGroup_WakeonLAN";
            this.miGroup_WakeonLAN.Size = new System.Drawing.Size(208, 22);
            this.miGroup_WakeonLAN.Text = "Group Wake on LAN";
            this.miGroup_WakeonLAN.Click += new System.EventHandler(this.miGroup_WakeonLAN_Click);
            // 
            // miGroup_Reboot
            // 
            this.miGroup_Reboot.Name = "miGroup_Reboot";
            this.miGroup_Reboot.Size = new System.Drawing.Size(208, 22);
            this.miGroup_Reboot.Text = "Group Reboot";
            this.miGroup_Reboot.Click += new System.EventHandler(this.miGroup_Reboot_Click);
            // 
            // miGroup_Shutdown
            // 
            this.miGroup_Shutdown.Name = "miGroup_Shutdown";
            this.miGroup_Shutdown.Size = new System.Drawing.Size(208, 22);
            this.miGroup_Shutdown.Text = "Group Shut Down";
            this.miGroup_Shutdown.Click += new System.EventHandler(this.miGroup_Shutdown_Click);
            // 
            // miGroup_SendMessage
            // 
            this.miGroup_SendMessage.Name = "miGroup_SendMessage";
            this.miGroup_SendMessage.Size = new System.Drawing.Size(208, 22);
            this.miGroup_SendMessage.Text = "Group Send Message";
            this.miGroup_SendMessage.Click += new System.EventHandler(this.miGroup_SendMessage_Click);
            // 
            // miGroup_ApplyTemplate
            // 
            this.miGroup_ApplyTemplate.Name = "miGroup_ApplyTemplate";
            this.miGroup_ApplyTemplate.Size = new System.Drawing.Size(208, 22);
            this.miGroup_ApplyTemplate.Text = "Group Apply Template";
            // 
            // miGroup_FirmwareUpdate
            // 
            this.miGroup_FirmwareUpdate.Name = "miGroup_FirmwareUpdate";
            this.miGroup_FirmwareUpdate.Size = new System.Drawing.Size(208, 22);
            this.miGroup_FirmwareUpdate.Text = "Group Update Client Image";
            // 
            // miGroup_ResetDefault
            // 
            this.miGroup_ResetDefault.Name = "miGroup_ResetDefault";
            this.miGroup_ResetDefault.Size = new System.Drawing.Size(208, 22);
            this.miGroup_ResetDefault.Text = "Group Reset Device's Settings";
            // 
            // miGroup_Remove
            // 
            this.miGroup_Remove.Image = global::ADMConsole.Properties.Resources.Mark_DeleteRed;
            this.miGroup_Remove.Name = "miGroup_Remove";
            this.miGroup_Remove.Size = new System.Drawing.Size(208, 22);
            this.miGroup_Remove.Text = "Remove";
            this.miGroup_Remove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miGroup_Remove.Click += new System.EventHandler(this.miGroup_Remove_Click);
            // 
            // miGroup_Properties
            // 
            this.miGroup_Properties.Image = global::ADMConsole.Properties.Resources.Properties;
            this.miGroup_Properties.Name = "miGroup_Properties";
            this.miGroup_Properties.Size = new System.Drawing.Size(208, 22);
            this.miGroup_Properties.Text = "Properties-Rename";
            this.miGroup_Properties.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miGroup_Properties.Click += new System.EventHandler(this.miGroup_Properties_Click);
            // 
            // Separator2
            // 
            this.Separator2.Name = "Separator2";
            this.Separator2.Size = new System.Drawing.Size(205, 6);
            // 
            // miGroup_Refresh
            // 
            this.miGroup_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("miGroup_Refresh.Image")));
            this.miGroup_Refresh.Name = "miGroup_Refresh";
            this.miGroup_Refresh.Size = new System.Drawing.Size(208, 22);
            this.miGroup_Refresh.Text = "Refresh";
            this.miGroup_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miGroup_Refresh.Click += new System.EventHandler(this.miGroup_Refresh_Click);
            // 
            // menuObjects
            // 
            this.menuObjects.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miObjects_View,
            this.toolStripSeparator2,
            this.miObjects_Refresh});
            this.menuObjects.Name = "contextMenuServers";
            this.menuObjects.Size = new System.Drawing.Size(125, 54);
            // 
            // miObjects_View
            // 
            this.miObjects_View.Image = global::ADMConsole.Properties.Resources.Folder;
            this.miObjects_View.Name = "miObjects_View";
            this.miObjects_View.Size = new System.Drawing.Size(124, 22);
            this.miObjects_View.Text = "View Detail";
            this.miObjects_View.Click += new System.EventHandler(this.miObjects_View_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // miObjects_Refresh
            // 
            this.miObjects_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("miObjects_Refresh.Image")));
            this.miObjects_Refresh.Name = "miObjects_Refresh";
            this.miObjects_Refresh.Size = new System.Drawing.Size(124, 22);
            this.miObjects_Refresh.Text = "Refresh";
            this.miObjects_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miObjects_Refresh.Click += new System.EventHandler(this.miObjects_Refresh_Click);
            // 
            // imageListMark
            // 
            this.imageListMark.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMark.ImageStream")));
            this.imageListMark.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMark.Images.SetKeyName(0, "Mark1.png");
            this.imageListMark.Images.SetKeyName(1, "Mark2.png");
            this.imageListMark.Images.SetKeyName(2, "MarkPlus.png");
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // twExplorer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(264, 342);
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnConsoleSetting);
            this.Controls.Add(this.btnServerSetting);
            this.Controls.Add(this.btnAddClient);
            this.Controls.Add(this.btnAddServer);
            this.Controls.Add(this.treeViewExplorer);
            this.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimizeBox = false;
            this.Name = "twExplorer";
            this.Padding = new System.Windows.Forms.Padding(0, 54, 0, 0);
            this.TabText = "ADM Explorer";
            this.Text = "ADM Explorer";
            this.Load += new System.EventHandler(this.twExplorer_Load);
            this.SizeChanged += new System.EventHandler(this.twExplorer_SizeChanged);
            this.menuRoot.ResumeLayout(false);
            this.menuHost.ResumeLayout(false);
            this.menuGroupRoot.ResumeLayout(false);
            this.menuGroup.ResumeLayout(false);
            this.menuObjects.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
