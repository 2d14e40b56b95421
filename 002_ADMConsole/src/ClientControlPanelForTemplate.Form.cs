/*
 * A modal settings dialog for one client device. On load it fills the display lists and builds the
 * setting lists for the current mode. It then calls setDefault, setData and setDialog in that
 * order, so the values from OrignList are applied after the defaults and the mode-based visibility
 * comes last. Choosing an item in listView1 swaps which group of tab pages tabControl1 shows. The
 * OK button and the Enter key run the same checks and close with OK only when every check passes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    public partial class ClientControlPanelForTemplate : Form
    {
        public ClientControlPanelForTemplate()
        {
            InitializeComponent();
            // The designer places every page on the tab control. Clearing it and adding only
            // cpDevice opens the form on the same group that index 0 picks in ShowTabsbySelect.
            tabControl1.Controls.Clear();
            tabControl1.Controls.Add(cpDevice);
        }

        public void setClientData(Dictionary<string, string> ClientData)
        {
            // Only the reference is stored, so later changes the caller makes to the dictionary
            // are seen through ClientData.
            this.ClientData = ClientData;
        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        private void ShowTabsbySelect(){
            // SelectedIndexChanged also fires when the old item is deselected and nothing is
            // selected yet. The count check skips that case and leaves the current pages in place.
            if (listView1.SelectedItems.Count > 0) {

                // The item index picks the page group: 0 shows the device page, 1 shows network
                // and NDS, and 2 shows security, VNC, device support and remote management.
                nCurrShowPage = listView1.SelectedItems[0].Index;
                
                if(nCurrShowPage ==0)
                {
                    // Each branch clears before adding so pages from the previous group don't
                    // stay. The order of the Add calls sets the tab order.
                    tabControl1.Controls.Clear();
                    tabControl1.Controls.Add(cpDevice);
                    return;
                }

                if (nCurrShowPage == 1)
                {
                    tabControl1.Controls.Clear();
                    tabControl1.Controls.Add(cpNetwork);
                    tabControl1.Controls.Add(cpNDS);
                    return;
                }

                if (nCurrShowPage == 2)
                {
                    
                    tabControl1.Controls.Clear();
                    tabControl1.Controls.Add(cpSecurity);
                    tabControl1.Controls.Add(cpVNC);
                    tabControl1.Controls.Add(cpDeviceSupport);
                    tabControl1.Controls.Add(cpRemoteManage);
                    return;
                }

                {
                    // Indexes of 3 or more end here and fall back to the device page, the same as
                    // index 0.
                    tabControl1.Controls.Clear();
                    tabControl1.Controls.Add(cpDevice);
                    return;
                }


            }
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void listView1_Click(object sender, EventArgs e)
        {
            
        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {
           

        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTabsbySelect();
        }

        /// <summary>
        /// Escape cancels and Enter accepts through button1_Click, so the Enter path runs the same
        /// IP and password checks.
        /// </summary>
        private void ClientControlPanelForWES_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult before Close lets a caller of ShowDialog read Cancel.
                DialogResult = DialogResult.Cancel;
                Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, EventArgs.Empty);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The IP box is required only when polling is enabled and a specified IP is chosen. An
            // empty box only gets focus and shows no message.
            if (cpRMPollingServer.Checked && cpRMSpecifyIP.Checked && cpRMIP.Text == "")
            {
                ActiveControl = cpRMIP;
                return;
            }

            // The checks run in a fixed order and stop at the first failure. Focus moves to the
            // failing field, and the form stays open.
            if (!ctrlRMPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);
                ActiveControl = cpRMPassword;
                return;
            }

            if (!ctrlSecurityEWFPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);
                ActiveControl = cpSecurityEWFPassword;
                return ;
            }
            if (!ctrlVNCPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);
                ActiveControl = cpVNCPassword;
                return;
            }
            // DialogResult is OK only when all four checks above pass.
            DialogResult = DialogResult.OK;

            Close();
        }
        
       

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ClientControlPanelForWES_Load(object sender, EventArgs e)
        {
            // RemoveByKey matches the page Name and does nothing if no page has that key.
            tabControl1.TabPages.RemoveByKey("ctrlTabDisplay");
            cpDeviceDescription.Visible = false;
            label12.Visible = false;
			ChangedList = OrignList;
            cpDisplayRes.Items.AddRange(Resolution);
            cpDisplayFreq.Items.AddRange(MHz);
            // Length / 2 is the row count when Colors has two columns. For example, 4 rows give 8
            // elements, so i runs from 0 to 3 and adds column 0 of each row.
            for (int i = 0; i < Colors.Length / 2;i++ )
                cpDisplayColor.Items.Add(Colors[i, 0]);
			// Modes other than TEMPLATE and XP skip both list setups.
			if(CtrlMode==ControlPanelMode.TEMPLATE)
			{
				setSetListByTemplate();
			}
			else if(CtrlMode==ControlPanelMode.XP)
			{
                 setSetList();
			}
            setDefault();
            setData();
            setDialog();
        }

        public string checkTimezone(string xmlTimezone)
        {
            // The value is returned unchanged.
            return xmlTimezone;
        }

        public string checkKeyboardLayout(string xmlKeyboardLayout)
        {

            // The method looks for the input in column 1 and returns column 0 of the same row. For
            // example, a row ("A", "B") turns the input "B" into "A". If no row matches, it
            // returns "".
            for (int i = 0; i < KeyboardLayout.Length / 2; i++)
            {
                if (xmlKeyboardLayout == KeyboardLayout[i, 1])
                {
                    return KeyboardLayout[i, 0];
                }
            }
            return "";
        }

        public void setDialog()
        {
            // TEMPLATE locks the device name, hides the network group and shows both tip labels.
            // Every other mode only hides the tips.
            switch(CtrlMode)
            {
                case ControlPanelMode.TEMPLATE:
                    cpDeviceName.Enabled = false;
                   
                    NetNetworkGroup.Visible = false;
                    

                    labelTemplateTip1.Visible = true;
                    labelTemplateTip2.Visible = true;

                    break;
                default:
                    labelTemplateTip1.Visible = false;
                    labelTemplateTip2.Visible = false;
                    break;
            }
        }

        public void setData()
        {
            // Both "0" and "" count as unset, so the control keeps whatever text it already had.
            if (OrignList.TerminalName != "0" && OrignList.TerminalName != "")
                cpDeviceName.Text = OrignList.TerminalName;
            if (OrignList.GroupName != "0" && OrignList.GroupName !="")
                cpDeviceGroup.Text = OrignList.GroupName;
            #region support
            // The support flags are set both ways, so any value other than "1" clears the box.
            if (OrignList.SupportUSBStorage == "1")
                cpDeviceSupportUSBStoage.Checked = true;
            else
                cpDeviceSupportUSBStoage.Checked = false;
            if(OrignList.SupportUSBHID=="1")
                cpDeviceSupportUSBHID.Checked = true;
            else
                cpDeviceSupportUSBHID.Checked = false;
            if (OrignList.SupportUSBPrinter == "1")
                cpDeviceSupportUSBPrinter.Checked = true;
            else
                cpDeviceSupportUSBPrinter.Checked = false;

            #endregion
            #region network
            // Unlike the support flags, this and the later "1" checks only ever set a box to true.
            // Any other value leaves the box in its earlier state.
            if (OrignList.DHCP == "1")
                cpNetworkDHCP.Checked = true;

            if (OrignList.IP != "")
                cpNetworkIP.Text = OrignList.IP;
            if (OrignList.MASK != "")
                cpNetworkMask.Text = OrignList.MASK;
            if (OrignList.GW != "")
                cpNetworkGateway.Text = OrignList.GW;
            #endregion
            #region DNS
            if (OrignList.DNSDHCP == "1")
                cpDNSGetDNS.Checked = true;

            if (OrignList.DNS1 != "")
                cpDNSprimaryDNS.Text = OrignList.DNS1;
            if (OrignList.DNS2 != "")
                cpDNSSecondaryDNS.Text = OrignList.DNS2;
      
            if (OrignList.WINSDHCP == "1")
                cpDNSGetWins.Checked = true;

            if (OrignList.WINS1 != "")
                cpDNSPrimaryWins.Text = OrignList.WINS1;
            if (OrignList.WINS2 != "")
                cpDNSSecondaryWins.Text = OrignList.WINS2;
            #endregion
            #region server
            if (OrignList.EnablePollAMSServer == "1")
                cpRMPollingServer.Checked = true;
            if (OrignList.IntervalPollAMSServer != "")
                cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            // "0" picks DHCP and "1" picks a specified IP. Any other value selects neither.
            if (OrignList.GetAMSServerIPMethod == "0")
                cpRMObtainDHCP.Checked = true;
            if (OrignList.GetAMSServerIPMethod == "1")
                cpRMSpecifyIP.Checked = true;
            if (OrignList.AMSServerIP != "")
                cpRMIP.Text = OrignList.AMSServerIP;
            if (OrignList.AMSServerTCP != "")
                cpRMTCPPort.Text = OrignList.AMSServerTCP;
            if (OrignList.AMSServerUDP != "")
                cpRMUDPPort.Text = OrignList.AMSServerUDP;
			if(OrignList.AMSAgentMode=="1")
				cpRMAlwaysTCP.Checked = true;
            if (OrignList.EnableAMSAuthorizePassword=="1")
                cpRMNeedPassword.Checked = true;
            if (OrignList.AMSAuthorizePassword != "")
            {
                // The confirm box gets the same text, so both boxes match on load.
                cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }

            #endregion
            #region vnc
            if (OrignList.EnableVNC == "1")
                cpVNCEnable.Checked = true;
            // Only VNCPassword is also checked for null before use.
            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                cpVNCPassword.Text = OrignList.VNCPassword;
                cpVNCConfirm.Text = OrignList.VNCPassword;
            }
            #endregion
        }

        public string turnChecked(CheckBox checkbox)
        {
            // This is the reverse of the "1" checks in setData: checked gives "1" and unchecked
            // gives "0".
            if (checkbox.Checked)
                return "1";
            else
                return "0";
        }
    }
}
