/*
 * Turns the panel's controls into key/value dictionaries for sending, keeps dependent controls
 * enabled or disabled as checkboxes change, and runs the domain join/leave requests on two pages.
 * returnData compares ClientData with CompareData after calling DataSet1 and adds related keys for
 * each changed setting, while returnDepolyData rebuilds the shared ClientData straight from the
 * controls. Each domain click handler records eADState, marks its page by setting cpADPicture or
 * cpADPicture1, locks that page and sends the request through m_xADMHost.xClients. timer1_Tick
 * then polls xClients.nADEvent until success, failure or timeout. DomainUnlock and DomainUnlock1
 * reset eADState and clear both pictures, so the next request starts from a click handler again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;


namespace ADMConsole {
    public partial class ClientControlPanel : System.Windows.Forms.Form {
        /// <summary>
        /// Returns what should be sent to the client. In LINUX or XP mode it returns only the
        /// changed keys plus their related keys, or null when nothing changed. In any other mode it
        /// returns the whole ClientData after calling DataSet.
        /// </summary>
        public Dictionary<string, string> returnData() {
            if (CtrlMode == ControlPanelMode.LINUX || CtrlMode == ControlPanelMode.XP) {
                // DataSet1 is called before the comparison, so ClientData and CompareData reflect
                // whatever it sets up at this point.
                DataSet1();
                Dictionary<string, string> sendList = new Dictionary<string, string>();
                // Counts the changed keys plus an XP admin-password reset. Only this counter
                // decides between returning the list and returning null.
                int nUpdateCount = 0;

                foreach (var Data in ClientData) {
                    //database have this column
                    try {
                        // A key is sent only when its two values differ. A key missing from
                        // CompareData throws, and the catch below skips that key.
                        if (ClientData[Data.Key] != CompareData[Data.Key]) {
                            // The guard is needed because a related key may already have been
                            // written by an earlier changed key. For example, a changed
                            // VNCPassword writes EnableVNC, and a later changed EnableVNC would
                            // then make Add throw.
                            if (!sendList.ContainsKey(Data.Key)) {
                                // The changed key carries the CompareData value. The switch below
                                // may then overwrite it, or add related keys, with the current
                                // control state.
                                sendList.Add(Data.Key, CompareData[Data.Key]);
                            }

                            // Some settings are sent only together with a companion flag or value.
                            // Each case adds those companions from the controls, whichever member
                            // of the group actually changed.
                            switch (Data.Key) {
                                case "Speed":
                                    sendList["ChangePointerSpeed"] = turn(cpMouseChangeSpeed.Checked);
                                    break;

                                case "Terminal Name":
                                    sendList["ResetTerminalName"] = turn(cpDeviceReset.Checked);
                                    break;

                                case "RepeatRate":
                                case "RepeatDelay":
                                    sendList["InitKBRepeat"] = turn(cpKeyboardChangeKeyboard.Checked);
                                    break;

                                case "EnablePropertyPassword":
                                    sendList["PropertyPassword"] = cpSecurityLXPassword.Text;
                                    break;

                                // VNC and AMS authorisation send the enable flag and the password
                                // together, so the client always receives a matching pair.
                                case "VNCPassword":
                                case "EnableVNC":
                                    sendList["EnableVNC"] = turn(cpVNCEnable.Checked);
                                    sendList["VNCPassword"] = cpVNCPassword.Text;
                                    break;

                                case "AMSAuthorizePassword":
                                case "EnableAMSAuthorizePassword":
                                    sendList["EnableAMSAuthorizePassword"] = turn(cpRMNeedPassword.Checked);
                                    sendList["AMSAuthorizePassword"] = cpRMPassword.Text;
                                    break;

                                case "DHCP":
                                case "IP":
                                case "MASK":
                                case "GW":
                                case "DNS1":
                                case "DNS2":
                                case "WINS1":
                                case "WINS2":
                                case "DNSDHCP":
                                case "WINSDHCP":

                                    #region "network sof flag"
                                    // When blSupportNetwork is false, only the changed network key
                                    // added above is sent, with no companion flags.
                                    if (blSupportNetwork()) {
                                        sendList["DHCP"] = turn(cpNetworkDHCP.Checked);
                                        sendList["DNSDHCP"] = turn(cpDNSGetDNS.Checked);
                                        sendList["WINSDHCP"] = turn(cpDNSGetWins.Checked);

                                        // Static address fields are added only when their DHCP box
                                        // is unchecked. A changed IP key was still added above,
                                        // though, so it stays in the list even with DHCP checked.
                                        // Example: only DNS1 changed, with DHCP on and DNS auto
                                        // off, gives DNS1, DHCP, DNSDHCP, WINSDHCP and DNS2.
                                        if (!cpNetworkDHCP.Checked) {
                                            sendList["IP"] = cpNetworkIP.Text;
                                            sendList["MASK"] = cpNetworkMask.Text;
                                            sendList["GW"] = cpNetworkGateway.Text;
                                        }

                                        if (!cpDNSGetDNS.Checked) {
                                            sendList["DNS1"] = cpDNSprimaryDNS.Text;
                                            sendList["DNS2"] = cpDNSSecondaryDNS.Text;
                                        }

                                        if (!cpDNSGetWins.Checked) {
                                            sendList["WINS1"] = cpDNSPrimaryWins.Text;
                                            sendList["WINS2"] = cpDNSSecondaryWins.Text;
                                        }
                                    }
                                    #endregion
                                    break;

                                // The timeout is sent only when the screen saver is enabled.
                                // Disabling it sends just ScreenSaverEnable.
                                case "ScreenSaverEnable":
                                    if (cpDisplayEnableScreenSaver.Checked) {
                                        sendList["ScreenSaverTimeout"] = cpDisplayScreenServerWaitTime.Value.ToString();
                                    }
                                    break;

                                default:
                                    break;
                            }

                            // The reboot flag is only ever set here, never cleared, so one changed
                            // display, network, USB, VNC, shell or keyboard-layout key keeps it
                            // true for later calls.
                            if (!blNeedReboot) {
                                switch (Data.Key) {
                                    case "Resolution":
                                    case "DVIOption":
                                    case "ResolutionAutodetect":
                                    case "NoDDCValue":
                                    case "ColorDepth":
                                    case "DispFrequency":
                                    case "DHCP":
                                    case "IP":
                                    case "MASK":
                                    case "GW":
                                    case "DNS1":
                                    case "DNS2":
                                    case "WINS1":
                                    case "WINS2":
                                    case "DNSDHCP":
                                    case "WINSDHCP":
                                    case "SupportUSBStorage":
                                    case "SupportUSBHID":
                                    case "SupportUSBPrinter":
                                    case "EnableVNC":
                                    case "ShellMode":
                                    case "KBLayoutID":
                                        blNeedReboot = true;
                                        break;
                                }
                            }

                            // Counted only after the switches complete. A key whose handling threw
                            // is not counted, but entries it already wrote to sendList stay there.
                            nUpdateCount++;
                        }
                    }
                    catch (System.Exception ex) {
                        // The exception is discarded, and the loop continues with the next key.
                        ex.ToString();
                    }
                }

                // An XP EWF reset is added even when no setting changed, and it counts as an
                // update, so the method then returns a list instead of null.
                if (CtrlMode == ControlPanelMode.XP) {
                    if (cpSecurityResetEWF.Checked) {
                        sendList["AdminPassword"] = cpSecurityEWFPassword.Text;
                        sendList["ResetAdminPW"] = "1";
                        nUpdateCount++;
                    }
                }

                // Example: two changed keys give nUpdateCount 2 and the list is returned. With no
                // changes and no EWF reset the caller gets null.
                if (nUpdateCount != 0) {
                    return sendList;
                }
                else {
                    return null;
                }
            }
            else {
                // Outside LINUX and XP mode no comparison is made: DataSet is called and the full
                // ClientData is returned.
                DataSet();
                return ClientData;
            }
        }

        /// <summary>
        /// Rebuilds ClientData from the controls for a deployment. Because ClientData is cleared
        /// first, this replaces whatever returnData last compared against.
        /// </summary>
        public Dictionary<string, string> returnDepolyData() {
            ClientData.Clear();

            // ScreenSaverTimeout is added only when the screen saver box is checked, so a disabled
            // screen saver sends no timeout key.
            ClientData["ScreenSaverEnable"] = turn(cpDisplayEnableScreenSaver.Checked);

            if (cpDisplayEnableScreenSaver.Checked) {
                ClientData["ScreenSaverTimeout"] = cpDisplayScreenServerWaitTime.Value.ToString();
            }

            ClientData["ResetTerminalName"] = turn(cpDeviceReset.Checked);
            ClientData["SupportUSBStorage"] = turn(cpDeviceSupportUSBStoage.Checked);
            ClientData["SupportUSBHID"] = turn(cpDeviceSupportUSBHID.Checked);
            ClientData["SupportUSBPrinter"] = turn(cpDeviceSupportUSBPrinter.Checked);

            ClientData["DHCP"] = turn(cpNetworkDHCP.Checked);
            ClientData["DNSDHCP"] = turn(cpDNSGetDNS.Checked);
            ClientData["WINSDHCP"] = turn(cpDNSGetWins.Checked);

            // deal with time zone here
            for (int i = 0; i < timezone.Length / 3; i++) {
                // timezone has three columns, so Length / 3 is the row count; for example 30
                // elements give 10 rows. The loop does not break, so the last matching row wins.
                // When no row matches, TimeZoneCE is left out.
                if (cpRegionalTimeZone.Text == timezone[i, 0]) {
                    ClientData["TimeZoneCE"] = timezone[i, 1];
                }
            }

            // The Linux time zone is sent as the displayed text itself, while TimeZoneCE comes
            // from the table lookup above.
            ClientData["TimeZoneLX"] = cpRegionalTimeZone.Text;

            #region "keyboard layout"
            // KeyboardLayout has two columns, so Length / 2 is the row count. As with the time
            // zone, the last match wins, and KBLayoutID is absent when none matches.
            for (int i = 0; i < KeyboardLayout.Length / 2; i++) {
                if (cpRegionalKeyboardLayout.Text == KeyboardLayout[i, 0]) {
                    ClientData["KBLayoutID"] = KeyboardLayout[i, 1];
                }
            }
            #endregion

            return ClientData;
        }

        /// <summary>
        /// The wait time and the secure option can be used only while the screen saver is enabled.
        /// </summary>
        private void cpDisplayEnableScreenSaver_CheckedChanged(object sender, System.EventArgs e) {
            if (cpDisplayEnableScreenSaver.Checked) {
                cpDisplayScreenServerWaitTime.Enabled = true;
                chkScreenSaverSecure.Enabled = true;
            }
            else {
                cpDisplayScreenServerWaitTime.Enabled = false;
                chkScreenSaverSecure.Enabled = false;
                // Unchecking the secure option also raises its CheckedChanged handler, which
                // disables both screen saver password boxes.
                chkScreenSaverSecure.Checked = false;
            }
        }

        /// <summary>
        /// Num Lock can be chosen only when the keyboard state option is on. Otherwise it is
        /// disabled and cleared.
        /// </summary>
        private void cpKeyboardChangeState_CheckedChanged(object sender, System.EventArgs e) {
            if (cpKeyboardChangeState.Checked) {
                cpKeyboardEnableNumlock.Enabled = true;
            }
            else {
                cpKeyboardEnableNumlock.Enabled = false;
                cpKeyboardEnableNumlock.Checked = false;
            }
        }

        /// <summary>
        /// When the reset box is checked, the device name box is disabled. In GUEST mode the
        /// handler leaves the name box unchanged.
        /// </summary>
        private void cpDeviceReset_CheckedChanged(object sender, System.EventArgs e) {
            if (CtrlMode != ControlPanelMode.GUEST) {
                if (cpDeviceReset.Checked) {
                    cpDeviceName.Enabled = false;
                }
                else {
                    cpDeviceName.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Automatic resolution disables the manual resolution, frequency and colour choices.
        /// Unchecking it enables them again.
        /// </summary>
        private void cpDisplayResAuto_CheckedChanged(object sender, System.EventArgs e) {
            if (cpDisplayResAuto.Checked) {
                cpDisplayRes.Enabled = false;
                cpDisplayFreq.Enabled = false;
                cpDisplayColor.Enabled = false;
            }
            else {
                cpDisplayRes.Enabled = true;
                cpDisplayFreq.Enabled = true;
                cpDisplayColor.Enabled = true;
            }
        }

        /// <summary>
        /// In GUEST mode nothing changes. Otherwise the static address group is enabled only when
        /// DHCP is off.
        /// </summary>
        private void cpNetworkDHCP_CheckedChanged(object sender, System.EventArgs e) {
            if (CtrlMode != ControlPanelMode.GUEST) {
                if (cpNetworkDHCP.Checked) {
                    NetNetworkGroup.Enabled = false;
                    // Setting cpDNSGetDNS.Checked raises cpDNSGetDNS_CheckedChanged, so DHCP on
                    // also disables the manual DNS group.
                    cpDNSGetDNS.Checked = true;
                    cpDNSGetDNS.Enabled = true;
                }
                else {
                    NetNetworkGroup.Enabled = true;
                    // With DHCP off, DNS from DHCP is cleared and locked, and its handler then
                    // enables the manual DNS group.
                    cpDNSGetDNS.Checked = false;
                    cpDNSGetDNS.Enabled = false;
                }
            }
        }

        /// <summary>
        /// In GUEST mode the DNS group is left as it is. Otherwise it is editable only when DNS is
        /// not obtained automatically.
        /// </summary>
        private void cpDNSGetDNS_CheckedChanged(object sender, System.EventArgs e) {
            if (CtrlMode != ControlPanelMode.GUEST) {
                if (cpDNSGetDNS.Checked && CtrlMode != ControlPanelMode.GUEST) {
                    DnsDHCPGroup.Enabled = false;
                }
                else {
                    DnsDHCPGroup.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same rule as the DNS handler, applied to the WINS group.
        /// </summary>
        private void cpDNSGetWins_CheckedChanged(object sender, System.EventArgs e) {
            if (CtrlMode != ControlPanelMode.GUEST) {
                if (cpDNSGetWins.Checked && CtrlMode != ControlPanelMode.GUEST) {
                    DnsWinsGroup.Enabled = false;
                }
                else {
                    DnsWinsGroup.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The interval and both address choices are enabled only when polling the server is on.
        /// </summary>
        private void cpRMPollingServer_CheckedChanged(object sender, System.EventArgs e) {
            if (cpRMPollingServer.Checked) {
                cpRMInterval.Enabled = true;
                cpRMObtainDHCP.Enabled = true;
                cpRMSpecifyIP.Enabled = true;

                // The IP and port boxes are enabled only when polling is on and cpRMSpecifyIP is
                // also checked.
                if (cpRMSpecifyIP.Checked) {
                    cpRMIP.Enabled = true;
                    cpRMTCPPort.Enabled = true;
                    cpRMUDPPort.Enabled = true;
                }
            }
            else {
                cpRMInterval.Enabled = false;
                cpRMObtainDHCP.Enabled = false;
                cpRMSpecifyIP.Enabled = false;
                cpRMIP.Enabled = false;
                cpRMTCPPort.Enabled = false;
                cpRMUDPPort.Enabled = false;
            }
        }

        private void cpRMNeedPassword_CheckedChanged(object sender, System.EventArgs e) {
            if (cpRMNeedPassword.Checked) {
                cpRMPassword.Enabled = true;
                cpRMConfirm.Enabled = true;
            }
            else {
                cpRMPassword.Enabled = false;
                cpRMConfirm.Enabled = false;
            }
        }

        /// <summary>
        /// Reads cpRMSpecifyIP rather than its own box, so this handler and
        /// cpRMSpecifyIP_CheckedChanged give the same result.
        /// </summary>
        private void cpRMObtainDHCP_CheckedChanged(object sender, System.EventArgs e) {
            if (cpRMSpecifyIP.Checked && cpRMPollingServer.Checked) {
                cpRMIP.Enabled = true;
                cpRMTCPPort.Enabled = true;
                cpRMUDPPort.Enabled = true;
            }
            else {
                cpRMIP.Enabled = false;
                cpRMTCPPort.Enabled = false;
                cpRMUDPPort.Enabled = false;
            }
        }

        private void cpRMSpecifyIP_CheckedChanged(object sender, System.EventArgs e) {
            if (cpRMSpecifyIP.Checked && cpRMPollingServer.Checked) {
                cpRMIP.Enabled = true;
                cpRMTCPPort.Enabled = true;
                cpRMUDPPort.Enabled = true;
            }
            else {
                cpRMIP.Enabled = false;
                cpRMTCPPort.Enabled = false;
                cpRMUDPPort.Enabled = false;
            }
        }

        private void cpSecurityLXChangePassword_CheckedChanged(object sender, System.EventArgs e) {
            if (cpSecurityLXChangePassword.Checked) {
                cpSecurityLXPassword.Enabled = true;
                cpSecurityLXConfirm.Enabled = true;
            }
            else {
                cpSecurityLXPassword.Enabled = false;
                cpSecurityLXConfirm.Enabled = false;
            }
        }

        private void cpSecurityResetEWF_CheckedChanged(object sender, System.EventArgs e) {
            if (cpSecurityResetEWF.Checked) {
                cpSecurityEWFPassword.Enabled = true;
                cpSecurityEWFCofirm.Enabled = true;
            }
            else {
                cpSecurityEWFPassword.Enabled = false;
                cpSecurityEWFCofirm.Enabled = false;
            }
        }

        private void cpVNCEnable_CheckedChanged(object sender, System.EventArgs e) {
            if (cpVNCEnable.Checked) {
                cpVNCPassword.Enabled = true;
                cpVNCConfirm.Enabled = true;
            }
            else {
                cpVNCPassword.Enabled = false;
                cpVNCConfirm.Enabled = false;
            }
        }

        private void cpSoundApplications_CheckedChanged(object sender, System.EventArgs e) {
            if (cpSoundApplications.Checked) {
                cpSoundNotifications.Enabled = true;
            }
            else {
                cpSoundNotifications.Enabled = false;
                cpSoundNotifications.Checked = false;
            }
        }

        private void cpSoundKey_CheckedChanged(object sender, System.EventArgs e) {
            if (cpSoundKey.Checked) {
                cpSoundKeyLoud.Enabled = true;
                cpSoundKeySoft.Enabled = true;
            }
            else {
                cpSoundKeyLoud.Enabled = false;
                cpSoundKeySoft.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the box's current text in the shared OrignText. CommIPAddressCheck restores that
        /// text when an entry fails to parse.
        /// </summary>
        public void CommTextChange(object sender, System.EventArgs e) {
            OrignText = ((TextBox)sender).Text;
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// Validates the box's text as an IP address. IPv4 and IPv6 both parse, and an empty box is
        /// accepted without a message.
        /// </summary>
        public void CommIPAddressCheck(object sender, System.EventArgs e) {
            System.Net.IPAddress ipa;
            // A parsed address is written back in its normalised form, so shorthand is expanded;
            // for example 10.1 becomes 10.0.0.1.
            if (System.Net.IPAddress.TryParse(((TextBox)sender).Text, out ipa)) {
                ((TextBox)sender).Text = ipa.ToString();
            }
            else {
                // Invalid non-empty text is replaced with OrignText from CommTextChange, and focus
                // moves back to the box.
                if (((TextBox)sender).Text.Length != 0)
                {
                    MessageBox.Show("IP Address type is Error. ", "Error", MessageBoxButtons.OK);
                    ((TextBox)sender).Text = OrignText;
                    this.ActiveControl = (TextBox)sender;
                }
            }
        }

        private void CommMaskedTextChange(object sender, System.EventArgs e) {
            ((MaskedTextBox)sender).SelectAll();
        }

        private void cpDeviceSupportUSBStoage_CheckedChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// HID drives the other two USB options. Unchecking it unchecks and locks storage and
        /// printer, and checking it checks and enables both.
        /// </summary>
        private void cpDeviceSupportUSBHID_CheckedChanged(object sender, EventArgs e) {
            Boolean toggle = cpDeviceSupportUSBHID.Checked;
            cpDeviceSupportUSBStoage.Enabled = toggle;
            cpDeviceSupportUSBStoage.Checked = toggle;

            cpDeviceSupportUSBPrinter.Enabled = toggle;
            cpDeviceSupportUSBPrinter.Checked = toggle;
        }



        /// <summary>
        /// Locks the first domain page and the OK and Cancel buttons while a request is pending.
        /// DomainWarring is shown until DomainUnlock hides it.
        /// </summary>
        private void DomainLock() {
            this.listView1.Enabled = false;
            this.radioReverseFromDomain.Enabled = false;
            this.radioReverseFromIP.Enabled = false;
            this.cpADDomainName.Enabled = false;
            this.cpADDomainIP.Enabled = false;
            this.cpADDomainAccount.Enabled = false;
            this.cpADDomainPassword.Enabled = false;
            this.cpADTimeOut.Enabled = false;
            this.DomainWarring.Visible = true;
            this.btnDomainJoin.Enabled = false;
            this.btnDomainRemove.Enabled = false;
            this.btnOK.Enabled = false;
            this.btnCancel.Enabled = false;

        }
        /// <summary>
        /// Restores the first page after a request ends. Only one of the join and remove buttons is
        /// re-enabled here, chosen from nADEvent and eADState.
        /// </summary>
        private void DomainUnlock() {
            this.listView1.Enabled = true;
            this.radioReverseFromDomain.Enabled = true;
            this.radioReverseFromIP.Enabled = true;
            this.cpADDomainName.Enabled = true;
            this.cpADDomainIP.Enabled = true;
            this.cpADDomainAccount.Enabled = true;
            this.cpADDomainPassword.Enabled = true;
            this.cpADTimeOut.Enabled = true;
            this.DomainWarring.Visible = false;
            this.DomainWarring.Enabled = true;
            // After a success the opposite action becomes available: a join enables Remove and
            // shows a green state, and a removal enables Join and shows a red state.
            if (m_xADMHost.xClients.nADEvent == 1) {
                if (this.eADState == eDomainState.JOIN_DOMAIN) {
                    this.btnDomainRemove.Enabled = true;
                    this.DomainState.ForeColor = Color.Green;
                    this.DomainState.Text = "In this domain.";
                }
                else if (this.eADState == eDomainState.REMOVE_DOMAIN) {
                    this.btnDomainJoin.Enabled = true;
                    this.DomainState.ForeColor = Color.Red;
                    this.DomainState.Text = "Not include.";
                }
            }
            else {
                if (this.eADState == eDomainState.JOIN_DOMAIN) {
                    this.btnDomainJoin.Enabled = true;
                }
                else if (this.eADState == eDomainState.REMOVE_DOMAIN) {
                    this.btnDomainRemove.Enabled = true;
                }
            }
            // eADState and both pictures are reset last. timer1_Tick tells the pages apart by
            // cpADPicture being non-null, so a stale image would point the next tick at the wrong
            // page.
            eADState = eDomainState.UNKNOW;
            this.btnOK.Enabled = true;
            this.btnCancel.Enabled = true;
            this.cpADPicture.Image = null;
            this.cpADPicture1.Image = null;
        }
        /// <summary>
        /// The second page's counterpart of DomainLock. label57 is shown as the waiting notice.
        /// </summary>
        private void DomainLock1() {
            this.listView1.Enabled = false;

            this.cpDomainEnable.Enabled = false;
            this.cpDomainLoginScreen.Enabled = false;
            this.cpDomainMethod.Enabled = false;
            this.radioReverseFromDomain1.Enabled = false;
            this.radioReverseFromIP1.Enabled = false;
            this.cpADDomainName1.Enabled = false;
            this.cpADDomainIP1.Enabled = false;
            this.cpADDomainAccount1.Enabled = false;
            this.cpADDomainPassword1.Enabled = false;
            this.cpADTimeOut1.Enabled = false;
            this.label57.Visible = true;
            this.btnDomainJoin1.Enabled = false;
            this.btnDomainRemove1.Enabled = false;
            this.btnOK.Enabled = false;
            this.btnCancel.Enabled = false;
        }
        /// <summary>
        /// Unlocks the second page only when OrignList.ADSSOEnable is non-null. When it is null,
        /// only label57 is hidden: the controls, OK and Cancel stay disabled and eADState is not
        /// reset.
        /// </summary>
        private void DomainUnlock1() {

            this.label57.Visible = false;
            if (OrignList.ADSSOEnable != null) {
                // With ADSSOEnable "1" the page allows only removal and locks the method and
                // reverse-lookup choices. Any other value allows only joining.
                if (OrignList.ADSSOEnable == "1")  // check if domain in another mode
                {
                    this.cpDomainEnable.Enabled = false;
                    this.cpDomainMethod.Enabled = false;
                    this.radioReverseFromDomain1.Enabled = false;
                    this.radioReverseFromIP1.Enabled = false;
                    this.btnDomainJoin1.Enabled = false;
                    this.btnDomainRemove1.Enabled = true;
                }
                else {
                    this.cpDomainEnable.Enabled = true;
                    this.cpDomainMethod.Enabled = true;
                    this.radioReverseFromDomain1.Enabled = true;
                    this.radioReverseFromIP1.Enabled = true;
                    this.btnDomainJoin1.Enabled = true;
                    this.btnDomainRemove1.Enabled = false;
                }
                this.label57.Enabled = false;
                this.cpDomainLoginScreen.Enabled = true;
                this.listView1.Enabled = true;
                this.cpADDomainName1.Enabled = true;
                this.cpADDomainIP1.Enabled = true;
                this.cpADTimeOut1.Enabled = true;
                this.cpADDomainAccount1.Enabled = true;
                this.cpADDomainPassword1.Enabled = true;
                // Runs after the ADSSOEnable branch and can enable a button that branch disabled.
                // For example, a failed join with ADSSOEnable "1" re-enables Join.
                if (m_xADMHost.xClients.nADEvent == 1) {
                    if (this.eADState == eDomainState.JOIN_DOMAIN) {
                        this.btnDomainRemove1.Enabled = true;
                    }
                    else if (this.eADState == eDomainState.REMOVE_DOMAIN) {
                        this.btnDomainJoin1.Enabled = true;
                    }
                }
                else {
                    if (this.eADState == eDomainState.JOIN_DOMAIN) {
                        this.btnDomainJoin1.Enabled = true;
                    }
                    else if (this.eADState == eDomainState.REMOVE_DOMAIN) {
                        this.btnDomainRemove1.Enabled = true;
                    }
                }
                // Cleared for the same reason as in DomainUnlock: the timer decides the page from
                // cpADPicture.
                eADState = eDomainState.UNKNOW;
                this.btnOK.Enabled = true;
                this.btnCancel.Enabled = true;
                this.cpADPicture.Image = null;
                this.cpADPicture1.Image = null;
            }
        }
        /// <summary>
        /// Runs every 250 ms once a domain click handler starts it. Each tick checks for success
        /// first, then failure, then the page's timeout.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e) {
            this.nPictureIndex++;
            // Alternates between the first two images of imageList2. Only cpADPicture1 is
            // animated. cpADPicture keeps the image the first page's handlers set, which is what
            // marks the first page.
            this.cpADPicture1.Image = this.imageList2.Images[nPictureIndex % 2];
            this.mTime_end = DateTime.Now;
            TimeSpan mTime_difference = mTime_end - mTime_start;
            // Only the first page's click handlers set cpADPicture, so it marks which page started the request.
            bool blFirstPage = this.cpADPicture.Image != null;
            string strMSG = "";
            string strState = "";
            // The dialog caption comes from the second page's button text, whichever page started
            // the request.
            if (this.eADState == eDomainState.JOIN_DOMAIN) {
                strState = this.btnDomainJoin1.Text;
            }
            else if (this.eADState == eDomainState.REMOVE_DOMAIN) {
                strState = this.btnDomainRemove1.Text;
            }
            // Success reboots the device by its MAC address and closes the form, so neither unlock
            // method runs in this case.
            if (m_xADMHost.xClients.nADEvent == 1) {
                // The timer is stopped before any message box, because a modal box still processes
                // timer ticks, and the next tick would show another box.
                this.timer1.Stop();
                MessageBox.Show("Success !! The device will be reboot!!", strState);
                List<string> sendList = new List<string>();
                sendList.Add(this.MAC);
                m_xADMHost.Reboot(m_xADMHost, sendList);
                this.Close();

            }
            else if (m_xADMHost.xClients.nADEvent == -1) {
                this.timer1.Stop();

                // The failure text depends on whether cpDomainMethod matches ADMethod[1]; any
                // other method gets the join-failure text.
                if (cpDomainMethod.Text == ADMethod[1])
                {
                    strMSG = "Authentication failed, please contact your administrator";
                }
                else {
                    strMSG = "Failed to join domain, please contact your administrator";
                }

                MessageBox.Show(strMSG, strState);
                if (blFirstPage) {
                    this.DomainUnlock();
                }
                else {
                    this.DomainUnlock1();
                }
            }
            else if (mTime_difference.Minutes * 60 + mTime_difference.Seconds > (blFirstPage ? this.cpADTimeOut.Value : this.cpADTimeOut1.Value)) {
                // Elapsed time is Minutes * 60 + Seconds, compared with the timeout value of the
                // page that started the request. Example: 1 min 5 s gives 65, which exceeds a
                // timeout of 60. Whole hours are not part of this sum.
                this.timer1.Stop();
                MessageBox.Show("Operation is timeout", strState);
                if (blFirstPage) {
                    this.DomainUnlock();
                }
                else {
                    this.DomainUnlock1();
                }
            }
        }
        /// <summary>
        /// Sends a first-page join request and locks the page until timer1_Tick sees a result or
        /// the timeout.
        /// </summary>
        private void btnDomainJoin_Click(object sender, System.EventArgs e) {
            if (m_xADMHost != null) {
                // CheckDomainData reads the second page's fields, so this button's validation
                // depends on those boxes.
                if (this.CheckDomainData() == true) {
                    this.eADState = eDomainState.JOIN_DOMAIN;
                    // Setting cpADPicture marks this request as coming from the first page, for
                    // timer1_Tick and the unlock choice.
                    this.cpADPicture.Image = this.imageList2.Images[nPictureIndex % 2];
                    this.mTime_start = DateTime.Now;
                    this.timer1.Interval = 250;
                    this.timer1.Start();
                    this.DomainLock();
                    // Join is sent with action "1", the reverse-lookup flag, the domain name in
                    // upper case, the server IP and the credentials.
                    m_xADMHost.xClients.sendDomainJoin(m_xADMHost , this.MAC, "1" , this.turn(this.radioReverseFromIP.Checked) , this.cpADDomainName.Text.ToUpper() , this.cpADDomainIP.Text , this.cpADDomainAccount.Text , this.cpADDomainPassword.Text );
                }
                else {
                    // Focus moves to the first empty box among name, account and password. The IP
                    // box is not part of this order.
                    MessageBox.Show("please confirm this Domain ,Account and Password");
                    if (cpADDomainName.Text == "") {
                        this.ActiveControl = this.cpADDomainName;
                    }
                    else if (cpADDomainAccount.Text == "") {
                        this.ActiveControl = this.cpADDomainAccount;
                    }
                    else if (cpADDomainPassword.Text == "") {
                        this.ActiveControl = this.cpADDomainPassword;
                    }
                }
            }
            else {
                MessageBox.Show("ADM Server or Active Domain Server is disconnect.");
            }
        }
        /// <summary>
        /// Same flow as the first-page join, but with eADState set to REMOVE_DOMAIN.
        /// </summary>
        private void btnDomainRemove_Click(object sender, System.EventArgs e) {
            if (m_xADMHost != null) {
                if (this.CheckDomainData() == true) {
                    this.eADState = eDomainState.REMOVE_DOMAIN;
                    this.cpADPicture.Image = this.imageList2.Images[nPictureIndex % 2];
                    this.mTime_start = DateTime.Now;
                    this.timer1.Interval = 250;
                    this.timer1.Start();
                    this.DomainLock();
                    // Removal uses action "0" and sends only the upper-cased domain name and the
                    // credentials, with no IP or reverse-lookup flag.
                    m_xADMHost.xClients.sendDomainJoin(m_xADMHost , this.MAC, "0",this.cpADDomainName.Text.ToUpper() , this.cpADDomainAccount.Text , this.cpADDomainPassword.Text );
                }
                else {
                    MessageBox.Show("please confirm this Domain ,Account and Password");
                    if (cpADDomainName.Text == "") {
                        this.ActiveControl = this.cpADDomainName;
                    }
                    else if (cpADDomainAccount.Text == "") {
                        this.ActiveControl = this.cpADDomainAccount;
                    }
                    else if (cpADDomainPassword.Text == "") {
                        this.ActiveControl = this.cpADDomainPassword;
                    }
                }
            }
            else {
                MessageBox.Show("ADM Server or Active Domain Server is disconnect.");
            }
        }
        /// <summary>
        /// Used by both pages' buttons. It returns true only when the second page's domain name,
        /// account, password and IP boxes are all non-empty.
        /// </summary>
        private bool CheckDomainData() {
            if (this.cpADDomainName1.Text != "" && this.cpADDomainAccount1.Text != "" && this.cpADDomainPassword1.Text != "" && this.cpADDomainIP1.Text != "") {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Passes any name when the method is not ADMethod[0]. With ADMethod[0], a terminal name of
        /// 16 or more characters fails, while exactly 15 passes.
        /// </summary>
        private bool CheckDeviceNamebyKerberos() {
            if (cpDomainMethod.Text == ADMethod[0]) {
                if (OrignList.TerminalName.Length > 15) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The screen saver password boxes can be used only while the secure option is checked.
        /// </summary>
        private void chkScreenSaverSecure_CheckedChanged(object sender, EventArgs e) {
            if (chkScreenSaverSecure.Checked) {
                ScreenSaverPassword.Enabled = true;
                ScreenSaverPasswordConfirm.Enabled = true;
            }
            else {
                ScreenSaverPassword.Enabled = false;
                ScreenSaverPasswordConfirm.Enabled = false;
            }
        }

        /// <summary>
        /// Enables or disables the second page's inputs. Then, regardless of the checkbox,
        /// ADSSOEnable "1" allows only removal.
        /// </summary>
        private void cpDomainEnable_CheckedChanged(object sender, EventArgs e) {
            if (cpDomainEnable.Checked) {
                cpDomainMethod.Enabled = true;
                cpDomainLoginScreen.Enabled = true;
                cpADDomainAccount1.Enabled = true;
                cpADDomainIP1.Enabled = true;
                cpADDomainName1.Enabled = true;
                cpADDomainPassword1.Enabled = true;
                cpADTimeOut1.Enabled = true;
                radioReverseFromDomain1.Enabled = true;
                radioReverseFromIP1.Enabled = true;
            }
            else {
                cpDomainMethod.Enabled = false;
                cpDomainLoginScreen.Enabled = false;
                cpADDomainAccount1.Enabled = false;
                cpADDomainIP1.Enabled = false;
                cpADDomainName1.Enabled = false;
                cpADDomainPassword1.Enabled = false;
                cpADTimeOut1.Enabled = false;
                radioReverseFromDomain1.Enabled = false;
                radioReverseFromIP1.Enabled = false;
            }

            // A null ADSSOEnable compares unequal to "1", so it follows the else branch: join
            // follows the checkbox and removal is disabled.
            if (OrignList.ADSSOEnable == "1")  // check if domain in another mode
            {
                btnDomainJoin1.Enabled = false;
                btnDomainRemove1.Enabled = true;
            }
            else {
                btnDomainJoin1.Enabled = cpDomainEnable.Checked;
                btnDomainRemove1.Enabled = false;
            }

        }

        /// <summary>
        /// The button texts set here become the captions of the confirmation and result dialogs for
        /// the second page.
        /// </summary>
        private void cpDomainMethod_SelectedIndexChanged(object sender, EventArgs e) {
            if (cpDomainMethod.Text == ADMethod[1]) {
                btnDomainJoin1.Text = "Activate";
                btnDomainRemove1.Text = "Inactivate";
            }
            else {
                btnDomainJoin1.Text = "Join Domain";
                btnDomainRemove1.Text = "Leave Domain";
            }
        }

        /// <summary>
        /// Second-page join. It also needs the device-name check, and the user must confirm with
        /// Yes before anything is locked or sent.
        /// </summary>
        private void btnDomainJoin1_Click(object sender, EventArgs e) {
            if (m_xADMHost != null) {
                if (this.CheckDomainData() == true && this.CheckDeviceNamebyKerberos()) {
                    // Button2 makes No the default, so pressing Enter cancels the request.
                    DialogResult dr = MessageBox.Show("If this operation is successful, the device will be reboot!!", this.btnDomainJoin1.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes) {
                        this.eADState = eDomainState.JOIN_DOMAIN;
                        this.cpADPicture1.Image = this.imageList2.Images[nPictureIndex % 2];
                        this.mTime_start = DateTime.Now;
                        this.timer1.Interval = 250;
                        this.timer1.Start();
                        this.DomainLock1();

                        // The two login-screen flags are "0" only for the text "Disable" and
                        // "Enable" respectively, and "1" for any other text. The method flag is
                        // "1" only for "LDAP".
                        m_xADMHost.xClients.sendDomainJoin(m_xADMHost , this.MAC, "1", this.cpDomainLoginScreen.Text == "Disable" ? "0" : "1", this.cpDomainLoginScreen.Text == "Enable" ? "0" : "1", this.cpDomainMethod.Text == "LDAP" ? "1" : "0", this.turn(this.radioReverseFromIP1.Checked), this.cpADDomainName1.Text.ToUpper(), this.cpADDomainIP1.Text, this.cpADDomainAccount1.Text, this.cpADDomainPassword1.Text);
                    }
                }
                else {
                    // When the name check fails, its message is shown even if fields are also
                    // empty. Focus then still moves to the first empty field, in the order name,
                    // IP, account, password.
                    if (!this.CheckDeviceNamebyKerberos()) {
                        MessageBox.Show("please confirm Device Name", this.btnDomainJoin1.Text);
                    }
                    else {
                        MessageBox.Show("please confirm this Domain ,Account, IP and Password", this.btnDomainJoin1.Text);
                    }
                    if (cpADDomainName1.Text == "") {
                        this.ActiveControl = this.cpADDomainName1;
                    }
                    else if (cpADDomainIP1.Text == "") {
                        this.ActiveControl = this.cpADDomainIP1;
                    }
                    else if (cpADDomainAccount1.Text == "") {
                        this.ActiveControl = this.cpADDomainAccount1;
                    }
                    else if (cpADDomainPassword1.Text == "") {
                        this.ActiveControl = this.cpADDomainPassword1;
                    }
                }
            }
            else {
                MessageBox.Show("ADM Server or Active Domain Server is disconnect.");
            }
        }
        /// <summary>
        /// Second-page removal. Unlike the join, it skips the device-name check and sends action
        /// "0" with the same arguments.
        /// </summary>
        private void btnDomainRemove1_Click(object sender, EventArgs e) {
            if (m_xADMHost != null) {
                if (this.CheckDomainData() == true) {
                    DialogResult dr = MessageBox.Show("If this operation is successful, the device will be reboot!!", this.btnDomainRemove1.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (dr == DialogResult.Yes) {
                        this.eADState = eDomainState.REMOVE_DOMAIN;
                        this.cpADPicture1.Image = this.imageList2.Images[nPictureIndex % 2];
                        this.mTime_start = DateTime.Now;
                        this.timer1.Interval = 250;
                        this.timer1.Start();
                        this.DomainLock1();
                        m_xADMHost.xClients.sendDomainJoin(m_xADMHost , this.MAC, "0", this.cpDomainLoginScreen.Text == "Disable" ? "0" : "1", this.cpDomainLoginScreen.Text == "Enable" ? "0" : "1", this.cpDomainMethod.Text == "LDAP" ? "1" : "0", this.turn(this.radioReverseFromIP1.Checked), this.cpADDomainName1.Text.ToUpper(), this.cpADDomainIP1.Text, this.cpADDomainAccount1.Text, this.cpADDomainPassword1.Text);

                    }
                }
                else {
                    MessageBox.Show("please confirm this Domain ,Account, IP and Password", this.btnDomainRemove1.Text);
                    if (cpADDomainName1.Text == "") {
                        this.ActiveControl = this.cpADDomainName1;
                    }
                    else if (cpADDomainIP1.Text == "") {
                        this.ActiveControl = this.cpADDomainIP1;
                    }
                    else if (cpADDomainAccount1.Text == "") {
                        this.ActiveControl = this.cpADDomainAccount1;
                    }
                    else if (cpADDomainPassword1.Text == "") {
                        this.ActiveControl = this.cpADDomainPassword1;
                    }
                }
            }
            else {
                MessageBox.Show("ADM Server or Active Domain Server is disconnect.");
            }
        }

        /// <summary>
        /// Stores the given string in strHareware, replacing any earlier value.
        /// </summary>
        public void setClientHardware(String str) {
            strHareware = str;
        }
    }
}
