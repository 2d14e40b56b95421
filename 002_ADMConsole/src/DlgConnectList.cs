/*
 * Presents a modal WinForms picker of connection types, then runs the protocol-specific dialog for
 * the chosen type and passes that dialog's results back to the caller. Callers supply the
 * supported protocol codes and optional config data through a constructor, and set the ThinWiz
 * mode, new-Lx flag, VNC password support and existing connections through setters before showing
 * the form. The Load handler turns protocol codes into display names and, in mode 1, drops types
 * that already exist in the connection data. The OK handler switches on the chosen display name,
 * runs the matching sub-dialog and copies its two results into sCnnt and dicCnnt. It then closes
 * this form with OK only when that sub-dialog returned OK, after which the caller reads rtuData1
 * and rtuData2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ADMConsole
{
    public class DlgConnectList : Form
    {
        /// <summary>
        /// Set to true only when the sub-dialog for the chosen type returns OK; it alone decides
        /// whether this form closes with OK or Cancel.
        /// </summary>
        bool blAddNew = false;
        /// <summary>
        /// Each sub-dialog field holds the instance created on the latest OK click; a new dialog is
        /// built on every click, so no state carries over between choices.
        /// </summary>
        DlgCitrix2 dCitrix;
        Dlg2X d2X;
        DlgThinWiz_RDP dRDP;
        DlgRemoteApps dRemoteApps;
        DlgTelnet dTelnet;
        DlgThinWiz_VMware dVMWare;
        DlgVNC dVNC;
        DlgvWorkspace dVWork;
        DlgWebBrowser dWeb;
        DlgX11 dX11;
        DlgSpice dSpice;
        /// <summary>
        /// Forwarded to DlgVNC only when true, before that dialog is shown.
        /// </summary>
        bool blSupportVNCPassword = false;
        /// <summary>
        /// First result of the chosen sub-dialog. It is null until OK is clicked, and the OK click
        /// resets it to a new two-element array, so a cancelled sub-dialog leaves two null entries.
        /// </summary>
        string[] sCnnt;
        /// <summary>
        /// Second result of the chosen sub-dialog; null before any OK click and an empty dictionary
        /// when the sub-dialog is cancelled.
        /// </summary>
        Dictionary<string, string> dicCnnt;
        /// <summary>
        /// Passed only to DlgCitrix2; stays null when one of the first two constructors is used.
        /// </summary>
        Dictionary<string, string> ConfigData;
        /// <summary>
        /// Protocol codes such as "RDP" or "ICA". Load enumerates this list, so it must be supplied
        /// by the second or third constructor before the form is shown.
        /// </summary>
        List<string> sSupProtocol;

        DlgThinWiz_RDP dThinWizRDP;
        DlgThinWiz_VMware dThinWizVMware;
        DlgThinWiz_Citrix dThinWizCitrix;
        /// <summary>
        /// 0 selects the older dialogs for Web and, unless blNewLx is set, for RDP and VMware; any
        /// other value selects the ThinWiz dialogs and passes the value to them. Only 1 turns on
        /// the filtering in Load.
        /// </summary>
        int nSupportThinWizMode = 0;
        /// <summary>
        /// Existing connections keyed by string arrays whose element [1] holds a protocol code. It
        /// is read only in Load when the mode is 1, and it must be non-null then.
        /// </summary>
        Dictionary<string[], Dictionary<string, string>> ConnectData;

        DlgThinWiz_Web dThinWizWeb;

        /// <summary>
        /// Checked only in mode 0: it switches RDP and VMware to the mode-taking ThinWiz
        /// constructor and labels ICA as "Citrix Receiver" instead of "Citrix ICA Client".
        /// </summary>
        bool blNewLx = false;

        private IContainer components = null;
        private Label label1;
        private ComboBox comboCnntProtocol;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Leaves sSupProtocol null, so the form cannot be loaded without setting it some other
        /// way.
        /// </summary>
        public DlgConnectList()
        {
            InitializeComponent();
        }
        public DlgConnectList(List<string> sSupProtocol)
        {
            this.sSupProtocol = sSupProtocol;
            InitializeComponent();
        }
        /// <summary>
        /// Fields are stored before InitializeComponent, and Load runs only when the form is shown,
        /// so setters called after construction still take effect.
        /// </summary>
        public DlgConnectList(List<string> sSupProtocol, Dictionary<string,string> ConfigData)
        {
            this.sSupProtocol = sSupProtocol;
            this.ConfigData = ConfigData;
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the form is shown, because Load reads it to choose the ICA label.
        /// </summary>
        public void setCnntNewLx(bool state = true) {
            blNewLx = state;
        }

        public void SetSupportVNCPassword(bool blState = true) {
            blSupportVNCPassword = blState;
        }
        public void SetSupportThinWizMode(int nMode = 0)
        {
            nSupportThinWizMode = nMode;
        }
        /// <summary>
        /// Stores the caller's dictionary reference as given; Load reads it only in mode 1.
        /// </summary>
        public void SetConnData(Dictionary<string[], Dictionary<string, string>> ConnectData)
        {
            this.ConnectData = ConnectData;
        }

        /// <summary>
        /// OK handler. Its switch labels must match exactly the display names Load adds; a name
        /// with no case falls to default and the form closes with Cancel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Reset on every click, so data from an earlier choice is never returned for a later
            // cancelled one.
            sCnnt = new string[2];
            dicCnnt = new Dictionary<string, string>();
            blAddNew = false;
          
            switch (comboCnntProtocol.SelectedItem.ToString())
            {
                case "Microsoft Remote Desktop Client":
                    // In mode 0 both branches open DlgThinWiz_RDP; they differ only in whether the
                    // mode-taking constructor is used, which blNewLx decides.
                    if (nSupportThinWizMode == 0)
                    {
                        if (blNewLx)
                        {
                            dThinWizRDP = new DlgThinWiz_RDP(nSupportThinWizMode);
                            dThinWizRDP.ShowDialog();
                            if (dThinWizRDP.DialogResult == DialogResult.OK)
                            {
                                sCnnt = dThinWizRDP.Get_RDP_rtuData1();
                                dicCnnt = dThinWizRDP.Get_RDP_rtuData2();
                                blAddNew = true;
                            }
                        }
                        else
                        {
                            dRDP = new DlgThinWiz_RDP();
                            dRDP.ShowDialog();
                            if (dRDP.DialogResult == DialogResult.OK)
                            {
                                sCnnt = dRDP.Get_RDP_rtuData1();
                                dicCnnt = dRDP.Get_RDP_rtuData2();
                                blAddNew = true;
                            }
                        }
                    }
                    else
                    {
                        // Any nonzero mode always uses the mode-taking ThinWiz dialog, whatever
                        // blNewLx is.
                        dThinWizRDP = new DlgThinWiz_RDP(nSupportThinWizMode);
                        dThinWizRDP.ShowDialog();
                        if (dThinWizRDP.DialogResult == DialogResult.OK)
                        {
                            sCnnt = dThinWizRDP.Get_RDP_rtuData1();
                            dicCnnt = dThinWizRDP.Get_RDP_rtuData2();
                            blAddNew = true;
                        }
                    }
                    break;
                case "Microsoft Remote Apps":
                    dRemoteApps = new DlgRemoteApps();
                    dRemoteApps.ShowDialog();
                    if (dRemoteApps.DialogResult == DialogResult.OK)
                    {
                        sCnnt = dRemoteApps.rtuData1();
                        dicCnnt = dRemoteApps.rtuData2();
                        blAddNew = true;
                    }
                    break;
                // Load offers this label when the mode is nonzero or blNewLx is set, and the
                // dialog receives the current mode.
                case "Citrix Receiver":
                    dThinWizCitrix = new DlgThinWiz_Citrix(nSupportThinWizMode);
                    dThinWizCitrix.ShowDialog();
                    if (dThinWizCitrix.DialogResult == DialogResult.OK)
                    {
                        sCnnt = dThinWizCitrix.Get_Citrix_rtuData1();
                        dicCnnt = dThinWizCitrix.Get_Citrix_rtuData2();
                        blAddNew = true;
                    }
                    break;
                // Load offers this label only in mode 0 without blNewLx; it is the only dialog
                // that receives ConfigData.
                case "Citrix ICA Client":
                    dCitrix = new DlgCitrix2(ConfigData);
                    dCitrix.ShowDialog();
                    if (dCitrix.DialogResult == DialogResult.OK)
                    {
                        sCnnt = dCitrix.rtuData1();
                        dicCnnt = dCitrix.rtuData2();
                        blAddNew = true;
                    }
                    break;
                // No results are read from this dialog or the 2X one, so blAddNew stays false and
                // this form closes with Cancel whatever the user does there.
                case "vWorkspace Connector":
                    dVWork = new DlgvWorkspace();
                    dVWork.ShowDialog();
                    break;
                case "2X Client":
                    d2X = new Dlg2X();
                    d2X.ShowDialog();
                    break;
                case "Telnet":
                    dTelnet = new DlgTelnet();
                    dTelnet.ShowDialog();
                    if (dTelnet.DialogResult == DialogResult.OK)
                    {
                        sCnnt = dTelnet.rtuData1();
                        dicCnnt = dTelnet.rtuData2();
                        blAddNew = true;
                    }
                    break;
                case "VMware View":
                    // Same three-way choice as RDP: mode 0 with blNewLx and any nonzero mode both
                    // use the mode-taking constructor.
                    if (nSupportThinWizMode == 0)
                    {
                        if (blNewLx)
                        {
                            dThinWizVMware = new DlgThinWiz_VMware(nSupportThinWizMode);
                            dThinWizVMware.ShowDialog();
                            if (dThinWizVMware.DialogResult == DialogResult.OK)
                            {
                                sCnnt = dThinWizVMware.Get_VMware_rtuData1();
                                dicCnnt = dThinWizVMware.Get_VMware_rtuData2();
                                blAddNew = true;
                            }
                        }
                        else
                        {
                            dVMWare = new DlgThinWiz_VMware();
                            dVMWare.ShowDialog();
                            if (dVMWare.DialogResult == DialogResult.OK)
                            {
                                sCnnt = dVMWare.Get_VMware_rtuData1();
                                dicCnnt = dVMWare.Get_VMware_rtuData2();
                                blAddNew = true;
                            }
                        }
                    }
                    else
                    {
                        dThinWizVMware = new DlgThinWiz_VMware(nSupportThinWizMode);
                        dThinWizVMware.ShowDialog();
                        if (dThinWizVMware.DialogResult == DialogResult.OK)
                        {
                            sCnnt = dThinWizVMware.Get_VMware_rtuData1();
                            dicCnnt = dThinWizVMware.Get_VMware_rtuData2();
                            blAddNew = true;
                        }
                    }
                    break;
                // The password option is turned on only when the caller enabled it; otherwise
                // DlgVNC keeps its own default.
                case "VNC Viewer":
                    dVNC = new DlgVNC();
                    if (blSupportVNCPassword)
                    {
                        dVNC.SetSupportVNCPassword(true);
                    }
                    dVNC.ShowDialog();
                    if (dVNC.DialogResult == DialogResult.OK)
                    {
                        sCnnt = dVNC.rtuData1();
                        dicCnnt = dVNC.rtuData2();
                        blAddNew = true;
                    }
                    break;
                case "Web Browser":
                    // Web has no blNewLx branch: mode 0 always uses DlgWebBrowser, any other mode
                    // uses the ThinWiz web dialog.
                    if (nSupportThinWizMode == 0)
                    {
                        dWeb = new DlgWebBrowser();
                        dWeb.ShowDialog();
                        if (dWeb.DialogResult == DialogResult.OK)
                        {
                            sCnnt = dWeb.rtuData1();
                            dicCnnt = dWeb.rtuData2();
                            blAddNew = true;
                        }
                    }
                    else
                    {
                        dThinWizWeb = new DlgThinWiz_Web(nSupportThinWizMode);
                        dThinWizWeb.ShowDialog();
                        if (dThinWizWeb.DialogResult == DialogResult.OK)
                        {
                            sCnnt = dThinWizWeb.Get_Web_rtuData1();
                            dicCnnt = dThinWizWeb.Get_Web_rtuData2();
                            blAddNew = true;
                        }
                    }
                    break;
                case "X11 Client":
                    dX11 = new DlgX11();
                    dX11.ShowDialog();
                    if (dX11.DialogResult == DialogResult.OK)
                    {
                        sCnnt = dX11.rtuData1();
                        dicCnnt = dX11.rtuData2();
                        blAddNew = true;
                    }
                    break;
                case "SPICE Client":
                    dSpice = new DlgSpice();
                    dSpice.ShowDialog();
                    if (dSpice.DialogResult == DialogResult.OK)
                    {
                        sCnnt = dSpice.rtuData1();
                        dicCnnt = dSpice.rtuData2();
                        blAddNew = true;
                    }
                    break;
                default:
                    break;
            }
            // The result of this form mirrors the sub-dialog: OK only if data was collected above.
            if (blAddNew)
                DialogResult = DialogResult.OK;
            else
                DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Meant to be read after ShowDialog returns OK; after Cancel it holds the reset values
        /// from the OK click, or null if OK was never clicked.
        /// </summary>
        public string[] rtuData1()
        {
            return sCnnt;
        }
        public Dictionary<string, string> rtuData2()
        {
            return dicCnnt;
        }

        /// <summary>
        /// Closes without touching sCnnt or dicCnnt, so they stay null when OK was never clicked.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Builds the list from sSupProtocol in its order and ignores unknown codes. For example,
        /// with codes {"RDP","VNC"}, mode 1 and one connection whose key has "RDP" at [1], only
        /// "VNC Viewer" remains.
        /// </summary>
        private void DlgConnectList_Load(object sender, EventArgs e)
        {
            comboCnntProtocol.Items.Clear();
            foreach (string sV in sSupProtocol)
            {
                switch (sV)
                {
                    case "RDP":
                        comboCnntProtocol.Items.Add("Microsoft Remote Desktop Client");
                        break;
                    case "RemoteApp":
                        comboCnntProtocol.Items.Add("Microsoft Remote Apps");
                        break;
                    case "ICA":
                        // The ICA label decides which Citrix dialog the OK handler opens, so it
                        // follows the same mode and blNewLx rules as that handler.
                        if (nSupportThinWizMode == 0)
                        {
                            if (blNewLx)
                                comboCnntProtocol.Items.Add("Citrix Receiver");
                            else
                                comboCnntProtocol.Items.Add("Citrix ICA Client");
                        }
                        else
                            comboCnntProtocol.Items.Add("Citrix Receiver");
                        break;
                    case "VMVIEW":
                        comboCnntProtocol.Items.Add("VMware View");
                        break;
                    case "WEB":
                        comboCnntProtocol.Items.Add("Web Browser");
                        break;
                    case "X11":
                        comboCnntProtocol.Items.Add("X11 Client");
                        break;
                    case "VNC":
                        comboCnntProtocol.Items.Add("VNC Viewer");
                        break;
                    case "Telnet":
                        comboCnntProtocol.Items.Add("Telnet");
                        break;
                    case "SPICEClient":
                        comboCnntProtocol.Items.Add("SPICE Client");
                        break;
                    default:
                        break;
                }
            }
            // Mode 1 removes every type that already has an entry in ConnectData, so only types
            // without an existing connection can be created. ICA removes only "Citrix Receiver"
            // because that is the only ICA label in this mode.
            if (nSupportThinWizMode == 1)
            {
                foreach (KeyValuePair<string[], Dictionary<string, string>> Cnn in ConnectData)
                {
                    // Each key must have at least two elements, since element [1] is read as the
                    // protocol code.
                    switch (Cnn.Key[1])
                    {
                        case "RDP":
                            if(comboCnntProtocol.Items.Contains("Microsoft Remote Desktop Client"))
                                comboCnntProtocol.Items.Remove("Microsoft Remote Desktop Client");
                            break;
                        case "RemoteApp":
                            if(comboCnntProtocol.Items.Contains("Microsoft Remote Apps"))
                                comboCnntProtocol.Items.Remove("Microsoft Remote Apps");
                            break;
                        case "ICA":
                            if(comboCnntProtocol.Items.Contains("Citrix Receiver"))
                                comboCnntProtocol.Items.Remove("Citrix Receiver");
                            break;
                        case "VMVIEW":
                            if(comboCnntProtocol.Items.Contains("VMware View"))
                                comboCnntProtocol.Items.Remove("VMware View");
                            break;
                        case "WEB":
                            if(comboCnntProtocol.Items.Contains("Web Browser"))
                                comboCnntProtocol.Items.Remove("Web Browser");
                            break;
                        case "X11":
                            if(comboCnntProtocol.Items.Contains("X11 Client"))
                                comboCnntProtocol.Items.Remove("X11 Client");
                            break;
                        case "VNC":
                            if(comboCnntProtocol.Items.Contains("VNC Viewer"))
                                comboCnntProtocol.Items.Remove("VNC Viewer");
                            break;
                        case "Telnet":
                            if (comboCnntProtocol.Items.Contains("Telnet"))
                                comboCnntProtocol.Items.Remove("Telnet");
                            break;
                        case "SPICEClient":
                            if (comboCnntProtocol.Items.Contains("SPICE Client"))
                                comboCnntProtocol.Items.Remove("SPICE Client");
                            break;
                        default:
                            break;
                    }

                }
            }
            // With nothing to offer, the form closes itself with Cancel right after showing a
            // message, so the caller sees Cancel without any choice being made.
            if (comboCnntProtocol.Items.Count == 0)
            {
                DialogResult = DialogResult.Cancel;
                MessageBox.Show("The client does not support any connection protocol.");
                this.Close();
            }
            else
            {
                // Setting Text on a DropDownList combo selects the matching entry, so the OK
                // handler always finds a SelectedItem.
                this.comboCnntProtocol.Text = comboCnntProtocol.Items[0].ToString();
            }
        }

        /// <summary>
        /// Frees the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: DropDownList lets the user pick only names that Load added, and the OK,
        /// Cancel and Load events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.comboCnntProtocol = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(184, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the type of connection to create:";
            // 
            // comboCnntProtocol
            // 
            this.comboCnntProtocol.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCnntProtocol.FormattingEnabled = true;
            this.comboCnntProtocol.Location = new Point(14, 24);
            this.comboCnntProtocol.Name = "comboCnntProtocol";
            this.comboCnntProtocol.Size = new Size(202, 20);
            this.comboCnntProtocol.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(102, 54);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(56, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.button1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(165, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(51, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // DlgConnectList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(228, 87);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.comboCnntProtocol);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgConnectList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Create Connection";
            this.Load += new EventHandler(this.DlgConnectList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
