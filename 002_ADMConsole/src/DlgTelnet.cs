using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Edits one Telnet connection (ServerName, Port, Emulation). OK writes into the caller's name
    /// array and dictionary, which rtuData1 and rtuData2 return.
    /// </summary>
    public partial class DlgTelnet : DlgConnectBase
    {
        public DlgTelnet()
            : this(new string[] { "", "Telnet", "", "" }, new Dictionary<string, string>())
        {
        }

        public DlgTelnet(string[] cnntName, Dictionary<string, string> cnntData)
            : base(cnntName, cnntData)
        {
            InitializeComponent();
            int nPort;
            txt_Telnet_ConnectName.Text = cnntName[0];
            txt_Telnet_Computer.Text = Value("ServerName", "");
            // A missing, unparsable or out-of-range port falls back to 23. Values outside 1–65535
            // would make the control throw.
            num_Telnet_Port.Value = (int.TryParse(Value("Port", ""), out nPort) && nPort > 0 && nPort < 65536) ? nPort : 23;
            // The combo box is editable, so a stored emulation outside the list still shows and is
            // saved back as typed.
            cmb_Telnet_Emulation.Text = Value("Emulation", "VT100");
        }

        private void btn_Telnet_OK_Click(object sender, EventArgs e)
        {
            if (!CheckFilled(txt_Telnet_ConnectName, txt_Telnet_Computer))
                return;
            cnntName[0] = txt_Telnet_ConnectName.Text;
            cnntData["ServerName"] = txt_Telnet_Computer.Text;
            cnntData["Port"] = ((int)num_Telnet_Port.Value).ToString();
            cnntData["Emulation"] = cmb_Telnet_Emulation.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
