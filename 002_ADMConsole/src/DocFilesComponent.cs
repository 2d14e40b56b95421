/*
 * Shows one host's component files in a dockable list window and keeps that list in step with a
 * shared file collection. The constructor stores the host and its collection, and Load fills the
 * list once. A 500 ms timer then calls CheckUpdate, which removes rows whose entries are flagged
 * deleted, rewrites rows flagged changed, and appends changed entries that have no row yet. Each
 * row keeps its file-info object in Tag, so rows and collection share the same objects and their
 * flags drive every pass. Context-menu commands send duplicate, rename, delete, update, import and
 * export requests through the host's component object; import and export move the file over FTP
 * first.
 */
namespace ADMConsole {
	using ADM.ServerObjects;
	using GlacialComponents.Controls;
	using MyUILib.WinFormsUI.Docking;
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	public class DocFilesComponent : DockContent {
		/// <summary>
		/// Windows表单设计器所需变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Five columns: status icon, filename (the only column with checkboxes), platform, size
		/// and time. AddNewOne fills them in this order, and the refresh passes index them by these
		/// positions.
		/// </summary>
		private GlacialList m_listctrlFiles;
		public ADMHost m_xADMHost;
		/// <summary>
		/// Collection whose FILES dictionary values are the same objects stored in row tags; the
		/// refresh passes read their changed and deleted flags and reset the changed flag.
		/// </summary>
		private CADMHostFiles m_xHostFiles;

		/// <summary>
		/// Host and collection are stored before InitializeComponent, so Load, which fires later,
		/// can fill the list from them; the title replaces the designer's Text.
		/// </summary>
		public DocFilesComponent(string strTitle, ADMHost xADMHost, CADMHostFiles xHostFiles) {
			this.m_xADMHost = xADMHost;
			this.m_xHostFiles = xHostFiles;
			this.InitializeComponent();
			this.Text = strTitle;
		}

		/// <summary>
		/// Appends one row whose Tag is the entry itself, so later passes can cast it back and read
		/// its flags. ftTime is a Windows FILETIME count, turned into local time text by
		/// DateTime.FromFileTime. Clearing the changed flag at the end keeps CheckUpdate_New from
		/// adding the same entry again.
		/// </summary>
		public void AddNewOne(CADMHostFiles.t_file_info xFileInfo) {
			GLItem item = new GLItem();
			GLSubItem[] subItems = new[] {
				new GLSubItem(),
				new GLSubItem(),
				new GLSubItem(),
				new GLSubItem(),
				new GLSubItem()
			};

			// Column 0 carries only image 0 and no text; the other cells use -1 for no image.
			subItems[0].ImageIndex = 0;
			subItems[0].Text = "";
			subItems[1].ImageIndex = -1;
			subItems[1].Text = xFileInfo.strFilename;
			subItems[2].ImageIndex = -1;
			subItems[2].Text = xFileInfo.strPlatform;
			subItems[3].ImageIndex = -1;
			subItems[3].Text = xFileInfo.strSize;
			subItems[4].ImageIndex = -1;
			subItems[4].Text = DateTime.FromFileTime(xFileInfo.ftTime).ToString();
			item.SubItems.AddRange(subItems);
			item.Tag = xFileInfo;
			this.m_listctrlFiles.Items.Add(item);

			xFileInfo.resetChanged();
		}

		/// <summary>
		/// Rows are cleared in every case but refilled only while a form named "ADMConsole" is
		/// open, so without it the list stays empty.
		/// </summary>
		public void RefreshData() {
			ADMConsole form = (ADMConsole)Application.OpenForms["ADMConsole"];
			m_listctrlFiles.Items.Clear();

			if (form != null) {
				//Add element.
				foreach (var fileInfo in m_xHostFiles.FILES)
					this.AddNewOne(fileInfo.Value);

				this.Refresh();
			}
		}

		/////////////////////////////////////////////////////////////////////////////

		private void DocFilesComponent_Load(object sender, EventArgs e) {
			// The first fill happens before the timer starts, so polling only ever sees rows built
			// from the collection.
			this.RefreshData();

			timerRefresh.Interval = 500;
			timerRefresh.Enabled = true;
		}

		private void DocFilesComponent_FormClosed(object sender, FormClosedEventArgs e) {
			// Expects the main form to be open at close time, since the lookup result is used
			// without a check. The window is found by reference and only the first match is
			// removed.
			var pADMConsole = (ADMConsole)Application.OpenForms["ADMConsole"];

			//Remove one ListView Component form MDI.
			for (int l = 0; l < pADMConsole.m_listDocFilesComponent.Count; l++) {
				if (pADMConsole.m_listDocFilesComponent[l] == this) {
					pADMConsole.m_listDocFilesComponent.RemoveAt(l);
					l--;
					break;
				}
			}
		}

		private void timerRefresh_Tick(object sender, EventArgs e) {
			this.CheckUpdate();
		}

		/// <summary>
		/// Appends a row for each entry flagged changed and not deleted. Because CheckUpdate runs
		/// the modified pass first, which clears the flags of entries already shown, entries still
		/// flagged here normally have no row yet.
		/// </summary>
		public int CheckUpdate_New() {
			int count = 0;

			//Check disk file add
			foreach (var fileInfo in this.m_xHostFiles.FILES) {
				if (fileInfo.Value.isChanged() && !fileInfo.Value.isDeleted()) {
					this.AddNewOne(fileInfo.Value);
					fileInfo.Value.resetChanged();
					count++;
				}
			}
			return count;
		}

		/// <summary>
		/// Walks rows by index and steps back after each removal so the row that slid into the slot
		/// is checked too. Example: rows A, B, C with A and B deleted: at l=0 A goes, l returns to
		/// 0, B goes, then C at 0 is kept. A failed removal is reported and the walk goes on.
		/// </summary>
		public int CheckUpdate_Deleted() {
			int count = 0;

			try {
				for (int l = 0; l < m_listctrlFiles.Items.Count; l++) {
					var itemTag = (CADMHostFiles.t_file_info)m_listctrlFiles.Items[l].Tag;

					if (itemTag.isDeleted()) {
						try {
							m_listctrlFiles.Items.RemoveAt(l);
							l--;
							count++;
						} catch (Exception ex3) {
							string strEx = ex3.ToString();
							new ErrorControl("CheckUpdate_Deleted DocFilesComponent Filename:" + itemTag.strFilename, strEx);
						}
					}
				}

				try {
					// Purge runs only after at least one row was removed, in its own try so its
					// failure is reported apart from the row loop.
					if (count > 0) {
						m_xHostFiles.Purge();
					}
				} catch (Exception ex2) {
					string strEx = ex2.ToString();
					new ErrorControl("Purge DocFilesComponent", strEx);
				}
			} catch (Exception ex1) {
				string strEx = ex1.ToString();
				new ErrorControl("CheckUpdate_Deleted DocFilesComponent", strEx);
			}

			return count;
		}

		/// <summary>
		/// Rows flagged deleted are left for the deleted pass. Count and flag reset sit outside the
		/// inner try, so an entry is counted and cleared even when writing its cells threw.
		/// </summary>
		public int CheckUpdate_Modified() {
			int count = 0;

			try {
				//Check disk file update
				foreach (GLItem item in m_listctrlFiles.Items) {
					var itemTag = (CADMHostFiles.t_file_info)item.Tag;

					if (itemTag.isChanged() && !itemTag.isDeleted()) {
						try {
							// Each cell is written only when its text differs; column 0 is never
							// touched here.
							if (item.SubItems[1].Text != itemTag.strFilename) item.SubItems[1].Text = itemTag.strFilename;
							if (item.SubItems[2].Text != itemTag.strPlatform) item.SubItems[2].Text = itemTag.strPlatform;
							if (item.SubItems[3].Text != itemTag.strSize) item.SubItems[3].Text = itemTag.strSize;
							string str_ftTime = DateTime.FromFileTime(itemTag.ftTime).ToString();
							if (item.SubItems[4].Text != str_ftTime) item.SubItems[4].Text = str_ftTime;
						} catch (Exception ex3) {
							string strEx = ex3.ToString();
							new ErrorControl("CheckUpdate_Modified DocFilesComponent Filename:"
											  + itemTag.strFilename + ", Platform:" + itemTag.strPlatform + ", Size:" + itemTag.strSize,
											strEx);
						}

						count++;
						itemTag.resetChanged();
					}
				}
			} catch (Exception ex2) {
				string strEx = ex2.ToString();
				new ErrorControl("CheckUpdate_Modified DocFilesComponent", strEx);
			}

			return count;
		}

		/// <summary>
		/// Deleted rows go first so they are not rewritten, modified next, new last so rows just
		/// added are not rewritten in the same tick. Layout stays suspended across all three
		/// passes, and Refresh runs only when something changed, so idle ticks do not repaint.
		/// </summary>
		public void CheckUpdate() {
			int count = 0;
			this.SuspendLayout();
			count += CheckUpdate_Deleted();
			count += CheckUpdate_Modified();
			count += CheckUpdate_New();
			this.ResumeLayout(false);
			if (count > 0) this.Refresh();
		}

		/////////////////////////////////////////////////////////////////////////////

		private void DocFilesComponent_SizeChanged(object sender, EventArgs e) {
			// Stretches the last column over the remaining width, subtracting every other column
			// plus one pixel each. Example: width 667 with columns 16, 250, 100, 100 gives
			// 667-466-4=197, below 202, so the last column gets 200. With 900 it gets 430 minus
			// the scrollbar width. With no columns l is -1, and the l >= 0 check skips the resize.
			int l = m_listctrlFiles.Columns.Count - 1;
			int visibleWidth = this.ClientSize.Width;

			for (int i = 0; i < l; i++) {
				visibleWidth -= m_listctrlFiles.Columns[i].Width;
				visibleWidth--;
			}

			if (l >= 0) {
				if (visibleWidth >= 202)
					m_listctrlFiles.Columns[l].Width = visibleWidth - SystemInformation.VerticalScrollBarWidth;
				else
					m_listctrlFiles.Columns[l].Width = 200;
			}
		}

		/// <summary>
		/// Needs a selected row. Collects the filenames of rows whose filename checkbox is checked;
		/// the mouse handler keeps these checks matching the selection. With more than one name the
		/// list is sent, otherwise only the first selected row's name.
		/// </summary>
		private void fileDuplicateToolStripMenuItem_Click(object sender, EventArgs e) {
			var lstFilenames = new List<string>();

			var listCount = m_listctrlFiles.Items.Count;

			if (m_listctrlFiles.SelectedItems.Count == 0) {
				return;
			}

			for (var i = 0; i < listCount; i++) {
				if (m_listctrlFiles.Items[i].SubItems[1].Checked) {
					lstFilenames.Add(m_listctrlFiles.Items[i].SubItems[1].Text);
				}
			}

			string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;

			if (lstFilenames.Count > 1) m_xHostFiles.m_xADMHost.xComponent.FileDuplicate(m_xADMHost, lstFilenames);
			else m_xHostFiles.m_xADMHost.xComponent.FileDuplicate(m_xADMHost, strFilename);
		}

		/// <summary>
		/// Collects names like duplicate, but sends only after confirmation; Button2 (Cancel) is
		/// the default, so pressing Enter does nothing.
		/// </summary>
		private void fileDeleteToolStripMenuItem_Click(object sender, EventArgs e) {
			var lstFilenames = new List<string>();

			var listCount = m_listctrlFiles.Items.Count;

			if (m_listctrlFiles.SelectedItems.Count == 0) {
				return;
			}

			for (var i = 0; i < listCount; i++) {
				if (m_listctrlFiles.Items[i].SubItems[1].Checked) {
					lstFilenames.Add(m_listctrlFiles.Items[i].SubItems[1].Text);
				}
			}

			string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;

			if (MessageBox.Show("Are you sure?", "Delete Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.OK) {
				if (lstFilenames.Count > 1) m_xHostFiles.m_xADMHost.xComponent.FileDelete(m_xADMHost, lstFilenames);
				else m_xHostFiles.m_xADMHost.xComponent.FileDelete(m_xADMHost, strFilename);
			}
		}

		private void refreshToolStripMenuItem_Click(object sender, EventArgs e) {
			// Only repaints; rebuilding rows from the collection is RefreshData's job.
			this.Refresh();
		}

		/// <summary>
		/// The old name is read before the dialog and both names are sent only on OK. The row text
		/// is not changed here; the timer's modified pass rewrites column 1 if the entry comes back
		/// flagged changed.
		/// </summary>
		private void fileRenameToolStripMenuItem_Click(object sender, EventArgs e) {
			if (m_listctrlFiles.SelectedItems.Count == 0) {
				return;
			}

			string strOriginalName = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;//Back orginal name for diff.

			m_listctrlFiles.Items[0].SubItems[1].ForceText = true;

			CDialogFileRename pDlg = new CDialogFileRename();
			pDlg.onLoad(strOriginalName);
			pDlg.ShowDialog();

			if (pDlg.DialogResult == DialogResult.OK) {
				m_xHostFiles.m_xADMHost.xComponent.FileRename(m_xADMHost, strOriginalName, pDlg.rtuNewName());
			}
		}

		/// <summary>
		/// Splits the chosen save path at its last separator into folder and file name, downloads
		/// from the host's Component folder over FTP on port 21, then reports 2 on success or 0 on
		/// failure. Example: C:\out\a.msi splits at index 6 into "C:\out\" and "a.msi". The remote
		/// name is always the list name; the local name may differ.
		/// </summary>
		private void fileExportToolStripMenuItem_Click(object sender, EventArgs e) {
			if (m_listctrlFiles.SelectedItems.Count == 0) {
				return;
			}

			if (saveFileDialog.InitialDirectory == null || saveFileDialog.InitialDirectory == string.Empty) {
				saveFileDialog.InitialDirectory = Environment.CurrentDirectory;
			}

			string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
			string upload_file = strFilename;
			saveFileDialog.Title = "Export an Component File";
			saveFileDialog.FileName = strFilename;

			if (saveFileDialog.ShowDialog() == DialogResult.Cancel) {
				return;
			}

			string next_export_path_file = saveFileDialog.FileName;
			int file_name_split_location = next_export_path_file.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
			upload_file = next_export_path_file.Substring(file_name_split_location + 1);
			string next_export_path = next_export_path_file.Remove(file_name_split_location + 1);

			string ipAddress = m_xADMHost.HostIP;
			string port = "21";
			string username = "admftp";
			string password = "FTP_PASSWORD";
			var download_uri_path = new Uri("ftp://" + ipAddress + ":" + port + "//Component//" + strFilename + "");

			if (DocFilesFirmware.DownloadFileFromFTP(download_uri_path, upload_file, next_export_path, username, password))
				m_xADMHost.xComponent.SendExportFile(m_xADMHost, strFilename, 2);
			else
				m_xADMHost.xComponent.SendExportFile(m_xADMHost, strFilename, 0);
		}

		/// <summary>
		/// The filter offers MSI, EXE or any file. After confirmation the file is uploaded under
		/// its local name, and the host is told 2 on success or 0 on failure.
		/// </summary>
		private void fileUploadToolStripMenuItem_Click(object sender, EventArgs e) {
			openFileDialog.FileName = "";

			if (openFileDialog.InitialDirectory == null || openFileDialog.InitialDirectory == string.Empty) {
				openFileDialog.InitialDirectory = Environment.CurrentDirectory;
			}

			openFileDialog.Title = "Upload an Component File";
			openFileDialog.Filter = "MSI(*.msi)|*.msi|EXE(*.exe)|*.exe|*|*.*";

			if (openFileDialog.ShowDialog() == DialogResult.Cancel) {
				return;
			}

			for (var i = 0; i < (this.m_listctrlFiles.Count); i++) {
				// This is a substring test, so a listed "a.msi" also matches a chosen "data.msi".
				// Each matching row asks again, and declining any of them cancels the import.
				if (openFileDialog.SafeFileName.Contains(this.m_listctrlFiles.Items[i].SubItems[1].Text)) {
					if (MessageBox.Show("Are you sure?", "Replace Component", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK) {
						return;
					}
				}
			}

			string ipAddress = m_xADMHost.HostIP;
			string port = "21";
			string filename = openFileDialog.SafeFileName;
			string filepath = openFileDialog.FileName;
			string username = "admftp";
			string password = "FTP_PASSWORD";
			var upload_url_path = new Uri("ftp://" + ipAddress + ":" + port + "//Component//" + filename + "");

			if (DocFilesFirmware.UploadFileToFTP(upload_url_path, filepath, username, password))
				m_xADMHost.xComponent.SendImportFile(m_xADMHost, filename, 2);
			else
				m_xADMHost.xComponent.SendImportFile(m_xADMHost, filename, 0);
		}

		/// <summary>
		/// Runs each time the menu opens. Import and refresh are never disabled here; the
		/// single-file commands need exactly one selected row.
		/// </summary>
		private void ComponentMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
			var count = this.m_listctrlFiles.SelectedItems.Count;

			this.fileUpdateComponentToolStripMenuItem.Enabled = (count == 1);
			this.fileExportToolStripMenuItem.Enabled = (count == 1);
			this.fileDeleteToolStripMenuItem.Enabled = (count == 1);
			this.fileRenameToolStripMenuItem.Enabled = (count == 1);
			this.fileDuplicateToolStripMenuItem.Enabled = (count == 1);
		}

		/// <summary>
		/// Row index is (Y - header height) / item height. Example: Y=60 gives (60-22)/19 = 2, the
		/// third row. A right click selects and checks that row and keeps other checks. A left
		/// click below the last row clears all checks and selections; on a row it re-checks exactly
		/// the selected rows, so checks match the selection used by duplicate and delete.
		/// </summary>
		private void m_listctrlFiles_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			if (System.Windows.Forms.MouseButtons.Right == e.Button) {
				int index = e.Y - m_listctrlFiles.HeaderHeight;
				if (index < 0)
					return;

				index /= m_listctrlFiles.ItemHeight;
				if (index >= m_listctrlFiles.Count)
					return;

				m_listctrlFiles.Items[index].Selected = true;
				m_listctrlFiles.Items[index].SubItems[1].Checked = true;
			}
			else if (System.Windows.Forms.MouseButtons.Left == e.Button) {
				int index = e.Y - m_listctrlFiles.HeaderHeight;
				if (index < 0)
					return;

				index /= m_listctrlFiles.ItemHeight;
				if (index >= m_listctrlFiles.Count) {
					//off-blank click clear checked.
					for (var i = 0; i < this.m_listctrlFiles.Count; i++) {
						m_listctrlFiles.Items[i].SubItems[1].Checked = false;
						m_listctrlFiles.Items[i].Selected = false;
					}
					return;
				}

				for (var i = 0; i < this.m_listctrlFiles.Count; i++) {
					m_listctrlFiles.Items[i].SubItems[1].Checked = false;
				}

				for (var i = 0; i < m_listctrlFiles.Items.SelectedIndicies.Count; i++) {
					int aa = (int)m_listctrlFiles.Items.SelectedIndicies[i];
					m_listctrlFiles.Items[aa].SubItems[1].Checked = true;
				}
			}
		}

		/// <summary>
		/// Opens the client list in mode 2 and sends the update for the selected filename to the
		/// returned MAC list only when the dialog ends with OK.
		/// </summary>
		private void updateComponentToolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.m_listctrlFiles.SelectedItems.Count == 0) {
				return;
			}
			CDialogClientList pDlg = new CDialogClientList("Client List", m_xADMHost, 2);

			string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
			pDlg.ShowDialog();
			var lstINT64MAC = pDlg.rtuMAC();

			if (pDlg.DialogResult == DialogResult.OK) {
				this.m_xADMHost.xComponent.sendUpdateComponent(this.m_xADMHost, strFilename, lstINT64MAC);
			}

		}

		/// <summary>
		/// The designer hides this menu item; it only shows the dialog and sends nothing.
		/// </summary>
		private void updateComponentForNewStyleToolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.m_listctrlFiles.SelectedItems.Count == 0) {
				return;
			}
			DlgClientList pDlg = new DlgClientList("Update Component", m_xADMHost);

			string strFilename = ((GLItem)m_listctrlFiles.Items.SelectedItems[0]).SubItems[1].Text;
			pDlg.ShowDialog();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// The container owns the menu and the timer, so disposing it also disposes the timer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {

			this.components = new System.ComponentModel.Container();
			var columnStatus = new GlacialComponents.Controls.GLColumn();
			var columnFilename = new GlacialComponents.Controls.GLColumn();
			var columnPlatform = new GlacialComponents.Controls.GLColumn();
			var columnSize = new GlacialComponents.Controls.GLColumn();
			var columnTime = new GlacialComponents.Controls.GLColumn();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DocFilesComponent));
			this.m_listctrlFiles = new GlacialComponents.Controls.GlacialList();
			this.ComponentMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.fileUpdateComponentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.fileDuplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileRenameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateComponentForNewStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timerRefresh = new System.Windows.Forms.Timer(this.components);
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.ComponentMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_listctrlFiles
			// 
			this.m_listctrlFiles.AllowColumnResize = true;
			this.m_listctrlFiles.AllowMultiselect = true;
			this.m_listctrlFiles.AlternateBackground = System.Drawing.Color.LightGray;
			this.m_listctrlFiles.AlternatingColors = true;
			this.m_listctrlFiles.AutoHeight = true;
			this.m_listctrlFiles.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.m_listctrlFiles.BackgroundStretchToFit = true;
			columnStatus.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			columnStatus.CheckBoxes = false;
			columnStatus.ImageIndex = -1;
			columnStatus.Name = "Status";
			columnStatus.NumericSort = false;
			columnStatus.Text = "Status";
			columnStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			columnStatus.Width = 16;
			columnFilename.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			columnFilename.CheckBoxes = true;
			columnFilename.ImageIndex = -1;
			columnFilename.Name = "Filename";
			columnFilename.NumericSort = false;
			columnFilename.Text = "Filename";
			columnFilename.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			columnFilename.Width = 250;
			columnPlatform.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			columnPlatform.CheckBoxes = false;
			columnPlatform.ImageIndex = -1;
			columnPlatform.Name = "Platform";
			columnPlatform.NumericSort = false;
			columnPlatform.Text = "Platform";
			columnPlatform.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			columnPlatform.Width = 100;
			columnSize.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			columnSize.CheckBoxes = false;
			columnSize.ImageIndex = -1;
			columnSize.Name = "Size";
			columnSize.NumericSort = false;
			columnSize.Text = "Size";
			columnSize.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			columnSize.Width = 100;
			columnTime.ActivatedEmbeddedType = GlacialComponents.Controls.GLActivatedEmbeddedTypes.None;
			columnTime.CheckBoxes = false;
			columnTime.ImageIndex = -1;
			columnTime.Name = "Time";
			columnTime.NumericSort = false;
			columnTime.Text = "Time";
			columnTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			columnTime.Width = 200;
			this.m_listctrlFiles.Columns.AddRange(new GlacialComponents.Controls.GLColumn[] {
            columnStatus,
            columnFilename,
            columnPlatform,
            columnSize,
            columnTime});
			this.m_listctrlFiles.ContextMenuStrip = this.ComponentMenu;
			this.m_listctrlFiles.ControlStyle = GlacialComponents.Controls.GLControlStyles.Normal;
			this.m_listctrlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_listctrlFiles.FullRowSelect = true;
			this.m_listctrlFiles.GridColor = System.Drawing.Color.LightGray;
			this.m_listctrlFiles.GridLines = GlacialComponents.Controls.GLGridLines.gridBoth;
			this.m_listctrlFiles.GridLineStyle = GlacialComponents.Controls.GLGridLineStyles.gridSolid;
			this.m_listctrlFiles.GridTypes = GlacialComponents.Controls.GLGridTypes.gridNormal;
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
			this.m_listctrlFiles.Size = new System.Drawing.Size(667, 259);
			this.m_listctrlFiles.SortType = GlacialComponents.Controls.SortTypes.InsertionSort;
			this.m_listctrlFiles.SuperFlatHeaderColor = System.Drawing.Color.White;
			this.m_listctrlFiles.TabIndex = 0;
			this.m_listctrlFiles.Text = "glacialList1";
			this.m_listctrlFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_listctrlFiles_MouseDown);
			// 
			// ComponentMenu
			// 
			this.ComponentMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileUpdateComponentToolStripMenuItem,
            this.fileUploadToolStripMenuItem,
            this.fileExportToolStripMenuItem,
            this.toolStripSeparator1,
            this.fileDuplicateToolStripMenuItem,
            this.fileRenameToolStripMenuItem,
            this.fileDeleteToolStripMenuItem,
            this.toolStripSeparator2,
            this.refreshToolStripMenuItem,
            this.updateComponentForNewStyleToolStripMenuItem});
			this.ComponentMenu.Name = "ComponentMenu";
			this.ComponentMenu.Size = new System.Drawing.Size(264, 214);
			this.ComponentMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ComponentMenu_Opening);
			// 
			// fileUpdateComponentToolStripMenuItem
			// 
			this.fileUpdateComponentToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.db_comit;
			this.fileUpdateComponentToolStripMenuItem.Name = "fileUpdateComponentToolStripMenuItem";
			this.fileUpdateComponentToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.fileUpdateComponentToolStripMenuItem.Text = "Update Component";
			this.fileUpdateComponentToolStripMenuItem.Click += new System.EventHandler(this.updateComponentToolStripMenuItem_Click);
			// 
			// fileUploadToolStripMenuItem
			// 
			this.fileUploadToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.UpBlue;
			this.fileUploadToolStripMenuItem.Name = "fileUploadToolStripMenuItem";
			this.fileUploadToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.fileUploadToolStripMenuItem.Text = "File &Import";
			this.fileUploadToolStripMenuItem.Click += new System.EventHandler(this.fileUploadToolStripMenuItem_Click);
			// 
			// fileExportToolStripMenuItem
			// 
			this.fileExportToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.DownBlue;
			this.fileExportToolStripMenuItem.Name = "fileExportToolStripMenuItem";
			this.fileExportToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.fileExportToolStripMenuItem.Text = "File &Export";
			this.fileExportToolStripMenuItem.Click += new System.EventHandler(this.fileExportToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
			// 
			// fileDuplicateToolStripMenuItem
			// 
			this.fileDuplicateToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.copy;
			this.fileDuplicateToolStripMenuItem.Name = "fileDuplicateToolStripMenuItem";
			this.fileDuplicateToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.fileDuplicateToolStripMenuItem.Text = "File D&uplicate";
			this.fileDuplicateToolStripMenuItem.Click += new System.EventHandler(this.fileDuplicateToolStripMenuItem_Click);
			// 
			// fileRenameToolStripMenuItem
			// 
			this.fileRenameToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.doc;
			this.fileRenameToolStripMenuItem.Name = "fileRenameToolStripMenuItem";
			this.fileRenameToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.fileRenameToolStripMenuItem.Text = "File &Rename";
			this.fileRenameToolStripMenuItem.Click += new System.EventHandler(this.fileRenameToolStripMenuItem_Click);
			// 
			// fileDeleteToolStripMenuItem
			// 
			this.fileDeleteToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.Mark_DeleteRed;
			this.fileDeleteToolStripMenuItem.Name = "fileDeleteToolStripMenuItem";
			this.fileDeleteToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.fileDeleteToolStripMenuItem.Text = "File &Delete";
			this.fileDeleteToolStripMenuItem.Click += new System.EventHandler(this.fileDeleteToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
			// 
			// refreshToolStripMenuItem
			// 
			this.refreshToolStripMenuItem.Image = global::ADMConsole.Properties.Resources.Reload;
			this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
			this.refreshToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.refreshToolStripMenuItem.Text = "&Refresh";
			this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
			// 
			// updateComponentForNewStyleToolStripMenuItem
			// 
			this.updateComponentForNewStyleToolStripMenuItem.Name = "updateComponentForNewStyleToolStripMenuItem";
			this.updateComponentForNewStyleToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
			this.updateComponentForNewStyleToolStripMenuItem.Text = "Update Component for new style";
			this.updateComponentForNewStyleToolStripMenuItem.Visible = false;
			this.updateComponentForNewStyleToolStripMenuItem.Click += new System.EventHandler(this.updateComponentForNewStyleToolStripMenuItem_Click);
			// 
			// timerRefresh
			// 
			this.timerRefresh.Interval = 500;
			this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
			// 
			// DocFilesComponent
			// 
			this.ClientSize = new System.Drawing.Size(667, 259);
			this.Controls.Add(this.m_listctrlFiles);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DocFilesComponent";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DocFilesComponent_FormClosed);
			this.Load += new System.EventHandler(this.DocFilesComponent_Load);
			this.SizeChanged += new System.EventHandler(this.DocFilesComponent_SizeChanged);
			this.ComponentMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion


		/// <summary>
		/// Each tick runs CheckUpdate; Load enables it after the first fill.
		/// </summary>
		private System.Windows.Forms.Timer timerRefresh;

		/// <summary>
		/// Kept as a field, so an initial directory, set only when empty, carries over between
		/// imports.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ContextMenuStrip ComponentMenu;
		private System.Windows.Forms.ToolStripMenuItem fileUpdateComponentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileUploadToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileExportToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem fileDuplicateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileRenameToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fileDeleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updateComponentForNewStyleToolStripMenuItem;
	}
}
