/*
 * Shows the firmware image files held in a host-files collection as rows of a multi-column list
 * and lets the user import, export, duplicate, rename and delete those images on a host. Each row
 * is built by AddNewOne and tagged with its file-info object. A 500 ms timer runs CheckUpdate,
 * which drops rows flagged deleted, rewrites rows flagged changed, and then appends changed
 * entries not yet shown; it relies on flags set elsewhere and cleared here. Duplicate, rename and
 * delete send commands through the host's firmware object. Import and export move the file over
 * FTP first and then report the result. The checkboxes in the filename column act as the
 * multi-selection set that delete and duplicate read, and the mouse-down handler keeps them
 * matched to the selected rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using GlacialComponents.Controls;
using MyUILib.WinFormsUI.Docking;
using ADM.ServerObjects;
namespace ADMConsole
{
    public partial class DocFilesFirmware : DockContent
    {
        /// <summary>
        /// Host this form serves. Export and import read its HostIP for the FTP address and send
        /// their status commands through its xFirmware.
        /// </summary>
        public ADMHost m_xADMHost;
        /// <summary>
        /// Collection whose FILES dictionary feeds the list. Rename, delete and duplicate reach the
        /// firmware object through its m_xADMHost rather than through the field above.
        /// </summary>
        private CADMHostFiles m_xHostFiles;
        private GlacialComponents.Controls.GlacialList m_listctrlFiles;
        private Timer timerRefresh;
        private ContextMenuStrip FirmwareMenu;
        private ToolStripMenuItem fileImportToolStripMenuItem;
        private ToolStripMenuItem fileDuplicateToolStripMenuItem;
        private ToolStripMenuItem fileRenameToolStripMenuItem;
        private ToolStripMenuItem fileDeleteToolStripMenuItem;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem fileExportToolStripMenuItem;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        /// <summary>
        /// Stores the host and the collection before the designer controls are built, then shows
        /// the given title as the window caption.
        /// </summary>
        public DocFilesFirmware(string strTitle, ADMHost xADMHost, CADMHostFiles xHostFiles)
        {
            m_xADMHost = xADMHost;
            m_xHostFiles = xHostFiles;
            InitializeComponent();
            Text = strTitle;
        }

        /// <summary>
        /// Builds one row with five cells in the same order as the designer's Status, Filename,
        /// Platform, Size and Time columns.
        /// </summary>
        public void AddNewOne(CADMHostFiles.t_file_info xFileInfo)
        {
            GLItem item = new GLItem();
            GLSubItem[] subitems = new GLSubItem[5];
            
            subitems[0] = new GLSubItem();
            subitems[0].ImageIndex = 0;
            subitems[0].Text = "";

            subitems[1] = new GLSubItem();
            subitems[1].ImageIndex = -1;
            subitems[1].Text = xFileInfo.strFilename;

            subitems[2] = new GLSubItem();
            subitems[2].ImageIndex = -1;
            subitems[2].Text = xFileInfo.strPlatform;

            subitems[3] = new GLSubItem();
            subitems[3].ImageIndex = -1;
            subitems[3].Text = xFileInfo.strSize;

            subitems[4] = new GLSubItem();
            subitems[4].ImageIndex = -1;
            // ftTime is a Windows file time, which FromFileTime converts to local time. ToString
            // uses the current culture, and CheckUpdate_Modified formats it the same way so that
            // its comparisons match.
            subitems[4].Text = DateTime.FromFileTime(xFileInfo.ftTime).ToString();


            item.SubItems.AddRange(subitems);

            // The Tag holds the file-info object itself, and every later pass casts Tag back to
            // it. Rows must therefore only be added through this method.
            item.Tag = xFileInfo;
            m_listctrlFiles.Items.Add(item);
            // Clears the changed flag so that CheckUpdate_New does not add the same entry a second
            // time on the next tick.
            xFileInfo.resetChanged();
        }

        /// <summary>
        /// Rebuilds the list from scratch. This only happens when the main console form is open;
        /// otherwise the list is left empty.
        /// </summary>
        public void RefreshData()
        {
            ADMConsole xADMConsole = (ADMConsole)Application.OpenForms["ADMConsole"];

            m_listctrlFiles.Items.Clear();


            if(xADMConsole != null)
            {

                foreach(KeyValuePair<string,CADMHostFiles.t_file_info> i in m_xHostFiles.FILES)
                {
                    AddNewOne(i.Value);

                }

                Refresh();

            }	
        }
        #region Event handlers



        /// <summary>
        /// Fills the list once, then starts the 500 ms polling timer that keeps it current.
        /// </summary>
        private void DocFilesFirmware_Load(object sender, System.EventArgs e)
        {
            RefreshData();



            timerRefresh.Interval = 500;
            timerRefresh.Enabled = true;
            
        }

        /// <summary>
        /// Takes this instance out of the main console's list of open firmware documents, removing
        /// only the first entry that refers to it.
        /// </summary>
        private void DocFilesFirmware_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Remove this from document list
            ADMConsole xADMConsole = (ADMConsole)Application.OpenForms["ADMConsole"];

            for(int i = 0 ; i < xADMConsole.m_listDocFilesFirmware.Count ; i++)
            {
                if(xADMConsole.m_listDocFilesFirmware[i] == this)
                {
                    xADMConsole.m_listDocFilesFirmware.RemoveAt(i);
                    i--;
                    break;
                }
            }
        }


        #endregion

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            // Update
            CheckUpdate();
        }

        /// <summary>
        /// Adds a row for each entry that is changed and not deleted. It only works as intended
        /// after CheckUpdate_Modified has cleared the flag on entries already shown; otherwise a
        /// changed entry that is already listed would get a second row.
        /// </summary>
        public int CheckUpdate_New()
        {
            int iCount = 0;

            foreach(KeyValuePair<string,CADMHostFiles.t_file_info> i in m_xHostFiles.FILES)
            {

                if(i.Value.isChanged() && (!i.Value.isDeleted()))
                {

                    AddNewOne(i.Value);
 
                    i.Value.resetChanged();

                    iCount++;
                }
            }

            return iCount;
        }
        /// <summary>
        /// Removes rows whose tagged info is flagged deleted. Per-row failures are logged and
        /// skipped, and Purge is called on the collection once at least one row has gone.
        /// </summary>
        public int CheckUpdate_Deleted()
        {
            int iCount = 0;

            #region Delete

            try
            {
                for(int i = 0 ; i < m_listctrlFiles.Items.Count ; i++)
                {
                    CADMHostFiles.t_file_info xFileInfo = (CADMHostFiles.t_file_info)m_listctrlFiles.Items[i].Tag;

                    if(xFileInfo.isDeleted())
                    {
                        try
                        {
                            m_listctrlFiles.Items.RemoveAt(i);
                            // After RemoveAt the next row moves into slot i, so stepping back
                            // stops it being skipped. With rows A, B, C and A deleted, i goes to
                            // -1 and then to 0, so B is checked next.
                            i--;

                            iCount ++;
                        }catch(Exception exp)
                        {
                            string StrSrc;
                            StrSrc = exp.ToString();
                            new ErrorControl("CheckUpdate_Deleted DocFilesFirmeware Filename:" + xFileInfo.strFilename, StrSrc);

                        }
                    }
                }
                try
                {
                    if(iCount > 0)
                    {
                        m_xHostFiles.Purge();
                    }
                }catch(Exception Exp)
                {
                    string StrSrc;
                    StrSrc = Exp.ToString();
                    new ErrorControl("Purge DocFilesFirmeware", StrSrc);

                }

            }catch(Exception exp)
            {
                 string StrSrc;
                    StrSrc = exp.ToString();
                    new ErrorControl("CheckUpdate_Deleted DocFilesFirmeware", StrSrc);
            }
            #endregion

            return iCount;
        }
        /// <summary>
        /// Copies filename, platform, size and time into each shown row flagged changed, rewriting
        /// only the cells that differ.
        /// </summary>
        public int CheckUpdate_Modified()
        {
            int iCount = 0;
            #region Modify
            CADMHostFiles.t_file_info xFileInfo;
            try
            {	
                foreach(GLItem item in m_listctrlFiles.Items)
                {
                    xFileInfo = (CADMHostFiles.t_file_info)item.Tag;
                    if(xFileInfo.isChanged() && (!xFileInfo.isDeleted()))
                    {
                        try
                        {
                            if(item.SubItems[1].Text != xFileInfo.strFilename)
                            {
                                item.SubItems[1].Text = xFileInfo.strFilename;
                            }
                            if(item.SubItems[2].Text != xFileInfo.strPlatform)
                            {
                                item.SubItems[2].Text = xFileInfo.strPlatform;
                            }
                            if(item.SubItems[3].Text != xFileInfo.strSize)
                            {
                                item.SubItems[3].Text = xFileInfo.strSize;
                            }


                            string str = DateTime.FromFileTime(xFileInfo.ftTime).ToString();
                            if(item.SubItems[4].Text != str)
                            {
                                item.SubItems[4].Text = str;
                            }
                        }catch(Exception Exp)
                        {
                            string StrSrc;
                            StrSrc = Exp.ToString();
                            new ErrorControl("CheckUpdate_Modified DocFilesFirmeware Filename:" + xFileInfo.strFilename + ", Platform:" + xFileInfo.strPlatform + ", Size:" + xFileInfo.strSize, StrSrc);
                        }

                        // Counting and clearing the flag happen even when the cell update above
                        // threw, so a failing entry is not retried on every tick.
                        iCount ++;
                        xFileInfo.resetChanged();
                    }
                }
            }catch(Exception exp)
            {
                 string StrSrc;
                StrSrc = exp.ToString();
                new ErrorControl("CheckUpdate_Modified DocFilesFirmeware", StrSrc);
            }
            #endregion
            return iCount;
        }
        /// <summary>
        /// The order matters: deleted rows are dropped first, then changed rows are rewritten
        /// (which clears their flags), then only the still-changed entries are appended. The list
        /// is repainted only if at least one row was touched.
        /// </summary>
        public void CheckUpdate()
        {
            int iCount = 0;
            SuspendLayout();

            iCount += CheckUpdate_Deleted();
            iCount += CheckUpdate_Modified();
            iCount += CheckUpdate_New();

            ResumeLayout(false);

            if(iCount > 0)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Stretches the last column (Time) to fill the width left over by the other columns.
        /// </summary>
        private void DocFilesFirmware_SizeChanged(object sender, EventArgs e)
        {

            // With five columns this index is 4, so the loop below subtracts the widths of columns
            // 0 to 3.
            int iColCount = m_listctrlFiles.Columns.Count - 1; // Ignored the status column.


            int iFixWidth = -1;
            // calculate the width of change column.
            iColCount = m_listctrlFiles.Columns.Count - 1;

            iFixWidth = ClientSize.Width;
            for(int i = 0 ; i < iColCount ; i++)
            {
                iFixWidth -= m_listctrlFiles.Columns[i].Width;
                // One pixel is taken off for each column border.
                iFixWidth --; // BORDER
            }

            if(iColCount >= 0)
            {
                // For example, a 596-wide client minus 16+250+100+100 minus 4 border pixels leaves
                // 126, which is below 202, so the column falls back to 200. A 900-wide client
                // leaves 430, from which the scroll-bar width is then taken.
                if(iFixWidth >= 202)
                {
                    m_listctrlFiles.Columns[iColCount].Width = iFixWidth - SystemInformation.VerticalScrollBarWidth;
                }
                else
                {
                    m_listctrlFiles.Columns[iColCount].Width = 200;
                }
            }
        }

        /// <summary>
        /// Renames the first selected row. The dialog is given the current name, and on OK the old
        /// and new names are sent to the host; the row itself is only updated when the collection
        /// later flags it changed.
        /// </summary>
        private void fileRenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLItem item = null;
            if(m_listctrlFiles.SelectedItems.Count == 0)
            {
                return;
            }

            m_listctrlFiles.Columns[1].ActivatedEmbeddedType = GLActivatedEmbeddedTypes.Textbox;
            // The handler removes itself on its first call, so each subscription handles one item
            // change.
            m_listctrlFiles.ItemChangedEvent += new ChangedEventHandler(m_listctrlFiles_ItemChangedEvent);
            item = (GLItem)m_listctrlFiles.Items.SelectedItems[0];
            string strFilename = item.SubItems[1].Text;
            m_listctrlFiles.Items[0].SubItems[1].ForceText = true;
            CDialogFileRename dialog = new CDialogFileRename();
            dialog.onLoad(strFilename);
            dialog.ShowDialog();

            if(dialog.DialogResult == DialogResult.OK)
            {
                m_xHostFiles.m_xADMHost.xFirmware.FileRename(m_xADMHost, strFilename, dialog.rtuNewName());
            }
        }

        /// <summary>
        /// Deletes after a confirmation whose default button is Cancel. When more than one filename
        /// checkbox is ticked, the whole list is sent; otherwise only the first selected row's name
        /// is sent.
        /// </summary>
        private void fileDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GLItem item = null;
            string strFilename = null;

            List<string> strFiles = new List<string>();
            int total = m_listctrlFiles.Items.Count;

            if(m_listctrlFiles.SelectedItems.Count == 0)
            {
                return;
            }

            //為了多選编写
            for(int i = 0; i < total; i++)
            {
                // Ticked checkboxes in the filename column form the multi-selection, kept in step
                // with the selection by m_listctrlFiles_MouseDown.
                if(m_listctrlFiles.Items[i].SubItems[1].Checked)
                {
                    strFiles.Add(m_listctrlFiles.Items[i].SubItems[1].Text);
                }
            }

            item = (GLItem)m_listctrlFiles.Items.SelectedItems[0];
            strFilename = item.SubItems[1].Text;

            if(MessageBox.Show("Are you sure?", "Delete Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                if(strFiles.Count > 1)
                {
                    m_xHostFiles.m_xADMHost.xFirmware.FileDelete(m_xADMHost, strFiles);
                }
                else
                {
                    m_xHostFiles.m_xADMHost.xFirmware.FileDelete(m_xADMHost, strFilename);
                }
            }
        }

        /// <summary>
        /// Same selection rules as delete, but with no confirmation. The rows come back through the
        /// collection's change flags once the host reports the copies.
        /// </summary>
        private void fileDuplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {

            GLItem item = null;
            string strFilename = null;
            List<string> strFiles = new List<string>();
            int total = m_listctrlFiles.Items.Count;
            if(m_listctrlFiles.SelectedItems.Count == 0)
            {
                return;
            }


            //為了多選编写
            for(int i = 0; i < total; i++)
            {
                if(m_listctrlFiles.Items[i].SubItems[1].Checked)
                {
                    strFiles.Add(m_listctrlFiles.Items[i].SubItems[1].Text);
                }
            }

            item = (GLItem)m_listctrlFiles.Items.SelectedItems[0];
            strFilename = item.SubItems[1].Text;
            if(strFiles.Count > 1)
            {
                m_xHostFiles.m_xADMHost.xFirmware.FileDuplicate(m_xADMHost, strFiles);
            }
            else
            {
                m_xHostFiles.m_xADMHost.xFirmware.FileDuplicate(m_xADMHost, strFilename);
            }

        }

        /// <summary>
        /// Only repaints the list; it does not re-read the collection, which the timer already
        /// polls.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Refresh();
        }

        private void m_listctrlFiles_TextChanged(object sender, EventArgs e)
        {

        }

        private void m_listctrlFiles_ItemChangedEvent(object source, ChangedEventArgs e)
        {
            m_listctrlFiles.ItemChangedEvent -= new ChangedEventHandler(m_listctrlFiles_ItemChangedEvent);


        }

        /// <summary>
        /// Downloads the first selected image over FTP to a local file the user picks, then reports
        /// success (2) or failure (0) to the host.
        /// </summary>
        private void fileExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(m_listctrlFiles.SelectedItems.Count == 0)
            {
                return;
            }

            GLItem item = (GLItem)m_listctrlFiles.Items.SelectedItems[0];
            string strFilename = item.SubItems[1].Text;

            if(saveFileDialog.InitialDirectory == null || saveFileDialog.InitialDirectory == String.Empty)
            {
                // Initial to current program directory
                saveFileDialog.InitialDirectory = System.Environment.CurrentDirectory;
            }

            string strFilename2 = strFilename;
            saveFileDialog.Filter = "Image(*.afw)|*.afw";
            saveFileDialog.Title = "Export an Image File";
            // Prefills the host's filename; the user may save under a different name, while the
            // FTP request still uses the host's name.
            saveFileDialog.FileName = strFilename;

            if(saveFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            // Store as new filename
            string strFilename3 = saveFileDialog.FileName;



            // find last '\';
            int fine_pos = strFilename3.LastIndexOf(Path.DirectorySeparatorChar);
            // The path is split just after the last separator. "C:\out\a.afw" gives the name
            // "a.afw" and the folder "C:\out\", whose trailing separator DownloadFileFromFTP
            // relies on when it joins them.
            string pubFileName = strFilename3.Substring(fine_pos + 1);
            string pubFilePath = strFilename3.Remove(fine_pos + 1);

            bool bResult;
            string Host = m_xADMHost.HostIP;
            string port = "21";
            string userName = "admftp";
            string password = "<FTP_PASSWORD>";
            // The image is fetched from the Image folder on port 21 of the host, using the name
            // shown in the list.
            Uri uri = new Uri("ftp://" + Host + ":" + port + "//Image//" + strFilename);
            bResult = DownloadFileFromFTP(uri, pubFileName, pubFilePath, userName, password);
            if(bResult)
            {
                m_xADMHost.xFirmware.SendExportFile(m_xADMHost, strFilename, 2);
            }
            else
            {
                m_xADMHost.xFirmware.SendExportFile(m_xADMHost, strFilename, 0);

            }

        }

        /// <summary>
        /// Uploads a local image to the host's Image folder over FTP, then reports success (2) or
        /// failure (0) with the file's name.
        /// </summary>
        private void fileUploadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the name keeps the previous choice from being preselected.
            openFileDialog.FileName = "";
            if(openFileDialog.InitialDirectory == null || openFileDialog.InitialDirectory == String.Empty)
            {
                // Initial to current program directory
                openFileDialog.InitialDirectory = System.Environment.CurrentDirectory;
            }

            openFileDialog.Title = "Import an Image File";
            openFileDialog.Filter = "Image(*.afw;*.tar.gz)|*.afw;*.tar.gz";

            if(openFileDialog.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            for(int i = 0; i < m_listctrlFiles.Count; i++)
            {
                // This is a substring test: a listed name contained anywhere in the chosen file
                // name counts as a match. A prompt is shown for each matching row, and cancelling
                // any of them aborts the whole import.
                if(openFileDialog.SafeFileName.Contains(m_listctrlFiles.Items[i].SubItems[1].Text))
                {
                    if(MessageBox.Show("Are you sure?", "Replace Image", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                    {

                        return;
                    }
                }

            }

            // call function
            bool bResult;
            string Host = m_xADMHost.HostIP;
            string port = "21";
            string name = openFileDialog.SafeFileName;
            string PathAndName = openFileDialog.FileName;
            string userName = "admftp";
            string password = "<FTP_PASSWORD>";
            Uri uri = new Uri("ftp://" + Host + ":" + port + "//Image//" + name);
            // The local full path is read, and the remote name is the bare file name taken from
            // the dialog.
            bResult = UploadFileToFTP(uri, PathAndName, userName, password);

            if(bResult)
            {
                m_xADMHost.xFirmware.SendImportFile(m_xADMHost, name, 2);
            }
            else
            {

                m_xADMHost.xFirmware.SendImportFile(m_xADMHost, name, 0);
            }
        }

        /// <summary>
        /// Streams a local file to the FTP URI. A non-FTP scheme throws before the try block, so
        /// that error reaches the caller; any other failure is logged and returns false.
        /// </summary>
        public static bool UploadFileToFTP(Uri serverUri, string file, string userName, string password)
        {
            bool bResult = false;
            if(serverUri.Scheme != Uri.UriSchemeFtp)
            {
                throw new Exception("FTP的路徑錯誤");
            }

            try
            {
                FileInfo fileInfo = new FileInfo(file);
                using(FileStream fileStream = fileInfo.OpenRead())
                {
                    Uri tmp = new Uri(serverUri.ToString());
                    FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(tmp);
                    // Credentials, upload method and binary mode are set only when a user name is
                    // given.
                    if(userName != String.Empty)
                    {
                        request.Credentials = new NetworkCredential(userName, password);
                        request.KeepAlive = true;
                        request.Method = WebRequestMethods.Ftp.UploadFile;
                        request.UseBinary = true;
                    }
                    using(Stream stream = request.GetRequestStream())
                    {
                        // The file is copied in 5 KB (5120-byte) chunks. DoEvents after each chunk
                        // keeps the window responsive, so timer ticks and other handlers can run
                        // during the transfer.
                        int len = 5 * 1024;
                        byte[] buffer = new byte[len];
                        int read;
                        while((read = fileStream.Read(buffer, 0, len)) > 0)
                        {
                            stream.Write(buffer, 0, read);
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    bResult = true;
                }
            }
            catch(Exception e)
            {
                bResult = false;
                string Detailed = e.ToString();
                new ErrorControl("UploadFileToFTP DocFilesFirmeware Filename:" + file, Detailed);
            }

            return bResult;



        }
        /// <summary>
        /// Downloads the FTP file into targetDirectory plus fileName, creating the directory if
        /// needed, and returns false after logging the message on any failure.
        /// </summary>
        public static bool DownloadFileFromFTP(Uri serverUri, string fileName, string targetDirectory, string userName, string password)
        {
            bool bResult;
            string strMessage = "OK";
            try
            {
                string srcPath = targetDirectory;
                if(!System.IO.Directory.Exists(srcPath))  //如果路径不存在，一般是第一次建档
                {
                    System.IO.Directory.CreateDirectory(srcPath);
                }
                // This is a plain string join, so targetDirectory must already end with a
                // directory separator.
                srcPath += fileName;

                Uri tmp = serverUri;
                FtpWebRequest request = (FtpWebRequest)FtpWebRequest.Create(tmp);
                if(userName != string.Empty)
                {
                    request.Credentials = new NetworkCredential(userName, password);
                }
                request.Method = WebRequestMethods.Ftp.DownloadFile;
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(userName, password);
                // Active-mode FTP: the server connects back to the client for the data channel.
                request.UsePassive = false;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                System.IO.Stream stream = response.GetResponseStream();







                int length = 2048;
                int read;
                byte[] buffer = new byte[length];
                read = stream.Read(buffer, 0, length);
                // FileMode.Create overwrites an existing file. The file is opened only after the
                // first 2048-byte read has succeeded.
                System.IO.FileStream fileStream = new System.IO.FileStream(srcPath, System.IO.FileMode.Create);
                while(read > 0)
                {

                    fileStream.Write(buffer, 0, read);
                    read = stream.Read(buffer, 0, length);
                    System.Windows.Forms.Application.DoEvents();
                }

                fileStream.Flush();
                fileStream.Close();
                stream.Close();
                response.Close();
                bResult = true;

            }
            catch(Exception e)
            {
                strMessage = e.Message;
                bResult = false;
                new ErrorControl("UploadFileToFTP DocFilesFirmeware", strMessage);
            }

            return bResult;
        }

        /// <summary>
        /// With no selection only import and refresh stay enabled. A single selection enables every
        /// action, and a multiple selection enables only delete, since export and rename work on
        /// one file.
        /// </summary>
        private void FirmewareMenu_Opening(object sender, CancelEventArgs e)
        {
            if(m_listctrlFiles.SelectedItems.Count == 0)
            {
                fileExportToolStripMenuItem.Enabled = false;
                fileDeleteToolStripMenuItem.Enabled = false;
                fileRenameToolStripMenuItem.Enabled = false;
                fileDuplicateToolStripMenuItem.Enabled = false;
            }
            else if(m_listctrlFiles.SelectedItems.Count == 1)
            {
                fileExportToolStripMenuItem.Enabled = true;
                fileDeleteToolStripMenuItem.Enabled = true;
                fileRenameToolStripMenuItem.Enabled = true;
                fileDuplicateToolStripMenuItem.Enabled = true;
            }
            else
            {
                fileExportToolStripMenuItem.Enabled = false;
                fileDeleteToolStripMenuItem.Enabled = true;
                fileRenameToolStripMenuItem.Enabled = false;
                fileDuplicateToolStripMenuItem.Enabled = false;
            }
        }
        //checkbox action
        private void m_listctrlFiles_MouseDown(object sender, MouseEventArgs e)
        {
            int row;

            // A right click selects and ticks the row under the pointer, so the context menu acts
            // on it.
            if(MouseButtons.Right == e.Button)
            {
                row = e.Y - m_listctrlFiles.HeaderHeight;
                if(row < 0)
                {
                    return;
                }
                // Maps the pointer to a row from the fixed header and row heights. With a header
                // of 22 and rows of 19, Y = 60 gives (60 - 22) / 19 = 2, the third row.
                row = row / m_listctrlFiles.ItemHeight;

                // Clicked on a blank area
                if(row >= m_listctrlFiles.Count)
                {
                    return;
                }

                m_listctrlFiles.Items[row].Selected = true;
                m_listctrlFiles.Items[row].SubItems[1].Checked = true;
            }

            if(MouseButtons.Left == e.Button)
            {
                row = e.Y - m_listctrlFiles.HeaderHeight;
                if(row < 0)
                {
                    return;
                }
                row = row / m_listctrlFiles.ItemHeight;

                // Clicked on a blank area
                if(row >= m_listctrlFiles.Count)
                {
                    // A left click below the last row clears every tick and the whole selection.
                    for(int i = 0; i < m_listctrlFiles.Count; i++)
                    {
                        m_listctrlFiles.Items[i].SubItems[1].Checked = false;
                        m_listctrlFiles.Items[i].Selected = false;
                    }

                    return;
                }

                // Otherwise all ticks are cleared and then restored for each selected index, so
                // the ticked set always equals the selection that delete and duplicate read.
                for(int i = 0; i < m_listctrlFiles.Count; i++)
                {
                    m_listctrlFiles.Items[i].SubItems[1].Checked = false;

                }

                //為了多選编写
                for(int i = 0; i < m_listctrlFiles.Items.SelectedIndicies.Count; i++)
                {
                    int index = (int)m_listctrlFiles.Items.SelectedIndicies[i];
                    m_listctrlFiles.Items[index].SubItems[1].Checked = true;
                }


            }

        }
    }
}
