using System;
using System.IO;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Names the firmware image a client's firmware is cloned to on the server. rtuFilename()
    /// gives the name, ending in ".afw" (the extension firmware updates take).
    /// </summary>
    public partial class CDialogFirmwareClone : Form
    {
        public CDialogFirmwareClone()
        {
            InitializeComponent();
        }

        public CDialogFirmwareClone(string strMAC)
        {
            InitializeComponent();
            labelClient.Text = "Client: " + strMAC;
            textFilename.Text = strMAC + ".afw";
        }

        public string rtuFilename()
        {
            string strName = textFilename.Text.Trim();
            if (!strName.EndsWith(".afw", StringComparison.OrdinalIgnoreCase))
                strName += ".afw";
            return strName;
        }

        private void textFilename_TextChanged(object sender, EventArgs e)
        {
            string strName = textFilename.Text.Trim();
            buttonOK.Enabled = strName.Length > 0 && strName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && strName.IndexOf('\\') < 0;
        }

        private void CDialogFirmwareClone_Shown(object sender, EventArgs e)
        {
            textFilename_TextChanged(sender, e);
            textFilename.Focus();
            textFilename.SelectAll();
        }
    }
}
