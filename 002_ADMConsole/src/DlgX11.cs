using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one X11 connection (ServerName, Mode). OK writes into the caller's name array and
    /// dictionary, which rtuData1 and rtuData2 return; the connection manager's edit path reads
    /// nothing back and relies on that.
    /// </summary>
    public partial class DlgX11 : DlgConnectBase
    {
        public DlgX11()
            : this(new string[] { "", "X11", "", "" }, new Dictionary<string, string>())
        {
        }

        public DlgX11(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
            InitializeComponent();
            txt_X11_ConnectName.Text = cnntName[0];
            txt_X11_Computer.Text = Value("ServerName", "");
            cmb_X11_Mode.Text = Value("Mode", "XDMCP");
        }

        private void btn_X11_OK_Click(object sender, EventArgs e)
        {
            if (!CheckFilled(txt_X11_ConnectName, txt_X11_Computer))
                return;
            cnntName[0] = txt_X11_ConnectName.Text;
            cnntData["ServerName"] = txt_X11_Computer.Text;
            cnntData["Mode"] = cmb_X11_Mode.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
