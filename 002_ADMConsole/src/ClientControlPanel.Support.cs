/*
 * Keeps per-client state for the control panel form and answers capability queries from it.
 * Setters record the agent version, the ThinWiz mode and the PowerShell and display flags, which
 * the bool queries read later. Queries for reboot and network support depend on whether the form
 * is in LINUX mode.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Collections.Generic;
using ADM.ServerObjects;

namespace ADMConsole
{
    public partial class ClientControlPanel : Form
    {
        public ClientControlPanel(ADMHost m_xADMHost, string MAC)
        {
            this.m_xADMHost = m_xADMHost;
            this.MAC = MAC;
            InitializeComponent();
            // Runs after InitializeComponent, so whatever the designer placed in DomainWarring1 is
            // replaced by exactly these five panels.
            DomainWarring1.Controls.Clear();
            DomainWarring1.Controls.Add(this.cpDisplay);
            DomainWarring1.Controls.Add(this.cpDevice);
            DomainWarring1.Controls.Add(this.cpKeyboard);
            DomainWarring1.Controls.Add(this.cpMouse);
            DomainWarring1.Controls.Add(this.cpSound);
        }

        public void setClientData(Dictionary<string, string> ClientData)
        {
            // The copy keeps later changes to the caller's dictionary out of this form.
            this.ClientData = new Dictionary<string, string>(ClientData);
        }

        public bool blReboot()
        {
            // Any mode other than LINUX reports a reboot unconditionally.
            if (CtrlMode != ControlPanelMode.LINUX)
                return true;

            return blNeedReboot;
        }

        public void SetAgentVersion(int Version = 0)
        {
            nAgentVersion = Version;
        }

        public bool blSupportNetwork()
        {
            if (CtrlMode == ControlPanelMode.LINUX)
            {
                // On LINUX, version 4009 gives false and 4010 gives true. The default version 0
                // also gives false.
                if (nAgentVersion < 4010)
                    return false;
            }

            return true;
        }

        public void SupportThinWiz(int nMode = 0)
        {
            m_nSupportThinWizMode = nMode;
        }

        public bool blSupportThinWiz()
        {
            // Any nonzero mode counts as supported.
            if (m_nSupportThinWizMode == 0)
                return false;
            else
                return true;
        }

        public void SupportPowerShell()
        {
            m_blSupportWESPoerShell = true;
        }

        public bool blSupportWESPoerShell()
        {
            return m_blSupportWESPoerShell;
        }

        public void SupportDisplay(bool State = true)
        {
            m_blSupportDisplay = State;
        }
    }
}
