/*
 * Shows the template files held in a CADMHostFiles collection as rows of a GlacialList inside a
 * dockable pane, and turns context-menu actions into requests sent through the host's xTemplate,
 * xClients and xHostGroups objects. On load the list is filled from FILES. A 500 ms timer then
 * keeps it in step by removing rows whose entries are flagged deleted, rewriting rows flagged
 * changed, and adding changed entries not yet shown. Each row's Tag holds its file entry, so the
 * flags on that shared object drive the whole sync. Delete and duplicate act on several files by
 * reading the check marks that the mouse handler copies from the selection. Other actions use the
 * first selected row, and actions that change a template are followed by re-sending every group
 * that names it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using MyUILib.WinFormsUI.Docking;
using GlacialComponents.Controls;
using ADM;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// Dockable pane listing template files; the five list columns are status icon, Filename,
    /// Platform, Size and Time, and the rest of the class addresses cells by those indexes.
    /// </summary>
    public class DocFilesTemplate : DockContent
    {

#region strings and variables

        /// <summary>
        /// Host connection used for every server request and for the group table that delete,
        /// rename and edit keep in step.
        /// </summary>
        public ADMHost                  m_xADMHost;
        /// <summary>
        /// File collection shared with the rest of the program; its FILES entries and their changed
        /// and deleted flags are the source the timer syncs the list from.
        /// </summary>
        private CADMHostFiles           m_xHostFiles;
        private IContainer              components;
        /// <summary>
        /// Rows carry their t_file_info in Tag, and SubItems[1] holds the file name that every menu
        /// action sends to the server.
        /// </summary>
        private GlacialList             m_listctrlFiles;
        /// <summary>
        /// Started in the Load handler and drives CheckUpdate twice a second.
        /// </summary>
        private Timer                   timerRefresh;
        private ContextMenuStrip        TemplateMenu;
        private ToolStripMenuItem       connectionManageToolStripMenuItem;
        private ToolStripMenuItem       fileDuplicateToolStripMenuItem;
        private ToolStripMenuItem       fileRenameToolStripMenuItem;
        private ToolStripMenuItem       fileDeleteToolStripMenuItem;
        private ToolStripMenuItem       refreshToolStripMenuItem;
        private ToolStripSeparator      toolStripSeparator1;
        private ToolStripSeparator      toolStripSeparator2;
        private ToolStripMenuItem       fileUploadToolStripMenuItem;
        private ToolStripMenuItem       fileExportToolStripMenuItem;
        private ToolStripSeparator      toolStripSeparator3;
        private SaveFileDialog          saveFileDialog;
        private OpenFileDialog          openFileDialog;
        private ToolStripMenuItem       editTemplateToolStripMenuItem;
        private ToolStripMenuItem       createTemplateToolStripMenuItem;
        private ToolStripMenuItem       applyTemplateToolStripMenuItem;
#endregion

#region Initialization
        
        /// <summary>
        /// The host and file collection are stored before InitializeComponent, and every handler
        /// later reads them; the caller supplies the pane title.
        /// </summary>
        public DocFilesTemplate(string strTitle, ADMHost xADMHost, CADMHostFiles xHostFiles)
        {
            m_xADMHost = xADMHost;
            m_xHostFiles = xHostFiles;
            InitializeComponent();
            this.Text = strTitle;
        }

        //add new on list (one by one, from loop)
        public void AddNewOne(CADMHostFiles.t_file_info xFileInfo)
        {
            // Builds one row whose five cells match the five columns declared in
            // InitializeComponent, so SubItems indexes 1 to 4 line up with Filename, Platform,
            // Size and Time.
            GLItem gLItem = new GLItem();
            GLSubItem[] subItems = {
                new GLSubItem(), new GLSubItem(), new GLSubItem(), new GLSubItem(),new GLSubItem()
            };
            // Only the status cell shows an image; -1 on the other cells leaves them without one.
            subItems[0].ImageIndex = 0;
            subItems[0].Text = "";
            
            subItems[1].ImageIndex = -1;
            subItems[1].Text = xFileInfo.strFilename;
            
            subItems[2].ImageIndex = -1;
            subItems[2].Text = xFileInfo.strPlatform;
            
            subItems[3].ImageIndex = -1;
            subItems[3].Text = xFileInfo.strSize;
            
            subItems[4].ImageIndex = -1;
            // ftTime is a Windows file time; FromFileTime converts it to local time before it is
            // formatted.
            subItems[4].Text = DateTime.FromFileTime(xFileInfo.ftTime).ToString();
            
            gLItem.SubItems.AddRange(subItems);
            // Keeping the entry object itself in Tag lets later ticks read its current flags and
            // fields without looking it up again.
            gLItem.Tag = xFileInfo;
            m_listctrlFiles.Items.Add(gLItem);
            // Clearing the changed flag stops CheckUpdate_New from adding this same entry a second
            // time on the next tick.
            xFileInfo.resetChanged();
        }

        //refresh all data
        public void RefreshData()
        {
            // The main console form is looked up by name; when it is not open, the list is cleared
            // but left empty.
            ADMConsole form = (ADMConsole)Application.OpenForms["ADMConsole"];
            m_listctrlFiles.Items.Clear();
            if (form != null)
            {
                // A full rebuild from FILES; every entry is added, including any still flagged
                // deleted, and the next tick removes those.
                foreach (KeyValuePair<string, CADMHostFiles.t_file_info> xFileInfo in m_xHostFiles.FILES)
                {
                    AddNewOne(xFileInfo.Value);
                }
                this.Refresh();
            }
        }
#endregion

#region Events

        private void DocFilesTemplate_Load(object sender, EventArgs e)
        {
            // Runs only when LangParAry.getParentAry02 is set and the ExcReadToolsB instance has a
            // FieldCls: FindCtl00 is run over this form's controls and CMS_ChgTxt over
            // TemplateMenu.
            if (LangParAry.getParentAry02!=null)
            {
                ExcReadToolsB Obj = new ExcReadToolsB();
                if (Obj.FieldCls != null)
                {
                    Obj.FindCtl00(this.Name, this.Controls);
                    Obj.CMS_ChgTxt(ref Obj.FieldCls, TemplateMenu);
                }
            }
            // The list is filled before the timer starts, so the first tick only has to apply
            // changes made after this point.
            RefreshData();
            timerRefresh.Interval = 500; //500msec
            timerRefresh.Enabled = true; //Enable timer
        }

        /// <summary>
        /// Takes this pane out of the main form's m_listDocFilesTemplate; only the first matching
        /// entry is removed, because the loop breaks right after.
        /// </summary>
        private void DocFilesTemplate_FormClosed(object sender, FormClosedEventArgs e)
        {
            //remove from array
            ADMConsole form = (ADMConsole)Application.OpenForms["ADMConsole"];
            for (int i = 0; i < form.m_listDocFilesTemplate.Count; i++)
            {
                if (form.m_listDocFilesTemplate[i] == this)
                {
                    form.m_listDocFilesTemplate.RemoveAt(i);
                    i--;
                    break;
                }
            }
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            CheckUpdate();
        }

        /// <summary>
        /// Adds a row for each entry whose changed flag is still set and which is not deleted. Run
        /// after CheckUpdate_Modified, which clears the flag on entries already shown, so only
        /// entries without a row are left flagged here.
        /// </summary>
        public int CheckUpdate_New()
        {
            int nCnt = 0;
            //new files
            foreach (KeyValuePair<string, CADMHostFiles.t_file_info> xFileInfo in m_xHostFiles.FILES)
            {
                if (xFileInfo.Value.isChanged() && !xFileInfo.Value.isDeleted())
                {
                    AddNewOne(xFileInfo.Value);
                    xFileInfo.Value.resetChanged();
                    nCnt++;
                }
            }
            return nCnt;
        }

        /// <summary>
        /// Walks the rows and drops those whose entry is flagged deleted, returning how many were
        /// dropped.
        /// </summary>
        public int CheckUpdate_Deleted()        
        {
            int nCnt = 0;
            try
            {
                // Count is read on each pass and i is stepped back after a removal, so the row
                // that slides into the freed index is still checked.
                for (int i = 0; i < m_listctrlFiles.Items.Count; i++)
                {
                    CADMHostFiles.t_file_info xFileInfo = (CADMHostFiles.t_file_info)m_listctrlFiles.Items[i].Tag;
                    if (xFileInfo.isDeleted())
                    {
                        try
                        {
                            // If removal throws, the error is reported and the loop goes on; that
                            // row is then neither counted nor skipped over.
                            m_listctrlFiles.Items.RemoveAt(i);
                            i--;
                            nCnt++;
                        }
                        catch (Exception ex)
                        {
                            new ErrorControl("CheckUpdate_Deleted DocFilesTemplate Filename:" + xFileInfo.strFilename, ex.ToString());
                        }
                    }
                }
                //remove data at the list
                try
                {
                    // Purge is asked for only when at least one row was removed in this pass.
                    if (nCnt > 0)
                        m_xHostFiles.Purge();
                }
                catch (Exception ex)
                {
                    new ErrorControl("Purge DocFilesTemplate", ex.ToString());
                }
            }
            catch (Exception ex)
            {
                new ErrorControl("CheckUpdate_Deleted DocFilesTemplate", ex.ToString());
            }
            return nCnt;
        }

        /// <summary>
        /// Rewrites the text of shown rows whose entry is flagged changed and not deleted, then
        /// clears the flag and counts the row.
        /// </summary>
        public int CheckUpdate_Modified()
        {
            int nCnt = 0;
            try
            {
                foreach (GLItem glFile in m_listctrlFiles.Items)
                {
                    CADMHostFiles.t_file_info xFileInfo = (CADMHostFiles.t_file_info)glFile.Tag;
                    if (xFileInfo.isChanged() && !xFileInfo.isDeleted())
                    {
                        //modified files
                        try
                        {
                            // Each cell is written only when its text differs, so unchanged cells
                            // are left as they are.
                            if (glFile.SubItems[1].Text != xFileInfo.strFilename)
                                glFile.SubItems[1].Text = xFileInfo.strFilename;
                            if (glFile.SubItems[2].Text != xFileInfo.strPlatform)
                                glFile.SubItems[2].Text = xFileInfo.strPlatform;
                            if (glFile.SubItems[3].Text != xFileInfo.strSize)
                                glFile.SubItems[3].Text = xFileInfo.strSize;
                            String strTime = DateTime.FromFileTime(xFileInfo.ftTime).ToString();
                            if (glFile.SubItems[4].Text != strTime)
                                glFile.SubItems[4].Text = strTime;
                        }
                        catch (Exception ex)
                        {
                            new ErrorControl("CheckUpdate_Modified DocFilesTemplate Filename:" + xFileInfo.strFilename + ", Platform:" + xFileInfo.strPlatform + ", Size:" + xFileInfo.strSize, ex.ToString());
                        }
                        // The row is counted and its flag cleared even if updating a cell threw,
                        // so a failing row is not retried on every tick.
                        nCnt++;
                        xFileInfo.resetChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                new ErrorControl("CheckUpdate_Modified DocFilesTemplate", ex.ToString());
            }
            return nCnt;
        }

        /// <summary>
        /// Order matters: Deleted drops removed rows first, Modified clears the changed flag on
        /// shown rows, and only then does New add entries still flagged. Swapping Modified and New
        /// would add a second row for every changed entry already listed.
        /// </summary>
        public void CheckUpdate()
        {
            int nCnt = 0;
            this.SuspendLayout();
            nCnt += CheckUpdate_Deleted();
            nCnt += CheckUpdate_Modified();
            nCnt += CheckUpdate_New();
            this.ResumeLayout(false);
            // A repaint happens only when at least one row was removed, updated or added.
            if (nCnt > 0)
                this.Refresh();
        }


        /// <summary>
        /// Returns the parsed number when the whole string is an integer. Otherwise TryParse has
        /// set nInt to 0, and the leading digits are added by place value taken from the full
        /// string length. For example, "12a" has length 3, so '1' adds 100 and '2' adds 20, and 'a'
        /// stops the loop, giving 120. An empty string gives 0.
        /// </summary>
        public int MyStringToInt(string strInt)
        { 
            int nInt = -1;
            bool rtu = int.TryParse(strInt, out nInt);

            if (!rtu)
            {
                char[] chInts = strInt.ToCharArray();
                int n = 0;
                n = chInts.GetLength(0);
                foreach (char chInt in chInts)
                {
                    if (chInt < '0' || chInt > '9')
                        break;
                        nInt += Convert.ToInt32(chInt - '0') * (int)Math.Pow(10, n-1);
                        n--;
                }    
            }
            return nInt;
        }
         
        /// <summary>
        /// Stretches the last column over the width left by the others. For example, a width of 764
        /// minus 16, 250, 100 and 100, and one pixel per column, leaves 294. That is at least 202,
        /// so with a 17-pixel scroll bar the Time column becomes 277. Below 202 it is fixed at 200.
        /// </summary>
        private void DocFilesTemplate_SizeChanged(object sender, EventArgs e)
        {
            int i, nScrollbar = -1;
            if (m_listctrlFiles.Columns.Count > 0)
            {
                int lastColumn = m_listctrlFiles.Columns.Count - 1;
                nScrollbar = this.ClientSize.Width;

                for (i = 0; i < lastColumn; i++)
                {
                    nScrollbar -= m_listctrlFiles.Columns[i].Width;
                    nScrollbar--;
                }
                if (lastColumn>=0)
                {
                    if (nScrollbar >= 200 + 2)
                    {
                        m_listctrlFiles.Columns[lastColumn].Width = nScrollbar - SystemInformation.VerticalScrollBarWidth;
                    }
                    else
                    {
                        m_listctrlFiles.Columns[lastColumn].Width = 200;
                    }
                }
            }
        }

#endregion

#region Functions

        /// <summary>
        /// Gathers the names of the checked rows; two or more are sent as one batch delete, and
        /// otherwise the first selected row's name is sent alone.
        /// </summary>
        private void fileDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> nameList = new List<string>();

            int lstCnt = m_listctrlFiles.Items.Count;
            if (m_listctrlFiles.SelectedItems.Count == 0)
                return;

            for (int i = 0; i < lstCnt; i++ )
            {
                if (m_listctrlFiles.Items[i].SubItems[1].Checked)
                    nameList.Add(m_listctrlFiles.Items[i].SubItems[1].Text);
            }
            
            // The single-file request and the confirmation use the first selected row.
            string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
            // The default button is Cancel (Button2), so pressing Enter does not delete.
            if (MessageBox.Show("Are you sure?", "Delete Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                //Send request to server for delete file
                if (nameList.Count > 1)
                {
                    m_xHostFiles.m_xADMHost.xTemplate.FileDelete(m_xADMHost, nameList);
                }
                else
                { 
                    m_xHostFiles.m_xADMHost.xTemplate.FileDelete(m_xADMHost, strFilename);
                }

                //Search same template name as deleted on group 
                foreach (KeyValuePair<int, CADMHostGroups.t_group_info> group in m_xADMHost.xHostGroups.GROUPS)
                {
                    CADMHostGroups.t_group_info t_group = group.Value;
                    if (nameList.Count > 1 ? nameList.Contains(t_group.strTemplate) : t_group.strTemplate == strFilename)
                    {
                        m_xADMHost.xHostGroups.UpdateGroupToServer(t_group, t_group.strGroupName, "");
                    }
                }                
            }
        }

        /// <summary>
        /// Same selection rule as delete: two or more checked names go as one batch request, and
        /// otherwise only the first selected row's name is sent. No confirmation is asked.
        /// </summary>
        private void fileDuplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            List<string> nameList = new List<string>();

            int lstCnt = m_listctrlFiles.Items.Count;
            if (m_listctrlFiles.SelectedItems.Count == 0)
                return;

            for (int i = 0; i < lstCnt; i++)
            {
                if (m_listctrlFiles.Items[i].SubItems[1].Checked)
                    nameList.Add(m_listctrlFiles.Items[i].SubItems[1].Text);
            }
            string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
            if (nameList.Count > 1)
            {
                m_xHostFiles.m_xADMHost.xTemplate.FileDuplicate(m_xADMHost, nameList);
            }
            else
            {
                //send request to server
                m_xHostFiles.m_xADMHost.xTemplate.FileDuplicate(m_xADMHost, strFilename);
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //refresh
            this.Refresh();
        }


        /// <summary>
        /// Only the first selected row is renamed. After the server request, every group that named
        /// the old file is re-sent with the new name returned by the dialog.
        /// </summary>
        private void fileRenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_listctrlFiles.SelectedItems.Count == 0)
                return;
            String strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;

            CDialogFileRename dlgFileRename = new CDialogFileRename();
            dlgFileRename.onLoad(strFilename);
            dlgFileRename.ShowDialog();

            if (dlgFileRename.DialogResult == DialogResult.OK)
            {
                //send request to server
                m_xHostFiles.m_xADMHost.xTemplate.FileRename(m_xADMHost, strFilename, dlgFileRename.rtuNewName());

                //Search same template name as renamed on group 
                foreach (KeyValuePair<int, CADMHostGroups.t_group_info> group in m_xADMHost.xHostGroups.GROUPS)
                {
                    CADMHostGroups.t_group_info t_group = group.Value;
                    if (t_group.strTemplate == strFilename)
                    {
                        m_xADMHost.xHostGroups.UpdateGroupToServer(t_group, t_group.strGroupName, dlgFileRename.rtuNewName());
                    }
                }
            }
        }

        private void fileUploadtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Downloads the first selected template over FTP into the folder the user picks, then
        /// reports the outcome to the server.
        /// </summary>
        private void fileExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_listctrlFiles.SelectedItems.Count == 0)
                return;

            // Falls back to the process's current directory only when no start folder has been set
            // yet; after that the dialog keeps its own.
            if (saveFileDialog.InitialDirectory == null || saveFileDialog.InitialDirectory == string.Empty)
                saveFileDialog.InitialDirectory = Environment.CurrentDirectory;

            string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
            string strSafeFile = strFilename;

            saveFileDialog.Title = "Export an Template File";
            saveFileDialog.Filter = "Template(*.aft)|*.aft";
            saveFileDialog.FileName = strFilename;

            if (saveFileDialog.ShowDialog() == DialogResult.Cancel)
                return;

            string strFullPath = saveFileDialog.FileName;

            // Splits the chosen path at its last separator. For example, C:\out\a.aft gives index
            // 6, file name a.aft and folder C:\out\ with the trailing separator kept.
            int nLen = strFullPath.LastIndexOf(Path.DirectorySeparatorChar);
            strSafeFile = strFullPath.Substring(nLen + 1);
            string danS = strFullPath.Remove(nLen + 1);
   
            string ftpServerIP = m_xADMHost.HostIP;
            string FTPPort = "21";
            string ftpUserName = "admftp";
            string ftpPassword = "<ftp-password>";
            // The server path is built from the host IP, port 21, the Template folder and the name
            // shown in the list, not the name typed in the save dialog.
            Uri uri = new Uri("ftp://" + ftpServerIP + ":" + FTPPort + "//Template//" + strFilename);
            // SendExportFile is told 2 after a successful download and 0 after a failed one.
            if (DocFilesFirmware.DownloadFileFromFTP(uri, strSafeFile, danS, ftpUserName, ftpPassword))
            {
                //Sucess Result
                m_xADMHost.xTemplate.SendExportFile(m_xADMHost, strFilename, 2);    
            }
            else 
            {
                //Download Fail
                m_xADMHost.xTemplate.SendExportFile(m_xADMHost, strFilename, 0);
            }             
        }
        /// <summary>
        /// Uploads a local .aft file over FTP into the server's Template folder, then reports the
        /// outcome with SendImportFile.
        /// </summary>
        private void fileUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog.FileName = "";
            if (openFileDialog.InitialDirectory == null || openFileDialog.InitialDirectory == string.Empty)
                openFileDialog.InitialDirectory = Environment.CurrentDirectory;

            openFileDialog.Title = "Upload an Template File";
            openFileDialog.Filter = "Template(*.aft)|*.aft";

            if (openFileDialog.ShowDialog() == DialogResult.Cancel)
                return;
            
            for (int i = 0; i < m_listctrlFiles.Count; i++)
            {
                // Matching is by substring, so any listed name found inside the chosen file name
                // asks for confirmation. Each match asks again, and a single Cancel stops the
                // whole import.
                if (openFileDialog.SafeFileName.Contains(m_listctrlFiles.Items[i].SubItems[1].Text) == true)
                {

                    if (MessageBox.Show("Are you sure?", "Replace Template", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                        return;
                }
            }

            string ftpServerIP = m_xADMHost.HostIP;
            string FTPPort = "21";
            string ftpUserName = "admftp";
            string ftpPassword = "<ftp-password>";

            string strFilename = openFileDialog.SafeFileName;
            string strFullPath = openFileDialog.FileName;
            // The uploaded file keeps its local file name on the server.
            Uri uri = new Uri("ftp://" + ftpServerIP + ":" + FTPPort + "//Template//" + strFilename);
            if (DocFilesFirmware.UploadFileToFTP(uri, strFullPath, ftpUserName, ftpPassword))
            {
                m_xADMHost.xTemplate.SendImportFile(m_xADMHost, strFilename, 2);    
            }
            else 
            {
                m_xADMHost.xTemplate.SendImportFile(m_xADMHost, strFilename, 0);
            }               
        }
        /// <summary>
        /// Items that act on one template are enabled only for exactly one selected row, while
        /// delete and duplicate accept one or more.
        /// </summary>
        private void TemplateMenu_Opening(object sender, CancelEventArgs e)
        {
            int nLen = m_listctrlFiles.SelectedItems.Count;
            editTemplateToolStripMenuItem.Enabled = ((nLen == 1) ? true : false);
            connectionManageToolStripMenuItem.Enabled = ((nLen == 1) ? true : false);
            applyTemplateToolStripMenuItem.Enabled = ((nLen == 1) ? true : false);
            fileExportToolStripMenuItem.Enabled = ((nLen == 1) ? true : false);

            fileDeleteToolStripMenuItem.Enabled = ((nLen >= 1) ? true : false);
            fileRenameToolStripMenuItem.Enabled = ((nLen == 1) ? true : false);
            fileDuplicateToolStripMenuItem.Enabled = ((nLen >= 1) ? true : false);
        }

        /// <summary>
        /// Keeps the Filename check marks equal to the current selection, since delete and
        /// duplicate read those marks to build their name lists.
        /// </summary>
        private void m_listctrlFiles_MouseDown(object sender, MouseEventArgs e)
        {
            int nIndex;

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Turns the click height into a row index by removing the header and dividing by
                // the row height. With header 22 and rows of 19, a click at Y = 60 gives 38 / 19 =
                // 2, the third row. Clicks on the header return early.
                nIndex = e.Y - m_listctrlFiles.HeaderHeight;
                if (nIndex < 0)
                    return;
                nIndex /= m_listctrlFiles.ItemHeight;
                // A click below the last row clears every check mark and selection.
                if (nIndex >= m_listctrlFiles.Count)
                {
                    for (int i = 0; i < m_listctrlFiles.Count;i++ )
                    {
                        m_listctrlFiles.Items[i].SubItems[1].Checked = false;
                        m_listctrlFiles.Items[i].Selected = false;
                    }
                    return;
                }
                for (int i = 0; i < m_listctrlFiles.Count; i++)
                {
                    m_listctrlFiles.Items[i].SubItems[1].Checked = false;
                }

                for (int i = 0; i < m_listctrlFiles.Items.SelectedIndicies.Count; i++)
                {
                    int a = (int)m_listctrlFiles.Items.SelectedIndicies[i];
                    m_listctrlFiles.Items[a].SubItems[1].Checked = true;
                }
            }
        }

        /// <summary>
        /// Loads the selected template from the server and opens one editor for it. Mode 1 opens
        /// the template editor and mode 2 the connection settings dialog; any other mode loads the
        /// data but opens nothing.
        /// </summary>
        public void DoFunction(int nMode = 1)
        { 
            //Data Create
            DlgConnectHost dlgCnnectSettings = null;
            ClientClientTemplate dlgEditTemplate = null;

            Dictionary<String,String> dClientData = null;
            Dictionary<String[],Dictionary<String,String>> dClientConnectData = null;
            List<String> strConnectionSupply = new List<String>();
            Dictionary<string, int> aAutoMode = null;
            int nAgentVersion = 0;
            int nThinWizVersion = 0;
            String nPlatform = "";
            int nSupportPlatform = 0;
            DlgWaiting waitingForLoadingTemplate = new DlgWaiting("Template File Loading", m_xHostFiles, 3);
            Dictionary<string, string> tplData = null;

            if (m_listctrlFiles.SelectedItems.Count == 0)
                return;

            string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
            string strAddress = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[2].Text;

            // With an empty name no read request is sent, but the waiting dialog is still shown.
            if (strFilename != "")
            {
                m_xHostFiles.m_xADMHost.xTemplate.sendReadTemplateFile(m_xADMHost, strFilename);
            }
            // Blocks until the waiting dialog closes; its result decides below whether the loaded
            // data is used, and the shared fields of m_xHostFiles are read only after it returns.
            waitingForLoadingTemplate.ShowDialog();

            tplData = m_xHostFiles.TEMPLATE;
            dClientConnectData = m_xHostFiles.dictConnectSetting;
            strConnectionSupply = m_xHostFiles.listConnectSupply;
            aAutoMode = m_xHostFiles.m_AutoStartupAction;

            // V, TW and SPS are turned into numbers with MyStringToInt; H is kept as text, and
            // missing keys leave the zero or empty defaults.
            if(tplData.ContainsKey("V"))
                nAgentVersion = MyStringToInt(tplData["V"]);
            if (tplData.ContainsKey("TW"))
                nThinWizVersion = MyStringToInt(tplData["TW"]);
            if (tplData.ContainsKey("H"))
                nPlatform = tplData["H"];
            if (tplData.ContainsKey("SPS"))
                nSupportPlatform = MyStringToInt(tplData["SPS"]);

            dClientData = m_xHostFiles.ConfigData;

            switch (nMode)
            {
                case 1:
                    dlgEditTemplate = new ClientClientTemplate();
                    if (waitingForLoadingTemplate.DialogResult == DialogResult.OK)
                    {
                        //for agent type limit check
                        switch (strAddress.ToUpper())
                        {
                            case "EMBEDDED CE":
                                dlgEditTemplate.setControlPanelMode(0);
                                break;
                            case "EMBEDDED LINUX":
                                dlgEditTemplate.setControlPanelMode(1);
                                if (nThinWizVersion == 0) break;
                                dlgEditTemplate.SupportThinWiz(nThinWizVersion);
                                break;
                            case "EMBEDDED WES":
                            case "EMBEDDED 7":
                            case "EMBEDDED 8":
                            case "XP EMBEDDED":
                                dlgEditTemplate.setControlPanelMode(2);
                                if (nSupportPlatform == 0) break;
                                dlgEditTemplate.SupportPowerShell(nSupportPlatform);
                                break;
                            default:
                                dlgEditTemplate.setControlPanelMode(-1);
                                break;
                        }

                        dlgEditTemplate.setClientData(tplData);
                        dlgEditTemplate.SetAgentVersion(nAgentVersion);
                        dlgEditTemplate.setClientHardware(nPlatform);
                        dlgEditTemplate.ShowDialog();
                        if (dlgEditTemplate.DialogResult == DialogResult.OK)
                        {
                            tplData = dlgEditTemplate.rtuData();
                            // The edited data is written back along with the connection data,
                            // supply list, auto mode and config read before editing, with nMode
                            // passed on.
                            m_xHostFiles.m_xADMHost.xTemplate.sendWriteTemplateFile(m_xADMHost, tplData, strConnectionSupply, dClientConnectData, aAutoMode, dClientData, nMode);
                            //Search same template name as modified on group 
                            foreach (KeyValuePair<int, CADMHostGroups.t_group_info> group in m_xADMHost.xHostGroups.GROUPS)
                            {
                                CADMHostGroups.t_group_info t_group = group.Value;
                                if (t_group.strTemplate == strFilename)
                                {
                                    m_xADMHost.xHostGroups.UpdateGroupToServer(t_group, t_group.strGroupName, t_group.strTemplate);
                                }
                            }                            
                        }
                    }
                    break;
                case 2:
                    dlgCnnectSettings = new DlgConnectHost();
                    if (waitingForLoadingTemplate.DialogResult == DialogResult.OK)
                    {
                        dlgCnnectSettings.setCnntData(dClientConnectData, strConnectionSupply, aAutoMode, dClientData);

                        // Any platform containing LINUX gets version-gated options. For example, a
                        // V of 4012 turns on lock screen and VNC password but not the new Linux
                        // layout, which needs 4015 and hides the global settings again.
                        if (strAddress.ToUpper().Contains("LINUX"))
                        {
                            dlgCnnectSettings.setGlobalSettingsVisable(true);

                            if (nAgentVersion >= 4009)
                                dlgCnnectSettings.SetSupportLockScreen(true);

                            if (nAgentVersion >= 4011)
                                dlgCnnectSettings.SetSupportVNCPassword(true);

                            if (nAgentVersion >= 4015)
                            {
                                dlgCnnectSettings.setCnntNewLx(true);
                                dlgCnnectSettings.setGlobalSettingsVisable(false);
                            }

                            if (nThinWizVersion != 0)
                            {
                                dlgCnnectSettings.SetSupportThinWizMode(nThinWizVersion);
                            }
                        }

                        dlgCnnectSettings.ShowDialog();
                    }
                    // When the waiting dialog did not return OK, the settings dialog was never
                    // shown and its DialogResult stays None, so nothing is sent.
                    if (dlgCnnectSettings.DialogResult == DialogResult.OK)
                    {
                        dClientConnectData.Clear();
                        dClientConnectData = dlgCnnectSettings.rtuData();
                        dClientData = dlgCnnectSettings.returnConfigData();
                        aAutoMode = dlgCnnectSettings.rtuAutoShutdownCtrl();
                        // A non-zero ThinWiz version takes the ThinWiz write call, which is not
                        // passed the auto mode or config data.
                        if (nThinWizVersion != 0)
                        {
                            m_xHostFiles.m_xADMHost.xTemplate.sendWriteTemplateFile_ThinWiz(m_xADMHost, tplData, strConnectionSupply, dClientConnectData, nMode);
                        }
                        else
                        {
                            m_xHostFiles.m_xADMHost.xTemplate.sendWriteTemplateFile(m_xADMHost, tplData, strConnectionSupply, dClientConnectData, aAutoMode, dClientData, nMode);
                        }
                        //Search same template name as modified on group 
                        foreach (KeyValuePair<int, CADMHostGroups.t_group_info> group in m_xADMHost.xHostGroups.GROUPS)
                        {
                            CADMHostGroups.t_group_info t_group = group.Value;
                            if (t_group.strTemplate == strFilename)
                            {
                                m_xADMHost.xHostGroups.UpdateGroupToServer(t_group, t_group.strGroupName, t_group.strTemplate);
                            }
                        }
                    }
                    break;
            }
        }

        private void editTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Modify Template
            DoFunction(1);
        }

        /// <summary>
        /// Shows CDialogClientList in mode 1 and sends the chosen MAC addresses only when it
        /// returns OK; the list is read before the result is checked.
        /// </summary>
        private void applyTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_listctrlFiles.SelectedItems.Count == 0)
                return;

            CDialogClientList dlgClientList = new CDialogClientList("Client List", m_xADMHost,1);
            string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;

            dlgClientList.ShowDialog();
            List<String> strMacAddresses = dlgClientList.rtuMAC();
            if (dlgClientList.DialogResult == DialogResult.OK)
            {
                //send request to server
                m_xADMHost.xClients.sendApplyTemplate(m_xADMHost, strFilename, strMacAddresses);
            }
        }

        private void connectionManageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoFunction(2);
        }

        

        /// <summary>
        /// Opens the template editor on a new template seeded with a default file name and FC and
        /// CT entries, and offers eight connection types. The designer sets this menu item's
        /// Visible to false.
        /// </summary>
        private void createTemplateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClientClientTemplate dlgEditTemplate = new ClientClientTemplate();
            Dictionary<string[], Dictionary<string, string>> dClientConnectData = new Dictionary<string[], Dictionary<string, string>>();
            List<String> strConnectionSupply = new List<String>();
            Dictionary<String, String> dClientData = new Dictionary<string, string>();

            String[] strList = { "ICA", "RDP", "RemoteApp", "VMVIEW", "WEB", "X11", "VNC", "Telnet" };
            strConnectionSupply.AddRange(strList);

            dlgEditTemplate.setControlPanelMode(-1);

            dClientData.Add("Filename", "default.aft");
            dClientData.Add("FC", "123");
            dClientData.Add("CT", "1234");

            dlgEditTemplate.setClientData(dClientData);
            dlgEditTemplate.ShowDialog();
            if (dlgEditTemplate.DialogResult == DialogResult.OK)
            {
                dClientData = dlgEditTemplate.rtuData();
                m_xHostFiles.m_xADMHost.xTemplate.sendWriteTemplateFile(m_xADMHost, dClientData, strConnectionSupply, dClientConnectData);
            }
        }

        /// <summary>
        /// Handler of the Apply Template menu item: sends the first selected template to the
        /// clients chosen in DlgClientList, and shows a message instead when none were chosen.
        /// </summary>
        private void applyTemplateForNewStyleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (m_listctrlFiles.SelectedItems.Count == 0)
                return;

            DlgClientList clientListDlg = new DlgClientList("Apply Template", m_xADMHost);
            string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
            clientListDlg.ShowDialog();
            if (clientListDlg.DialogResult == DialogResult.OK)
            {
                List<string> strMACs = clientListDlg.rtuMAC();
                if (strMACs.Count > 0)
                {
                    //send request to server
                    m_xADMHost.xClients.sendApplyTemplate(m_xADMHost, strFilename, strMACs);
                }
                else
                {
                    MessageBox.Show("Not selected client.");
                }
            }
        }
#endregion

        #region Disposed

        /// <summary>
        /// Frees the timer and context menu created on components before the base dock content
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Window Designer

        /// <summary>
        /// Designer layout: only the Filename column has check boxes, and the 22-pixel header and
        /// 19-pixel row height set here are the values the mouse handler uses to map clicks to
        /// rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GLColumn gLColumn1 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn gLColumn2 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn gLColumn3 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn gLColumn4 = new GlacialComponents.Controls.GLColumn();
            GlacialComponents.Controls.GLColumn gLColumn5 = new GlacialComponents.Controls.GLColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocFilesTemplate));
            this.m_listctrlFiles = new GlacialComponents.Controls.GlacialList();
            this.TemplateMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyTemplateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionManageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fileDuplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileRenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.TemplateMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_listctrlFiles
            // 
            this.m_listctrlFiles.AllowColumnResize = false;
            this.m_listctrlFiles.AllowMultiselect = true;
            this.m_listctrlFiles.AlternateBackground = System.Drawing.Color.LightGray;
            this.m_listctrlFiles.AlternatingColors = true;
            this.m_listctrlFiles.AutoHeight = true;
            this.m_listctrlFiles.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_listctrlFiles.BackgroundStretchToFit = true;
            gLColumn1.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            gLColumn1.CheckBoxes = false;
            gLColumn1.ImageIndex = -1;
            gLColumn1.Name = "Status";
            gLColumn1.NumericSort = false;
            gLColumn1.Text = "Status";
            gLColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gLColumn1.Width = 16;
            gLColumn2.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            gLColumn2.CheckBoxes = true;
            gLColumn2.ImageIndex = -1;
            gLColumn2.Name = "Filename";
            gLColumn2.NumericSort = false;
            gLColumn2.Text = "Filename";
            gLColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gLColumn2.Width = 250;
            gLColumn3.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            gLColumn3.CheckBoxes = false;
            gLColumn3.ImageIndex = -1;
            gLColumn3.Name = "Platform";
            gLColumn3.NumericSort = false;
            gLColumn3.Text = "Platform";
            gLColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gLColumn3.Width = 100;
            gLColumn4.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            gLColumn4.CheckBoxes = false;
            gLColumn4.ImageIndex = -1;
            gLColumn4.Name = "Size";
            gLColumn4.NumericSort = false;
            gLColumn4.Text = "Size";
            gLColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gLColumn4.Width = 100;
            gLColumn5.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
            gLColumn5.CheckBoxes = false;
            gLColumn5.ImageIndex = -1;
            gLColumn5.Name = "Time";
            gLColumn5.NumericSort = false;
            gLColumn5.Text = "Time";
            gLColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gLColumn5.Width = 200;
            this.m_listctrlFiles.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            gLColumn1,
            gLColumn2,
            gLColumn3,
            gLColumn4,
            gLColumn5});
            this.m_listctrlFiles.ContextMenuStrip = this.TemplateMenu;
            this.m_listctrlFiles.ControlStyle = GlacialComponents.Controls.GLControlStyles.Flat;
            this.m_listctrlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_listctrlFiles.FullRowSelect = true;
            this.m_listctrlFiles.GridColor = System.Drawing.Color.LightGray;
            this.m_listctrlFiles.GridLines = GlacialComponents.Controls.GLGridLines.None;
            this.m_listctrlFiles.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.Dash;
            this.m_listctrlFiles.GridTypes = GlacialComponents.Controls.GLGridTypes.Vertical;
            this.m_listctrlFiles.HeaderHeight = 22;
            this.m_listctrlFiles.HeaderVisible = true;
            this.m_listctrlFiles.HeaderWordWrap = false;
            this.m_listctrlFiles.HotColumnTracking = false;
            this.m_listctrlFiles.HotItemTracking = false;
            this.m_listctrlFiles.HotTrackingColor = System.Drawing.Color.LightGray;
            this.m_listctrlFiles.HoverEvents = false;
            this.m_listctrlFiles.HoverTime = 1;
            this.m_listctrlFiles.ImageList = null;
            this.m_listctrlFiles.ItemHeight = 19;
            this.m_listctrlFiles.ItemWordWrap = false;
            this.m_listctrlFiles.Location = new System.Drawing.Point(0, 0);
            this.m_listctrlFiles.Name = "m_listctrlFiles";
            this.m_listctrlFiles.Selectable = true;
            this.m_listctrlFiles.SelectedTextColor = System.Drawing.Color.White;
            this.m_listctrlFiles.SelectionColor = System.Drawing.Color.DarkBlue;
            this.m_listctrlFiles.ShowBorder = true;
            this.m_listctrlFiles.ShowFocusRect = false;
            this.m_listctrlFiles.Size = new System.Drawing.Size(764, 302);
            this.m_listctrlFiles.SortType = GlacialComponents.Controls.SortTypes.DataType;
            this.m_listctrlFiles.SuperFlatHeaderColor = System.Drawing.Color.White;
            this.m_listctrlFiles.TabIndex = 0;
            this.m_listctrlFiles.Text = "glacialList1";
            this.m_listctrlFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_listctrlFiles_MouseDown);
            // 
            // TemplateMenu
            // 
            this.TemplateMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createTemplateToolStripMenuItem,
            this.editTemplateToolStripMenuItem,
            this.applyTemplateToolStripMenuItem,
            this.connectionManageToolStripMenuItem,
            this.toolStripSeparator1,
            this.fileUploadToolStripMenuItem,
            this.fileExportToolStripMenuItem,
            this.toolStripSeparator2,
            this.fileDuplicateToolStripMenuItem,
            this.fileRenameToolStripMenuItem,
            this.fileDeleteToolStripMenuItem,
            this.toolStripSeparator3,
            this.refreshToolStripMenuItem});
            this.TemplateMenu.Name = "TemplateMenu";
            this.TemplateMenu.Size = new System.Drawing.Size(193, 242);
            this.TemplateMenu.Opening += new System.ComponentModel.CancelEventHandler(this.TemplateMenu_Opening);
            // 
            // createTemplateToolStripMenuItem
            // 
            this.createTemplateToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.MarkPlus;
            this.createTemplateToolStripMenuItem.Name = "createTemplateToolStripMenuItem";
            this.createTemplateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.createTemplateToolStripMenuItem.Text = "Create Template";
            this.createTemplateToolStripMenuItem.Visible = false;
            this.createTemplateToolStripMenuItem.Click += new System.EventHandler(this.createTemplateToolStripMenuItem_Click);
            // 
            // editTemplateToolStripMenuItem
            // 
            this.editTemplateToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.edit;
            this.editTemplateToolStripMenuItem.Name = "editTemplateToolStripMenuItem";
            this.editTemplateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.editTemplateToolStripMenuItem.Text = "Modify Template";
            this.editTemplateToolStripMenuItem.Click += new System.EventHandler(this.editTemplateToolStripMenuItem_Click);
            // 
            // applyTemplateToolStripMenuItem
            // 
            this.applyTemplateToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.db_comit;
            this.applyTemplateToolStripMenuItem.Name = "applyTemplateToolStripMenuItem";
            this.applyTemplateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.applyTemplateToolStripMenuItem.Text = "Apply Template";
            this.applyTemplateToolStripMenuItem.Click += new System.EventHandler(this.applyTemplateForNewStyleToolStripMenuItem_Click);
            // 
            // connectionManageToolStripMenuItem
            // 
            this.connectionManageToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.IMG_2011;
            this.connectionManageToolStripMenuItem.Name = "connectionManageToolStripMenuItem";
            this.connectionManageToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.connectionManageToolStripMenuItem.Text = "Connection Manage";
            this.connectionManageToolStripMenuItem.Click += new System.EventHandler(this.connectionManageToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // fileUploadToolStripMenuItem
            // 
            this.fileUploadToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.UpBlue;
            this.fileUploadToolStripMenuItem.Name = "fileUploadToolStripMenuItem";
            this.fileUploadToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.fileUploadToolStripMenuItem.Text = "File &Import";
            this.fileUploadToolStripMenuItem.Click += new System.EventHandler(this.fileUploadToolStripMenuItem_Click);
            // 
            // fileExportToolStripMenuItem
            // 
            this.fileExportToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.DownBlue;
            this.fileExportToolStripMenuItem.Name = "fileExportToolStripMenuItem";
            this.fileExportToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.fileExportToolStripMenuItem.Text = "File &Export";
            this.fileExportToolStripMenuItem.Click += new System.EventHandler(this.fileExportToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(189, 6);
            // 
            // fileDuplicateToolStripMenuItem
            // 
            this.fileDuplicateToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.copy;
            this.fileDuplicateToolStripMenuItem.Name = "fileDuplicateToolStripMenuItem";
            this.fileDuplicateToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.fileDuplicateToolStripMenuItem.Text = "File D&uplicate";
            this.fileDuplicateToolStripMenuItem.Click += new System.EventHandler(this.fileDuplicateToolStripMenuItem_Click);
            // 
            // fileRenameToolStripMenuItem
            // 
            this.fileRenameToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.doc;
            this.fileRenameToolStripMenuItem.Name = "fileRenameToolStripMenuItem";
            this.fileRenameToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.fileRenameToolStripMenuItem.Text = "File &Rename";
            this.fileRenameToolStripMenuItem.Click += new System.EventHandler(this.fileRenameToolStripMenuItem_Click);
            // 
            // fileDeleteToolStripMenuItem
            // 
            this.fileDeleteToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.Mark_DeleteRed;
            this.fileDeleteToolStripMenuItem.Name = "fileDeleteToolStripMenuItem";
            this.fileDeleteToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.fileDeleteToolStripMenuItem.Text = "File &Delete";
            this.fileDeleteToolStripMenuItem.Click += new System.EventHandler(this.fileDeleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(189, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.Reload;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.refreshToolStripMenuItem.Text = "Re&fresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 500;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // DocFilesTemplate
            // 
            this.ClientSize = new System.Drawing.Size(764, 302);
            this.Controls.Add(this.m_listctrlFiles);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocFilesTemplate";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocFilesTemplate_FormClosed);
            this.Load += new System.EventHandler(this.DocFilesTemplate_Load);
            this.SizeChanged += new System.EventHandler(this.DocFilesTemplate_SizeChanged);
            this.TemplateMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
