/*
 * Shows a modal list of connection entries and lets the user add, edit, delete and mark them for
 * automatic startup, writing the changes back into a dictionary the caller passes in. Each entry
 * is a key array of name, protocol type and startup slot, paired with a dictionary of settings.
 * Each list row's Tag holds that pair, and setConnect rebuilds every row from ConnectData after
 * each change. Callers construct the form, call the setters before ShowDialog, and after an OK
 * result read rtuData, rtuAutoShutdownCtrl and returnConfigData. A nonzero ThinWiz mode swaps in
 * the ThinWiz editors for several protocols and allows only one startup entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls;

namespace ADMConsole
{
    /// <summary>
    /// Connection manager dialog; the connection, startup-action and config dictionaries it edits
    /// are held by reference, so adding, deleting or changing startup slots alters the caller's
    /// objects directly.
    /// </summary>
    public class DlgConnectHost : Form
    {
        /// <summary>
        /// Editor dialogs for each protocol; each field holds the editor most recently opened for
        /// that protocol in btnEdit_Click.
        /// </summary>
        private DlgCitrix2 dCitrix;
        private Dlg2X d2X;
        private DlgThinWiz_RDP dRDP;
        private DlgRemoteApps dRemoteApps;
        private DlgTelnet dTelnet;
        private DlgThinWiz_VMware dVMWare;
        private DlgVNC dVNC;
        private DlgvWorkspace dVWork;
        private DlgWebBrowser dWeb;
        private DlgX11 dX11;
        private DlgSpice dSpice;
        private DlgThinWiz_RDP dThinWizRDP;
        private DlgThinWiz_VMware dThinWizVMware;
        private DlgThinWiz_Citrix dThinWizCitrix;
        /// <summary>
        /// Nonzero sends RDP, ICA, VMVIEW and WEB edits to the ThinWiz dialogs, passes this mode to
        /// them, and clears every other startup slot when an entry is marked for startup.
        /// </summary>
        private int nSupportTinWizMode = 0;
        private DlgThinWiz_Web dThinWizWeb;
        /// <summary>
        /// When true and ThinWiz mode is zero, RDP, ICA and VMVIEW edits still use the ThinWiz
        /// dialogs, but without the single-startup rule.
        /// </summary>
        private bool blNewLx = false;
        private Dictionary<string, string> ConfigData = null;

        /// <summary>
        /// Filled by rtuData from the list rows' tags in display order.
        /// </summary>
        private Dictionary<string[], Dictionary<string, string>> rtuConnectData = new Dictionary<string[], Dictionary<string, string>>();
        /// <summary>
        /// Keys are arrays of at least three strings: [0] name, [1] protocol type shown in the Type
        /// column, [2] startup slot, where "" means not started automatically. Array keys compare
        /// by reference, so lookups and Remove only work with the exact array instance that was
        /// stored.
        /// </summary>
        private Dictionary<string[], Dictionary<string, string>> ConnectData = null;
        /// <summary>
        /// Auto shutdown/startup settings passed in by the caller; btnSetup_Click replaces it with
        /// what DlgStartup returns.
        /// </summary>
        private Dictionary<string, int> AutoStartupAction = null;
        /// <summary>
        /// Protocol names passed to DlgConnectList when a new entry is added.
        /// </summary>
        private List<string> sSupProtocol = new List<string>();
        public List<string> sCnntShutdownMode = new List<string>();

        private bool blSupportAutoStartupLockScreen = false;
        private bool blSupportVNCPassword = false;

        /// <summary>
        /// Highest startup slot in use, counted from -1; setConnect recounts it and btnSetup_Click
        /// numbers new slots from it. With two startup entries it is 1.
        /// </summary>
        private int startupSeq = -1;

        private IContainer components = null;
        private GlacialList glCnntList;
        private Button btnAdd;
        private Button btnEdit;
        private Button btnDelete;
        private Button btnSetup;
        private Button btnOK;
        private Button btnCancel;
        private Button button1;

        public DlgConnectHost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the caller's dictionary before InitializeComponent, so it is in place for the
        /// Load handler.
        /// </summary>
        public DlgConnectHost(Dictionary<string[], Dictionary<string, string>> ConnectData)
        {
            this.ConnectData = ConnectData;
            InitializeComponent();
        }

        public void setCnntNewLx(bool state = true)
        {
            this.blNewLx = state;
        }

        public void setCnntData(Dictionary<string[], Dictionary<string, string>> ConnectData)
        {
            this.ConnectData = ConnectData;
        }

        public void setCnntProtocol(List<string> sSupProtocol)
        {
            this.sSupProtocol = sSupProtocol;
        }

        /// <summary>
        /// Overload used when shutdown modes are supplied; it leaves AutoStartupAction as it was.
        /// </summary>
        public void setCnntData(Dictionary<string[], Dictionary<string, string>> ConnectData, List<string> sSupProtocol, List<string> sCnntShutdownMode, Dictionary<string, string> sConfigData)
        {
            this.ConnectData = ConnectData;
            this.sSupProtocol = sSupProtocol;
            this.sCnntShutdownMode = sCnntShutdownMode;
            this.ConfigData = sConfigData;
        }

        /// <summary>
        /// Overload used when startup actions are supplied; it leaves sCnntShutdownMode as it was.
        /// </summary>
        public void setCnntData(Dictionary<string[], Dictionary<string, string>> ConnectData, List<string> sSupProtocol, Dictionary<string, int> AutoStartupAction, Dictionary<string, string> sConfigData)
        {
            this.ConnectData = ConnectData;
            this.sSupProtocol = sSupProtocol;
            this.AutoStartupAction = AutoStartupAction;
            this.ConfigData = sConfigData;
        }

        public void SetSupportLockScreen(bool blState = true)
        {
            blSupportAutoStartupLockScreen = blState;
        }

        /// <summary>
        /// Hides the Startup and Global Setting buttons in ThinWiz mode. It needs the buttons that
        /// the constructor creates, so call it after construction.
        /// </summary>
        public void SetSupportThinWizMode(int nMode = 0)
        {
            nSupportTinWizMode = nMode;
            if (nSupportTinWizMode != 0)
            {
                btnSetup.Visible = false;
                button1.Visible = false;
            }
        }

        /// <summary>
        /// Blanks the startup slot on every stored key, then gives cnnName slot "0", so only one
        /// entry starts automatically. The keys are changed in place, which is safe for the
        /// dictionary because array keys hash by reference. Example: slots "0", "1", "" become "",
        /// "", "", and cnnName gets "0".
        /// </summary>
        private void ClearOtherAutoStartup_ThinWiz(string[] cnnName)
        {
            foreach (KeyValuePair<string[], Dictionary<string, string>> pair in this.ConnectData)
            {
                pair.Key[2] = "";
            }
            cnnName[2] = "0";
        }

        public void SetSupportVNCPassword(bool blState = true)
        {
            blSupportVNCPassword = blState;
        }

        /// <summary>
        /// Returns the value just assigned to the button's Visible property.
        /// </summary>
        public bool setGlobalSettingsVisable(bool blVisible)
        {
            return button1.Visible = blVisible;
        }

        /// <summary>
        /// Opens DlgConnectList for a new entry. On OK it stores the returned key and settings in
        /// ConnectData and in a new row, then rebuilds the list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            DlgConnectList dlg = new DlgConnectList(sSupProtocol, this.ConfigData);
            if (blSupportVNCPassword)
            {
                dlg.SetSupportVNCPassword(true);
            }
            if (blNewLx == true)
            {
                dlg.setCnntNewLx(true);
            }
            if (nSupportTinWizMode != 0)
            {
                dlg.SetSupportThinWizMode(nSupportTinWizMode);
                // In ThinWiz mode the add dialog also receives the current connections.
                dlg.SetConnData(ConnectData);
            }
            dlg.ShowDialog();
            if (dlg.DialogResult == DialogResult.OK)
            {
                string[] cnnName = dlg.rtuData1();
                Dictionary<string, string> cnnDataDic = dlg.rtuData2();
                GLItem item1 = new GLItem();
                GLSubItem[] subItems = new GLSubItem[3];
                subItems[0] = new GLSubItem();
                subItems[0].ImageIndex = -1;
                subItems[0].Text = cnnName[0];
                subItems[1] = new GLSubItem();
                subItems[1].ImageIndex = -1;
                subItems[1].Text = cnnName[1];
                subItems[2] = new GLSubItem();
                subItems[2].ImageIndex = -1;
                // This text is temporary: the rebuild in setConnect at the end of this method
                // replaces it with "Startup" or "".
                if (cnnName[2] != "")
                    subItems[2].Text = cnnName[2];
                else
                    subItems[2].Text = "";
                // The clearing runs before the new key is added, so the new entry keeps slot "0"
                // and the existing ones are blanked.
                if ((nSupportTinWizMode != 0) && ("" != cnnName[2]))
                    ClearOtherAutoStartup_ThinWiz(cnnName);
                KeyValuePair<string[], Dictionary<string, string>> ktmp
                    = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                item1.SubItems.AddRange(subItems);
                item1.Tag = ktmp;
                // Dictionary.Add throws on a duplicate key, but each dialog result is a separate
                // array, so that only happens if the same array instance comes back twice.
                ConnectData.Add(cnnName, cnnDataDic);
                this.glCnntList.Items.Add(item1);
            }
            setConnect();
        }

        /// <summary>
        /// The first fill of the list happens on Load, so ConnectData must be set by then.
        /// </summary>
        private void DlgConnectHost_Load(object sender, EventArgs e)
        {
            setConnect();
        }

        /// <summary>
        /// Rebuilds every row from ConnectData, so any change made only to a row tag and not to the
        /// dictionary is replaced. It recounts startupSeq from -1 on each entry with a nonempty
        /// slot, and shows "Startup" instead of the slot number.
        /// </summary>
        private void setConnect()
        {
            this.glCnntList.Items.Clear();
            // When ConnectData is empty, startupSeq keeps its previous value.
            if (ConnectData.Count > 0)
            {
                startupSeq = -1;
                foreach (KeyValuePair<string[], Dictionary<string, string>> pair in ConnectData)
                {
                    GLItem item1 = new GLItem();
                    GLSubItem[] subItems = new GLSubItem[3];
                    subItems[0] = new GLSubItem();
                    subItems[0].ImageIndex = -1;
                    subItems[0].Text = pair.Key[0];
                    subItems[1] = new GLSubItem();
                    subItems[1].ImageIndex = -1;
                    subItems[1].Text = pair.Key[1];
                    subItems[2] = new GLSubItem();
                    subItems[2].ImageIndex = -1;
                    if (pair.Key[2] != "")
                    {
                        startupSeq++;
                        subItems[2].Text = "Startup";
                    }
                    else
                        subItems[2].Text = "";
                    item1.SubItems.AddRange(subItems);
                    // The tag is the dictionary's own pair, so later edits to Key[2] reach the
                    // stored key.
                    item1.Tag = pair;
                    glCnntList.Items.Add(item1);
                }
            }
            this.glCnntList.Refresh();
        }
        /// <summary>
        /// Collects each row's tagged pair in list order into rtuConnectData and returns that same
        /// dictionary instance.
        /// </summary>
        public Dictionary<string[], Dictionary<string, string>> rtuData()
        {
            for (int idx = 0; idx < glCnntList.Count; idx++)
            {
                KeyValuePair<string[], Dictionary<string, string>> pair1
                    = (KeyValuePair<string[], Dictionary<string, string>>)glCnntList.Items[idx].Tag;
                rtuConnectData.Add(pair1.Key, pair1.Value);
            }
            return rtuConnectData;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Picks the editor by the exact, case-sensitive text of the Type column and puts the
        /// editor's result into the selected row's Tag on OK. Types that match no case do nothing,
        /// and setConnect then rebuilds the list from ConnectData.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (glCnntList.SelectedItems.Count > 0)
            {
                GLItem item = (GLItem)glCnntList.SelectedItems[0];
                KeyValuePair<string[], Dictionary<string, string>> pair
                    = (KeyValuePair<string[], Dictionary<string, string>>)item.Tag;
                string[] cnnName = pair.Key;
                Dictionary<string, string> cnnDataDic = pair.Value;

                switch (item.SubItems[1].Text)
                {
                    case "RDP":
                        // ThinWiz mode is checked before blNewLx, so it takes priority when both
                        // are set.
                        if (nSupportTinWizMode != 0)
                        {
                            dThinWizRDP = new DlgThinWiz_RDP(cnnName, cnnDataDic, nSupportTinWizMode);
                            dThinWizRDP.ShowDialog();
                            if (dThinWizRDP.DialogResult == DialogResult.OK)
                            {
                                cnnName = dThinWizRDP.Get_RDP_rtuData1();
                                cnnDataDic = dThinWizRDP.Get_RDP_rtuData2();
                                // A nonempty slot from the ThinWiz editor makes this entry the
                                // only startup entry.
                                if (cnnName[2].Length > 0)
                                    ClearOtherAutoStartup_ThinWiz(cnnName);
                                glCnntList.SelectedItems[0].Tag
                                    = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                            }
                            break;
                        }
                        if (blNewLx == true)
                        {
                            dThinWizRDP = new DlgThinWiz_RDP(cnnName, cnnDataDic, nSupportTinWizMode);
                            dThinWizRDP.ShowDialog();
                            if (dThinWizRDP.DialogResult == DialogResult.OK)
                            {
                                cnnName = dThinWizRDP.Get_RDP_rtuData1();
                                cnnDataDic = dThinWizRDP.Get_RDP_rtuData2();
                                glCnntList.SelectedItems[0].Tag
                                    = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                            }
                            break;
                        }
                        // Otherwise the RDP editor is opened without a mode argument.
                        dRDP = new DlgThinWiz_RDP(cnnName, cnnDataDic);
                        dRDP.ShowDialog();
                        if (dRDP.DialogResult == DialogResult.OK)
                        {
                            cnnName = dRDP.Get_RDP_rtuData1();
                            cnnDataDic = dRDP.Get_RDP_rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    case "RemoteApp":
                        dRemoteApps = new DlgRemoteApps(cnnName, cnnDataDic);
                        dRemoteApps.ShowDialog();
                        if (dRemoteApps.DialogResult == DialogResult.OK)
                        {
                            cnnName = dRemoteApps.rtuData1();
                            cnnDataDic = dRemoteApps.rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                   = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    case "ICA": 
                        if (nSupportTinWizMode != 0)
                        {
                            dThinWizCitrix = new DlgThinWiz_Citrix(cnnName, cnnDataDic, nSupportTinWizMode);
                            dThinWizCitrix.ShowDialog();
                            if (dThinWizCitrix.DialogResult == DialogResult.OK)
                            {
                                cnnName = dThinWizCitrix.Get_Citrix_rtuData1();
                                cnnDataDic = dThinWizCitrix.Get_Citrix_rtuData2();
                                if (cnnName[2].Length > 0)
                                    ClearOtherAutoStartup_ThinWiz(cnnName);
                                glCnntList.SelectedItems[0].Tag
                                    = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                            }
                            break;
                        }
                        if (blNewLx == true)
                        {
                            dThinWizCitrix = new DlgThinWiz_Citrix(cnnName, cnnDataDic, nSupportTinWizMode);
                            dThinWizCitrix.ShowDialog();
                            if (dThinWizCitrix.DialogResult == DialogResult.OK)
                            {
                                cnnName = dThinWizCitrix.Get_Citrix_rtuData1();
                                cnnDataDic = dThinWizCitrix.Get_Citrix_rtuData2();
                                glCnntList.SelectedItems[0].Tag
                                    = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                            }
                            break;
                        }
                        // The plain Citrix editor also receives the shared config data.
                        dCitrix = new DlgCitrix2(cnnName, cnnDataDic, ConfigData);
                        dCitrix.ShowDialog();
                        if (dCitrix.DialogResult == DialogResult.OK)
                        {
                            cnnName = dCitrix.rtuData1();
                            cnnDataDic = dCitrix.rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    // For this type, and for TWOX and X11 below, the dialog is shown but no result
                    // is read back into the row.
                    case "vWorkspace-connector":
                        dVWork = new DlgvWorkspace(cnnName, cnnDataDic);
                        dVWork.ShowDialog();
                        break;
                    case "TWOX":
                        d2X = new Dlg2X(cnnName, cnnDataDic);
                        d2X.ShowDialog();
                        break;
                    case "Telnet":
                        dTelnet = new DlgTelnet(cnnName, cnnDataDic);
                        dTelnet.ShowDialog();
                        if (dTelnet.DialogResult == DialogResult.OK)
                        {
                            cnnName = dTelnet.rtuData1();
                            cnnDataDic = dTelnet.rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                 = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    case "VMVIEW":
                        if (nSupportTinWizMode != 0)
                        {
                            dThinWizVMware = new DlgThinWiz_VMware(cnnName, cnnDataDic, nSupportTinWizMode);
                            dThinWizVMware.ShowDialog();
                            if (dThinWizVMware.DialogResult == DialogResult.OK)
                            {
                                cnnName = dThinWizVMware.Get_VMware_rtuData1();
                                cnnDataDic = dThinWizVMware.Get_VMware_rtuData2();
                                if (cnnName[2].Length > 0)
                                    ClearOtherAutoStartup_ThinWiz(cnnName);
                                glCnntList.SelectedItems[0].Tag
                                    = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                            }
                            break;
                        }
                        if (blNewLx == true)
                        {
                            dThinWizVMware = new DlgThinWiz_VMware(cnnName, cnnDataDic, nSupportTinWizMode);
                            dThinWizVMware.ShowDialog();
                            if (dThinWizVMware.DialogResult == DialogResult.OK)
                            {
                                cnnName = dThinWizVMware.Get_VMware_rtuData1();
                                cnnDataDic = dThinWizVMware.Get_VMware_rtuData2();
                                glCnntList.SelectedItems[0].Tag
                                     = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                            }
                            break;
                        }
                        dVMWare = new DlgThinWiz_VMware(cnnName, cnnDataDic);
                        dVMWare.ShowDialog();
                        if (dVMWare.DialogResult == DialogResult.OK)
                        {
                            cnnName = dVMWare.Get_VMware_rtuData1();
                            cnnDataDic = dVMWare.Get_VMware_rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    case "VNC":
                        dVNC = new DlgVNC(cnnName, cnnDataDic);
                        // The VNC password option is passed on only when the caller turned it on.
                        if (blSupportVNCPassword)
                        {
                            dVNC.SetSupportVNCPassword(true);
                        }
                        dVNC.ShowDialog();
                        if (dVNC.DialogResult == DialogResult.OK)
                        {
                            cnnName = dVNC.rtuData1();
                            cnnDataDic = dVNC.rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                 = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    case "WEB":
                        if (nSupportTinWizMode != 0)
                        {
                            dThinWizWeb = new DlgThinWiz_Web(cnnName, cnnDataDic, nSupportTinWizMode);
                            dThinWizWeb.ShowDialog();
                            if (dThinWizWeb.DialogResult == DialogResult.OK)
                            {
                                cnnName = dThinWizWeb.Get_Web_rtuData1();
                                cnnDataDic = dThinWizWeb.Get_Web_rtuData2();
                                if (cnnName[2].Length > 0)
                                    ClearOtherAutoStartup_ThinWiz(cnnName);
                                glCnntList.SelectedItems[0].Tag
                                    = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                            }
                            break;
                        }
                        // WEB has no blNewLx branch; outside ThinWiz mode it always uses the web
                        // browser dialog.
                        dWeb = new DlgWebBrowser(cnnName, cnnDataDic);
                        dWeb.ShowDialog();
                        if (dWeb.DialogResult == DialogResult.OK)
                        {
                            cnnName = dWeb.rtuData1();
                            cnnDataDic = dWeb.rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                 = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    case "X11":
                        dX11 = new DlgX11(cnnName, cnnDataDic);
                        dX11.ShowDialog();
                        break;
                    case "SPICEClient":
                        dSpice = new DlgSpice(cnnName, cnnDataDic);
                        dSpice.ShowDialog();
                        if (dSpice.DialogResult == DialogResult.OK)
                        {
                            cnnName = dSpice.rtuData1();
                            cnnDataDic = dSpice.rtuData2();
                            glCnntList.SelectedItems[0].Tag
                                 = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                        }
                        break;
                    default:
                        break;
                }
                setConnect();
            }
        }
        /// <summary>
        /// Removes the selected entry from ConnectData using the tag's key, which is the stored
        /// array instance, and then removes the row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (glCnntList.SelectedItems.Count > 0)
            {
                KeyValuePair<string[], Dictionary<string, string>> pair
                    = (KeyValuePair<string[], Dictionary<string, string>>)((GLItem)glCnntList.SelectedItems[0]).Tag;
                ConnectData.Remove(pair.Key);
                glCnntList.Items.Remove((GLItem)glCnntList.SelectedItems[0]);
                this.glCnntList.Refresh();
            }
        }
        public void checkData()
        {

        }
        /// <summary>
        /// Escape sets Cancel, which closes a modal form. Return calls checkData, which has no
        /// body.
        /// </summary>
        private void eventKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            if (e.KeyCode == Keys.Return)
            {
                checkData();
            }
        }

        /// <summary>
        /// Opens DlgStartup for the selected entry and sets or clears its startup slot in place on
        /// the key array, which is also the ConnectData key. setConnect then shows the change.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            if (glCnntList.SelectedItems.Count > 0)
            {
                GLItem item = (GLItem)glCnntList.SelectedItems[0];
                KeyValuePair<string[], Dictionary<string, string>> pair
                    = (KeyValuePair<string[], Dictionary<string, string>>)item.Tag;
                string[] cnnName = pair.Key;
                Dictionary<string, string> cnnDataDic = pair.Value;

                DlgStartup dStartup;
                dStartup = new DlgStartup(cnnName, AutoStartupAction);
                if(blSupportAutoStartupLockScreen)
                {
                    dStartup.SetSupportLockScreen(true);
                }
                dStartup.ShowDialog();
                if (dStartup.DialogResult == DialogResult.OK)
                {
                    // Turning startup on gives the next number: with slots "0" and "1", startupSeq
                    // is 1, so this entry gets "2". Turning it off decrements startupSeq and
                    // blanks the slot. Other cases leave the slot as it was.
                    if ((true == dStartup.rtuStartup()) && ("" == cnnName[2]))
                    {
                        this.startupSeq += 1;
                        cnnName[2] = this.startupSeq.ToString();
                    }
                    else if ((false == dStartup.rtuStartup()) && ("" != cnnName[2]))
                    {
                        this.startupSeq -= 1;
                        cnnName[2] = "";
                    }
                    glCnntList.SelectedItems[0].Tag
                        = new KeyValuePair<string[], Dictionary<string, string>>(cnnName, cnnDataDic);
                    // The returned startup-action settings replace the caller's dictionary
                    // reference held here, and rtuAutoShutdownCtrl returns the new one.
                    AutoStartupAction = dStartup.rtuAutoShutdownCtrl();
                }
                setConnect();
            }
        }

        public Dictionary<string, int> rtuAutoShutdownCtrl()
        {
            return this.AutoStartupAction;
        }

        /// <summary>
        /// Global Setting button: edits ConfigData with DlgGlobalSettings and keeps the result only
        /// on OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DlgGlobalSettings dGlobal;
            dGlobal = new DlgGlobalSettings(ConfigData, 1);
            dGlobal.ShowDialog();
            if (dGlobal.DialogResult == DialogResult.OK)
            {
                ConfigData = dGlobal.returnConfigData();
            }
        }

        public Dictionary<string, string> returnConfigData()
        {
            return this.ConfigData;
        }

        /// <summary>
        /// Enables Add, Edit and Delete when a row is clicked, but disables all three for XENAPP or
        /// NX rows. That check ignores case, unlike the type switch in btnEdit_Click.
        /// </summary>
        private void glCnntList_Click(object sender, EventArgs e)
        {
            if (glCnntList.SelectedItems.Count > 0)
            {
                this.btnAdd.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnDelete.Enabled = true;
                GLItem item = (GLItem)glCnntList.SelectedItems[0];
                switch (item.SubItems[1].Text.ToUpper())
                {
                    case "XENAPP":
                    case "NX":
                        this.btnAdd.Enabled = false;
                        this.btnEdit.Enabled = false;
                        this.btnDelete.Enabled = false;
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three-column list (name, type, startup) and the side buttons, and wires their
        /// click handlers and the Load handler. The Global Setting button starts hidden until
        /// setGlobalSettingsVisable shows it.
        /// </summary>
        private void InitializeComponent()
        {
            GLColumn glConnectionName = new GLColumn();
            GLColumn glType = new GLColumn();
            GLColumn glSetup = new GLColumn();
            this.btnAdd = new Button();
            this.btnEdit = new Button();
            this.btnDelete = new Button();
            this.btnSetup = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.glCnntList = new GlacialList();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new Point(397, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(90, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(397, 41);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(90, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(397, 70);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(90, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Location = new Point(397, 99);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new Size(90, 23);
            this.btnSetup.TabIndex = 4;
            this.btnSetup.Text = "&Startup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new EventHandler(this.btnSetup_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = FlatStyle.System;
            this.btnOK.Location = new Point(397, 325);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "Update";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(397, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // glCnntList
            // 
            this.glCnntList.AllowColumnResize = true;
            this.glCnntList.AllowMultiselect = false;
            this.glCnntList.AlternateBackground = Color.DarkGreen;
            this.glCnntList.AlternatingColors = false;
            this.glCnntList.AutoHeight = true;
            this.glCnntList.BackColor = SystemColors.ControlLightLight;
            this.glCnntList.BackgroundStretchToFit = true;
            glConnectionName.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
            glConnectionName.CheckBoxes = false;
            glConnectionName.ImageIndex = -1;
            glConnectionName.Name = "glConnectionName";
            glConnectionName.NumericSort = false;
            glConnectionName.Text = "Connection Name";
            glConnectionName.TextAlignment = ContentAlignment.MiddleLeft;
            glConnectionName.Width = 150;
            glType.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
            glType.CheckBoxes = false;
            glType.ImageIndex = -1;
            glType.Name = "glType";
            glType.NumericSort = false;
            glType.Text = "Type";
            glType.TextAlignment = ContentAlignment.MiddleLeft;
            glType.Width = 100;
            glSetup.ActivatedEmbeddedType = GLActivatedEmbeddedTypes.None;
            glSetup.CheckBoxes = false;
            glSetup.ImageIndex = -1;
            glSetup.Name = "glSetup";
            glSetup.NumericSort = false;
            glSetup.Text = "Startup";
            glSetup.TextAlignment = ContentAlignment.MiddleLeft;
            glSetup.Width = 100;
            this.glCnntList.Columns.AddRange(new GLColumn[] {
            glConnectionName,
            glType,
            glSetup});
            this.glCnntList.ControlStyle = GLControlStyles.Normal;
            this.glCnntList.FullRowSelect = true;
            this.glCnntList.GridColor = Color.LightGray;
            this.glCnntList.GridLines = GLGridLines.gridBoth;
            this.glCnntList.GridLineStyle = GLGridLineStyles.gridSolid;
            this.glCnntList.GridTypes = GLGridTypes.gridOnExists;
            this.glCnntList.HeaderHeight = 22;
            this.glCnntList.HeaderVisible = true;
            this.glCnntList.HeaderWordWrap = false;
            this.glCnntList.HotColumnTracking = false;
            this.glCnntList.HotItemTracking = false;
            this.glCnntList.HotTrackingColor = Color.LightGray;
            this.glCnntList.HoverEvents = false;
            this.glCnntList.HoverTime = 1;
            this.glCnntList.ImageList = null;
            this.glCnntList.ItemHeight = 17;
            this.glCnntList.ItemWordWrap = false;
            this.glCnntList.Location = new Point(12, 12);
            this.glCnntList.Name = "glCnntList";
            this.glCnntList.Selectable = true;
            this.glCnntList.SelectedTextColor = Color.White;
            this.glCnntList.SelectionColor = Color.DarkBlue;
            this.glCnntList.ShowBorder = true;
            this.glCnntList.ShowFocusRect = false;
            this.glCnntList.Size = new Size(371, 374);
            this.glCnntList.SortType = SortTypes.InsertionSort;
            this.glCnntList.SuperFlatHeaderColor = Color.White;
            this.glCnntList.TabIndex = 0;
            this.glCnntList.Text = "glacialList1";
            this.glCnntList.Click += new EventHandler(this.glCnntList_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(397, 128);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 26);
            this.button1.TabIndex = 5;
            this.button1.Text = "Global Setting";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // DlgConnectHost
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(496, 398);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSetup);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.glCnntList);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgConnectHost";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Connection Manager";
            this.Load += new EventHandler(this.DlgConnectHost_Load);
            this.ResumeLayout(false);
        }
    }
}
