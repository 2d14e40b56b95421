using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// Picks a file of the host for a client action. Modes: "CREATE_TEMPLATE" (a new template's
    /// name, starting from AHttpFuncTab.AFileExtName; the listed templates can be picked to
    /// replace one), "APPLY_TEMPLATE" (one of the host's templates), "UPDATE_FIRMWARE" (one of
    /// its firmware images, and whether the clients reset their SID: rtuRestSID()). OK leaves the
    /// name in sFileName.
    /// </summary>
    public partial class DlgMyFiles : Form
    {
        public string sFileName = "";
        private ADMHost m_xADMHost;
        private string m_strMode;

        public DlgMyFiles(ADMHost xADMHost, string strMode)
        {
            InitializeComponent();
            m_xADMHost = xADMHost;
            m_strMode = strMode;
        }

        public bool rtuRestSID()
        {
            return checkResetSID.Checked;
        }

        private void DlgMyFiles_Load(object sender, EventArgs e)
        {
            CADMHostFiles xFiles = null;
            switch (m_strMode)
            {
                case "CREATE_TEMPLATE":
                    this.Text = "Create Template";
                    labelFiles.Text = "Templates on the server:";
                    textFilename.ReadOnly = false;
                    textFilename.Text = AHttpFuncTab.AFileExtName;
                    // With no host, xFiles stays null and the list is left empty.
                    if (m_xADMHost != null)
                        xFiles = m_xADMHost.xTemplate;
                    break;
                case "APPLY_TEMPLATE":
                    this.Text = "Apply Template";
                    labelFiles.Text = "Template to apply:";
                    if (m_xADMHost != null)
                        xFiles = m_xADMHost.xTemplate;
                    break;
                case "UPDATE_FIRMWARE":
                    this.Text = "Firmware Update";
                    labelFiles.Text = "Firmware image to install:";
                    checkResetSID.Visible = true;
                    if (m_xADMHost != null)
                        xFiles = m_xADMHost.xFirmware;
                    break;
            }

            listFiles.Items.Clear();
            if (xFiles != null)
            {
                List<CADMHostFiles.t_file_info> listFile = new List<CADMHostFiles.t_file_info>();
                // Iterates a copy of FILES.Values, so a change to FILES during the loop cannot
                // break the enumeration. Entries marked deleted stay in FILES and are skipped.
                foreach (CADMHostFiles.t_file_info xFileInfo in new List<CADMHostFiles.t_file_info>(xFiles.FILES.Values))
                {
                    if (!xFileInfo.isDeleted())
                        listFile.Add(xFileInfo);
                }
                // Ordinal, case-insensitive sort, so the list order follows the names alone and
                // not the order of FILES or the current culture.
                listFile.Sort((x, y) => string.Compare(x.strFilename, y.strFilename, StringComparison.OrdinalIgnoreCase));
                foreach (CADMHostFiles.t_file_info xFileInfo in listFile)
                {
                    ListViewItem xItem = new ListViewItem(new string[] { xFileInfo.strFilename, xFileInfo.strPlatform, xFileInfo.strSize });
                    listFiles.Items.Add(xItem);
                }
            }
            // Run once after filling, so OK's state matches the starting text before any edit.
            CheckName();
        }

        private void listFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copying the row's name into the box re-runs CheckName through TextChanged. In
            // CREATE_TEMPLATE this is how an existing template is chosen for replacement.
            if (listFiles.SelectedItems.Count > 0)
                textFilename.Text = listFiles.SelectedItems[0].Text;
        }

        private void listFiles_DoubleClick(object sender, EventArgs e)
        {
            // The click has already copied the name into the box, so this accepts only a name
            // CheckName let through.
            if (listFiles.SelectedItems.Count > 0 && buttonOK.Enabled)
                buttonOK.PerformClick();
        }

        private void textFilename_TextChanged(object sender, EventArgs e)
        {
            CheckName();
        }

        private void CheckName()
        {
            string strName = textFilename.Text.Trim();
            // OK needs a trimmed, non-empty single file name: " a.cfg " passes as "a.cfg", while
            // "sub\a.cfg" or a name with any invalid file-name character fails.
            buttonOK.Enabled = strName.Length > 0 && strName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && strName.IndexOf('\\') < 0;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Trimmed the same way as in CheckName, so the name returned is the one that was
            // validated.
            sFileName = textFilename.Text.Trim();
        }
    }
}
