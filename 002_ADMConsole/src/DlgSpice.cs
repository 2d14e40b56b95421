using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one SPICE connection (ServerName, Port, Password, FullScreen). OK writes into the
    /// caller's name array and dictionary, which rtuData1 and rtuData2 return.
    /// </summary>
    public partial class DlgSpice : DlgConnectBase
    {
        public DlgSpice()
            : this(new string[] { "", "SPICEClient", "", "" }, new Dictionary<string, string>())
        {
        }

        public DlgSpice(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
            InitializeComponent();
            int nPort;
            txt_Spice_ConnectName.Text = cnntName[0];
            txt_Spice_Computer.Text = Value("ServerName", "");
            // A missing, unparsable or out-of-range port falls back to 5900. The range check
            // matters because NumericUpDown throws on values outside its 1–65535 limits.
            num_Spice_Port.Value = (int.TryParse(Value("Port", ""), out nPort) && nPort > 0 && nPort < 65536) ? nPort : 5900;
            txt_Spice_Password.Text = Value("Password", "");
            // Full screen stays on unless a stored value other than "1" is present.
            chk_Spice_FullScreen.Checked = Value("FullScreen", "1") == "1";
        }

        private void btn_Spice_OK_Click(object sender, EventArgs e)
        {
            // Returning here keeps the dialog open and leaves the caller's array and dictionary
            // unchanged.
            if (!CheckFilled(txt_Spice_ConnectName, txt_Spice_Computer))
                return;
            cnntName[0] = txt_Spice_ConnectName.Text;
            cnntData["ServerName"] = txt_Spice_Computer.Text;
            cnntData["Port"] = ((int)num_Spice_Port.Value).ToString();
            cnntData["Password"] = txt_Spice_Password.Text;
            cnntData["FullScreen"] = chk_Spice_FullScreen.Checked ? "1" : "0";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
