/*
 * Holds the capability state and tab setup for a client-settings form. The constructor resets the
 * fields, then replaces the tab pages with five fixed pages. Callers push in the agent version,
 * the ThinWiz and PowerShell modes and client data. The blSupport queries then combine these with
 * CtrlMode to report which features apply. Empty designer handlers remain for events.
 */
using System;
using System.IO.Compression;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    public partial class ClientClientTemplate : Form
    {
        public ClientClientTemplate()
        {
            OrignText     = "";
            nAgentVersion = 0;
            strHareware   = "";
            // CtrlMode starts as UNKNOW, so blSupportNetwork and blSupportWESPoerShell both return
            // true until the mode is set.
            CtrlMode      = ControlPanelMode.UNKNOW;
            OrignList     = new SetList();
            ChangedList   = new SetList();
            InitializeComponent();

            // Clearing first drops any pages already on tabControl1. Re-adding the five pages in
            // this order fixes the order of the tabs.
            tabControl1.Controls.Clear();
            tabControl1.Controls.Add(this.cpDisplay);
            tabControl1.Controls.Add(this.cpDevice);
            tabControl1.Controls.Add(this.cpKeyboard);
            tabControl1.Controls.Add(this.cpMouse);
            tabControl1.Controls.Add(this.cpSound);
        }

        public void setClientData(Dictionary<string, string> ClientData)
        {
            this.ClientData = ClientData;
        }

        public void SetAgentVersion(int Version = 0)
        {
            nAgentVersion = Version;
        }

        public Boolean blSupportNetwork()
        {
            // A LINUX agent at version 4009 returns false, while 4010 returns true. nAgentVersion
            // starts at 0, so LINUX reads as unsupported until SetAgentVersion raises it.
            if( CtrlMode == ControlPanelMode.LINUX && nAgentVersion < 4010)
            {
                return false;
            }
            return true;
        }

        public Boolean blSupportWESPoerShell()
        {
            if (CtrlMode == ControlPanelMode.XP && nAgentVersion < 4009)
            {
                return false;
            }
            return true;
        }

        public void SupportThinWiz(int nMode=0)
        {
            nSupportThinWizMode = nMode;
        }

        public Boolean blSupportThinWiz()
        {
            // Any nonzero mode counts as supported, negative values included.
            if (nSupportThinWizMode == 0)
            {
                return false;
            }
            return true;
        }

        public void SupportPowerShell(int nMode = 0)
        {
           nSupportPowerShell=  nMode;
        }

        public Boolean blSupportPowerShell()
        {
            if (nSupportPowerShell == 0)
            {
               return false;
            }
            return true;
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

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
       {
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

         private void ShowTabsbySelect()
        {
            // Nothing happens when no item is selected. With several items selected, only the
            // first one's text is passed on.
            if (listView1.SelectedItems.Count > 0) 
            {
                string sel= listView1.SelectedItems[0].Text;
                ShowTabsbySelect(sel);
            }
        }      
    }
}
