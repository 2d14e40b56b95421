using System;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Asks for a file's new name. onLoad gives the current name; OK closes with the new name in
    /// rtuNewName() and is enabled only while the name is not empty and differs from the old one.
    /// </summary>
    public partial class CDialogFileRename : Form
    {
        private string m_strOriginalName = "";

        public CDialogFileRename()
        {
            InitializeComponent();
        }

        public void onLoad(string strFilename)
        {
            m_strOriginalName = strFilename;
            textOldName.Text = strFilename;
            textNewName.Text = strFilename;
            textNewName.SelectAll();
            CheckName();
        }

        public string rtuNewName()
        {
            return textNewName.Text.Trim();
        }

        private void CheckName()
        {
            buttonOK.Enabled = (rtuNewName().Length > 0 && rtuNewName() != m_strOriginalName);
        }

        private void textNewName_TextChanged(object sender, EventArgs e)
        {
            CheckName();
        }

        private void CDialogFileRename_Shown(object sender, EventArgs e)
        {
            textNewName.Focus();
            textNewName.SelectAll();
        }
    }
}
