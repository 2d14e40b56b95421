using System;
using System.Drawing;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// One client's row in a group's client list (DocClients puts one in each GLSubItem): its
    /// product, name, MAC, IP, sizes, platform, version, user, status icon and text, the action
    /// running on it and its last message. A click selects it alone, Ctrl-click toggles it,
    /// Shift-click selects the range from the last click; the list's menu opens on a right-click.
    /// </summary>
    public partial class MyCtrlClient : UserControl
    {
        public ADM.ServerObjects.ADMHost m_xHost;
        public ADM.ServerObjects.CADMHostClients.t_client_info m_xClientInfo;
        public DocClients m_xDocClients;

        private int m_nIndex = 0;
        private string m_strHighLight = "";

        public MyCtrlClient(ADM.ServerObjects.ADMHost xHost, ADM.ServerObjects.CADMHostClients.t_client_info xClientInfo, DocClients xDocClients, int nIndex)
            : this(xHost, xClientInfo, xDocClients, nIndex, "")
        {
        }

        /// <summary>
        /// strHighLight names the field the list is sorted by ("Product Name", "Computer Name",
        /// "IP", "Memory Size", "Flash Size", "Platform", "Version"); its text is drawn in yellow.
        /// </summary>
        public MyCtrlClient(ADM.ServerObjects.ADMHost xHost, ADM.ServerObjects.CADMHostClients.t_client_info xClientInfo, DocClients xDocClients, int nIndex, string strHighLight)
        {
            m_xHost = xHost;
            m_xClientInfo = xClientInfo;
            m_xDocClients = xDocClients;
            m_nIndex = nIndex;
            m_strHighLight = strHighLight ?? "";
            InitializeComponent();

            foreach (Control xCtrl in new Control[] { this, groupBox1, ProductName, ComputerName, MAC, IP, UserName, Status, Action, Message, pic, EWF,
                label1, label2, label6, label7, MemorySize, FlashSize, Platform, Version })
            {
                xCtrl.MouseDown += MyCtrlClient_MouseDown;
                xCtrl.KeyDown += MyCtrlClient_KeyDown;
            }
            Label xHighLight = m_strHighLight == "Product Name" ? ProductName : m_strHighLight == "Computer Name" ? ComputerName
                : m_strHighLight == "IP" ? IP : m_strHighLight == "Memory Size" ? MemorySize : m_strHighLight == "Flash Size" ? FlashSize
                : m_strHighLight == "Platform" ? Platform : m_strHighLight == "Version" ? Version : null;
            if (xHighLight != null)
            {
                xHighLight.ForeColor = Color.Yellow;
            }
            CheckUpdate(true);
        }

        /// <summary>
        /// Shows the client's fields again when they changed (or when forced) and clears its
        /// changed flag; 1 when it did, 0 otherwise.
        /// </summary>
        public int CheckUpdate(bool blForceRefresh)
        {
            int nErrorCode = 0;
            if (m_xClientInfo != null)
            {
                if (m_xClientInfo.isChanged() && !m_xClientInfo.isDeleted() || blForceRefresh)
                {
                    ProductName.Text = m_xClientInfo.PRODUCT_NAME;
                    ComputerName.Text = m_xClientInfo.NAME;
                    MAC.Text = m_xClientInfo.MAC;
                    IP.Text = m_xClientInfo.IP;
                    UserName.Text = m_xClientInfo.USER_NAME != "" ? "User: " + m_xClientInfo.USER_NAME : "";
                    MemorySize.Text = m_xClientInfo.RAM_SIZE;
                    FlashSize.Text = m_xClientInfo.FLASH_SIZE;
                    Platform.Text = m_xClientInfo.PLATFORM;
                    Version.Text = m_xClientInfo.OEM_VERSION;
                    Message.Text = m_xClientInfo.MESSAGE;
                    toolTip1.SetToolTip(ComputerName, m_xClientInfo.DESCRIPTION);
                    ShowStatus();
                    nErrorCode = 1;
                    m_xClientInfo.resetChanged();
                }
            }
            return nErrorCode;
        }

        /// <summary>
        /// Status 16 is online, 32 busy (the icon blinks), anything else offline; an online client
        /// the server has not authorized says so. Action 1 is a restart, A a shutdown.
        /// </summary>
        private void ShowStatus()
        {
            string strStatus = m_xClientInfo.STATUS;
            bool blBusy = strStatus == "32";
            if (strStatus == "16" && m_xClientInfo.AUTHORIZED == "0")
            {
                Status.Text = "Not Authorized";
                Status.ForeColor = Color.Orange;
                pic.Image = global::ADMConsole.Properties.Resources._36x36_nonauthentication_thin_client;
            }
            else if (strStatus == "16")
            {
                Status.Text = "Online";
                Status.ForeColor = Color.Lime;
                pic.Image = global::ADMConsole.Properties.Resources.NetPC;
            }
            else if (blBusy)
            {
                Status.Text = "Busy";
                Status.ForeColor = Color.Yellow;
                pic.Image = global::ADMConsole.Properties.Resources.NetPC;
            }
            else
            {
                Status.Text = "Offline";
                Status.ForeColor = Color.Silver;
                pic.Image = global::ADMConsole.Properties.Resources._36x36_offline_thin_client;
            }
            vIconBlinking(blBusy);

            string strAction = m_xClientInfo.ACTION;
            Action.Text = strAction == "1" ? "Restarting" : strAction == "A" ? "Shutting down" : "";
            EWF.Image = m_xClientInfo.EWF == "1" ? global::ADMConsole.Properties.Resources._24x24_ewf_readonly_hard_disk : null;
            toolTip1.SetToolTip(EWF, m_xClientInfo.EWF == "1" ? "EWF enabled" : "");
        }

        public void vIconBlinking(bool blBlinking)
        {
            if (blBlinking)
            {
                timerIconBlinking.Enabled = true;
            }
            else
            {
                timerIconBlinking.Enabled = false;
                if (pic.Visible == false)
                    pic.Show();
            }
        }

        private void timerIconBlinking_Tick(object sender, EventArgs e)
        {
            if (pic.Visible)
            {
                pic.Hide();
            }
            else
            {
                pic.Show();
            }
        }

        /// <summary>
        /// The row leaves the list: its timer stops and the control is released.
        /// </summary>
        public void Delete()
        {
            timerIconBlinking.Enabled = false;
            m_xDocClients = null;
            Dispose();
        }

        public void SetIndex(int nIndex)
        {
            m_nIndex = nIndex;
        }

        public bool Selected()
        {
            return MyCtrlChkSelected.Checked;
        }

        public void SetSelected(bool bState)
        {
            MyCtrlChkSelected.Checked = bState;
        }

        private void MyCtrlChkSelected_CheckedChanged(object sender, EventArgs e)
        {
            if (MyCtrlChkSelected.Checked)
            {
                MyCtrlChkSelected.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
                this.BackColor = System.Drawing.Color.FromArgb(255, 20, 20, 200);
            }
            else
            {
                this.BackColor = System.Drawing.Color.Black;
                MyCtrlChkSelected.BackColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// The check box toggles its row alone, as a Ctrl-click does.
        /// </summary>
        private void MyCtrlChkSelected_Click(object sender, EventArgs e)
        {
            if (m_xDocClients != null)
                m_xDocClients.ClientControlClick(sender, e, m_nIndex);
        }

        private void MyCtrlClient_MouseDown(object sender, MouseEventArgs e)
        {
            if (m_xDocClients == null)
                return;
            if (e.Button == MouseButtons.Right)
            {
                // The menu acts on the selected rows: a right-click on a row outside the selection
                // selects that row alone first.
                if (!Selected())
                    m_xDocClients.ClientClick(sender, e, m_nIndex);
                if (Parent != null && Parent.ContextMenuStrip != null)
                    Parent.ContextMenuStrip.Show((Control)sender, e.Location);
            }
            else if (e.Button == MouseButtons.Left)
            {
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                    m_xDocClients.ClientControlClick(sender, e, m_nIndex);
                else if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                    m_xDocClients.ClientShiftClick(sender, e, m_nIndex);
                else
                    m_xDocClients.ClientClick(sender, e, m_nIndex);
            }
        }

        private void MyCtrlClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (m_xDocClients == null)
                return;
            if (e.KeyCode == Keys.Escape)
                m_xDocClients.ClearClientCheck(sender, e);
            else
                m_xDocClients.keypass(sender, e);
        }
    }
}
