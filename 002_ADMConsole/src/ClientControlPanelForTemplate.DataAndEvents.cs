/*
 * Moves client settings between the form's controls and the shared ClientData dictionary, and
 * keeps each control's enabled state in line with the checkbox that governs it. rtuData and
 * rtuDataTemplate read the controls into ClientData and return that same dictionary instance.
 * setSetList and setSetListByTemplate copy whatever ClientData holds at that moment into the
 * matching OrignList properties. The CheckedChanged handlers and setDefault enable or disable
 * dependent inputs. CommTextChange records a box's text in OrignText, and the IP checks restore
 * that text when an entry does not parse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Text.RegularExpressions;
namespace ADMConsole
{
    public partial class ClientControlPanelForTemplate : Form
    {
        /// <summary>
        /// Writes the form state into ClientData for the template case and returns the same
        /// dictionary, not a copy. It differs from rtuData in two ways. When the reset box is
        /// unchecked it leaves ResetTerminalName and Terminal Name untouched. With static
        /// addressing it writes MASK and GW but never IP, so any per-device name and IP already in
        /// ClientData carry through.
        /// </summary>
        public Dictionary<string, string> rtuDataTemplate()
        {
            // Only the reset case is handled here: the terminal name is blanked and the reset flag
            // raised. Otherwise both keys keep their earlier values.
            if (cpDeviceReset.Checked == true)
            {
                ClientData["ResetTerminalName"] = "1";
                ClientData["Terminal Name"] = "";
            }
            ClientData["Group Name"] = cpDeviceGroup.Text;
            ClientData["SupportUSBStorage"] = turnChecked(cpDeviceSupportUSBStoage);
            ClientData["SupportUSBHID"] = turnChecked(cpDeviceSupportUSBHID);
            ClientData["SupportUSBPrinter"] = turnChecked(cpDeviceSupportUSBPrinter);
            // With DHCP on, MASK and GW are not cleared, so values from an earlier static setup
            // stay in ClientData.
            if (cpNetworkDHCP.Checked == true)
            {
                ClientData["DHCP"] = "1";
            }
            else
            {
                ClientData["DHCP"] = "0";
                ClientData["MASK"] = cpNetworkMask.Text;
                ClientData["GW"] = cpNetworkGateway.Text;
            }
            if (cpDNSGetDNS.Checked == true)
            {
                ClientData["DNSDHCP"] = "1";
            }
            else
            {
                ClientData["DNSDHCP"] = "0";
                ClientData["DNS1"] = cpDNSprimaryDNS.Text;
                ClientData["DNS2"] = cpDNSSecondaryDNS.Text;
            }
            if (cpDNSGetWins.Checked == true)
            {
                ClientData["WINSDHCP"] = "1";
            }
            else
            {
                ClientData["WINSDHCP"] = "0";
                ClientData["WINS1"] = cpDNSPrimaryWins.Text;
                ClientData["WINS2"] = cpDNSSecondaryWins.Text;
            }
            // In the polling branch, GetAMSServerIPMethod is set by two independent ifs. If both
            // options are checked, "1" wins because it is assigned last. If neither is checked,
            // the key keeps its previous value.
            if (cpRMPollingServer.Checked == true)
            {
                ClientData["EnablePollAMSServer"] = "1";
                ClientData["IntervalPollAMSServer"] = cpRMInterval.Value.ToString();
                if (cpRMObtainDHCP.Checked == true)
                {
                    ClientData["GetAMSServerIPMethod"] = "0";
                }
                if (cpRMSpecifyIP.Checked == true)
                {
                    ClientData["GetAMSServerIPMethod"] = "1";
                    ClientData["AMSServerIP"] = cpRMIP.Text;
                    ClientData["AMSServerTCP"] = cpRMTCPPort.Text;
                    ClientData["AMSServerUDP"] = cpRMUDPPort.Text;
                }
            }
            else
            {
                // Turning polling off writes only this flag. The interval, method and server
                // address keys keep whatever they held before.
                ClientData["EnablePollAMSServer"] = "0";
            }
            if (cpRMAlwaysTCP.Checked == true)
            {
                ClientData["AMSAgentMode"] = "1";
            }
            else
            {
                ClientData["AMSAgentMode"] = "0";
            }
            if (cpRMNeedPassword.Checked == true)
            {
                ClientData["EnableAMSAuthorizePassword"] = "1";
                // The stored password must be compared before the assignment below overwrites it.
                // Otherwise ResetAuthPassword could never become "1". Example: stored "abc" and
                // typed "abd" give "1", and the stored value then becomes "abd". If the key is
                // absent from ClientData, this lookup throws.
                if (ClientData["AMSAuthorizePassword"] != cpRMPassword.Text)
                {
                    ClientData["ResetAuthPassword"] = "1";
                }
                else
                {
                    ClientData["ResetAuthPassword"] = "0";
                }
                ClientData["AMSAuthorizePassword"] = cpRMPassword.Text;
            }
            else
            {
                ClientData["EnableAMSAuthorizePassword"] = "0";
                ClientData["ResetAuthPassword"] = "0";
            }
            // AdminPassword is written only when a reset is requested. With the box unchecked, any
            // earlier AdminPassword entry remains in the dictionary.
            if (cpSecurityResetEWF.Checked == true)
            {
                ClientData["ResetAdminPW"] = "1";
                ClientData["AdminPassword"] = cpSecurityEWFPassword.Text;
            }
            else
            {
                ClientData["ResetAdminPW"] = "0";
            }
            if (cpVNCEnable.Checked == true)
            {
                ClientData["EnableVNC"] = "1";
                ClientData["VNCPassword"] = cpVNCPassword.Text;
            }
            else
            {
                ClientData["EnableVNC"] = "0";
            }
            return ClientData;
        }

        /// <summary>
        /// Full version of rtuDataTemplate that also sets the terminal name and static IP for a
        /// single device. It fills ClientData from the controls with the same flag-and-value rules
        /// and returns the shared dictionary. Keys for sections that are switched to DHCP or
        /// disabled keep their earlier values rather than being removed.
        /// </summary>
        public Dictionary<string, string> rtuData()
        {
            // Both branches write ResetTerminalName and Terminal Name, so after this call the pair
            // always reflects the reset box: "1" with an empty name, or "0" with the typed name.
            if (cpDeviceReset.Checked == true)
            {
                ClientData["ResetTerminalName"] = "1";
                ClientData["Terminal Name"] = "";
            }
            else
            {
                ClientData["ResetTerminalName"] = "0";
                ClientData["Terminal Name"] = cpDeviceName.Text;
            }
            ClientData["Group Name"] = cpDeviceGroup.Text;
            ClientData["SupportUSBStorage"] = turnChecked(cpDeviceSupportUSBStoage);
            ClientData["SupportUSBHID"] = turnChecked(cpDeviceSupportUSBHID);
            ClientData["SupportUSBPrinter"] = turnChecked(cpDeviceSupportUSBPrinter);
            if (cpNetworkDHCP.Checked == true)
            {
                ClientData["DHCP"] = "1";
            }
            else
            {
                // Unlike the template path, the static branch also sends the IP typed on the form.
                ClientData["DHCP"] = "0";
                ClientData["IP"] = cpNetworkIP.Text;
                ClientData["MASK"] = cpNetworkMask.Text;
                ClientData["GW"] = cpNetworkGateway.Text;
            }
            if (cpDNSGetDNS.Checked == true)
            {
                ClientData["DNSDHCP"] = "1";
            }
            else
            {
                ClientData["DNSDHCP"] = "0";
                ClientData["DNS1"] = cpDNSprimaryDNS.Text;
                ClientData["DNS2"] = cpDNSSecondaryDNS.Text;
            }
            if (cpDNSGetWins.Checked == true)
            {
                ClientData["WINSDHCP"] = "1";
            }
            else
            {
                ClientData["WINSDHCP"] = "0";
                ClientData["WINS1"] = cpDNSPrimaryWins.Text;
                ClientData["WINS2"] = cpDNSSecondaryWins.Text;
            }
            if (cpRMPollingServer.Checked == true)
            {
                ClientData["EnablePollAMSServer"] = "1";
                ClientData["IntervalPollAMSServer"] = cpRMInterval.Value.ToString();
                if (cpRMObtainDHCP.Checked == true)
                {
                    ClientData["GetAMSServerIPMethod"] = "0";
                }
                if (cpRMSpecifyIP.Checked == true)
                {
                    ClientData["GetAMSServerIPMethod"] = "1";
                    ClientData["AMSServerIP"] = cpRMIP.Text;
                    ClientData["AMSServerTCP"] = cpRMTCPPort.Text;
                    ClientData["AMSServerUDP"] = cpRMUDPPort.Text;
                }
            }
            else
            {
                ClientData["EnablePollAMSServer"] = "0";
            }
            if (cpRMAlwaysTCP.Checked == true)
            {
                ClientData["AMSAgentMode"] = "1";
            }
            else
            {
                ClientData["AMSAgentMode"] = "0";
            }
            // Same password-change detection as in rtuDataTemplate: the old value is read before
            // it is replaced.
            if (cpRMNeedPassword.Checked == true)
            {
                ClientData["EnableAMSAuthorizePassword"] = "1";
                if (ClientData["AMSAuthorizePassword"] != cpRMPassword.Text)
                {
                    ClientData["ResetAuthPassword"] = "1";
                }
                else
                {
                    ClientData["ResetAuthPassword"] = "0";
                }
                ClientData["AMSAuthorizePassword"] = cpRMPassword.Text;
            }
            else
            {
                ClientData["EnableAMSAuthorizePassword"] = "0";
                ClientData["ResetAuthPassword"] = "0";
            }
            if (cpSecurityResetEWF.Checked == true)
            {
                ClientData["ResetAdminPW"] = "1";
                ClientData["AdminPassword"] = cpSecurityEWFPassword.Text;
            }
            else
            {
                ClientData["ResetAdminPW"] = "0";
            }
            if (cpVNCEnable.Checked == true)
            {
                ClientData["EnableVNC"] = "1";
                ClientData["VNCPassword"] = cpVNCPassword.Text;
            }
            else
            {
                ClientData["EnableVNC"] = "0";
            }
            return ClientData;
        }
        /// <summary>
        /// Copies ClientData into OrignList one property at a time. Each null check only catches
        /// keys that exist with a null value and maps them to "". A key missing from the dictionary
        /// makes its indexer throw, and that ends the method, because only the VNC password read is
        /// guarded. Resolution, ColorDepth and DispFrequency are read here even though neither
        /// rtuData method writes them, so they must already be in ClientData.
        /// </summary>
        public void setSetList()
        {
            OrignList.Resolution = ClientData["Resolution"] != null ? ClientData["Resolution"] : "";
            OrignList.ColorDepth = ClientData["ColorDepth"] != null ? ClientData["ColorDepth"] : "";
            OrignList.DispFrequency = ClientData["DispFrequency"] != null ? ClientData["DispFrequency"] : "";
            OrignList.TerminalName = ClientData["Terminal Name"] != null ? ClientData["Terminal Name"] : "";
            OrignList.GroupName = ClientData["Group Name"] != null ? ClientData["Group Name"] : "";
            OrignList.EnableVNC = ClientData["EnableVNC"] != null ? ClientData["EnableVNC"] : "";
            OrignList.SupportUSBStorage = ClientData["SupportUSBStorage"] != null ? ClientData["SupportUSBStorage"] : "";
            OrignList.SupportUSBHID = ClientData["SupportUSBHID"] != null ? ClientData["SupportUSBHID"] : "";
            OrignList.SupportUSBPrinter = ClientData["SupportUSBPrinter"] != null ? ClientData["SupportUSBPrinter"] : "";
            OrignList.EnablePollAMSServer = ClientData["EnablePollAMSServer"] != null ? ClientData["EnablePollAMSServer"] : "";
            OrignList.IntervalPollAMSServer = ClientData["IntervalPollAMSServer"] != null ? ClientData["IntervalPollAMSServer"] : "";
            OrignList.GetAMSServerIPMethod = ClientData["GetAMSServerIPMethod"] != null ? ClientData["GetAMSServerIPMethod"] : "";
            OrignList.AMSServerIP = ClientData["AMSServerIP"] != null ? ClientData["AMSServerIP"] : "";
            OrignList.AMSServerUDP = ClientData["AMSServerUDP"] != null ? ClientData["AMSServerUDP"] : "";
            OrignList.AMSServerTCP = ClientData["AMSServerTCP"] != null ? ClientData["AMSServerTCP"] : "";
            OrignList.AMSAgentMode = ClientData["AMSAgentMode"] != null ? ClientData["AMSAgentMode"] : "";
            OrignList.EnableAMSAuthorizePassword = ClientData["EnableAMSAuthorizePassword"] != null ? ClientData["EnableAMSAuthorizePassword"] : "";
            OrignList.AMSAuthorizePassword = ClientData["AMSAuthorizePassword"] != null ? ClientData["AMSAuthorizePassword"] : "";
            // The VNC password is copied only when VNC is enabled. Otherwise OrignList.VNCPassword
            // keeps its previous value. A failed read is handed to ErrorControl together with the
            // exception text, and the copy continues with the DNS fields.
            if (ClientData["EnableVNC"] == "1")
            {
                try 
                {
                    OrignList.VNCPassword = ClientData["VNCPassword"];
                }
                catch (Exception exc)
                {
                    string p = exc.ToString();
                    new ErrorControl("setSetList ClientControlPanelForTemplate EnableVNC:" + ClientData["EnableVNC"], p);
                }
            }
            OrignList.DNSDHCP = ClientData["DNSDHCP"] != null ? ClientData["DNSDHCP"] : "";
            OrignList.DNS1 = ClientData["DNS1"] != null ? ClientData["DNS1"] : "";
            OrignList.DNS2 = ClientData["DNS2"] != null ? ClientData["DNS2"] : "";
            OrignList.WINSDHCP = ClientData["WINSDHCP"] != null ? ClientData["WINSDHCP"] : "";
            OrignList.WINS1 = ClientData["WINS1"] != null ? ClientData["WINS1"] : "";
            OrignList.WINS2 = ClientData["WINS2"] != null ? ClientData["WINS2"] : "";
            OrignList.DHCP = ClientData["DHCP"] != null ? ClientData["DHCP"] : "";
            OrignList.IP = ClientData["IP"] != null ? ClientData["IP"] : "";
            OrignList.MASK = ClientData["MASK"] != null ? ClientData["MASK"] : "";
            OrignList.GW = ClientData["GW"] != null ? ClientData["GW"] : "";
        }
        /// <summary>
        /// Same copy as setSetList, with two more guarded reads for the keys rtuDataTemplate may
        /// never have written: Terminal Name and IP. If either read throws, ErrorControl receives
        /// the exception and the key's value when present, or "" when absent. The later fields are
        /// still copied, and the affected OrignList property keeps its earlier value.
        /// </summary>
        public void setSetListByTemplate()
        {
            OrignList.Resolution = ClientData["Resolution"] != null ? ClientData["Resolution"] : "";
            OrignList.ColorDepth = ClientData["ColorDepth"] != null ? ClientData["ColorDepth"] : "";
            OrignList.DispFrequency = ClientData["DispFrequency"] != null ? ClientData["DispFrequency"] : "";
            try
            {
                OrignList.TerminalName = ClientData["Terminal Name"] != null ? ClientData["Terminal Name"] : "";
            }
            catch (Exception exc)
            {
                string p = exc.ToString();
                new ErrorControl("setSetListByTemplate ClientControlPanelForTemplate TerminalName:" + (ClientData.ContainsKey("Terminal Name") ? ClientData["Terminal Name"] : ""), p);
            }
            OrignList.GroupName = ClientData["Group Name"] != null ? ClientData["Group Name"] : "";
            OrignList.EnableVNC = ClientData["EnableVNC"] != null ? ClientData["EnableVNC"] : "";
            OrignList.SupportUSBStorage = ClientData["SupportUSBStorage"] != null ? ClientData["SupportUSBStorage"] : "";
            OrignList.SupportUSBHID = ClientData["SupportUSBHID"] != null ? ClientData["SupportUSBHID"] : "";
            OrignList.SupportUSBPrinter = ClientData["SupportUSBPrinter"] != null ? ClientData["SupportUSBPrinter"] : "";
            OrignList.EnablePollAMSServer = ClientData["EnablePollAMSServer"] != null ? ClientData["EnablePollAMSServer"] : "";
            OrignList.IntervalPollAMSServer = ClientData["IntervalPollAMSServer"] != null ? ClientData["IntervalPollAMSServer"] : "";
            OrignList.GetAMSServerIPMethod = ClientData["GetAMSServerIPMethod"] != null ? ClientData["GetAMSServerIPMethod"] : "";
            OrignList.AMSServerIP = ClientData["AMSServerIP"] != null ? ClientData["AMSServerIP"] : "";
            OrignList.AMSServerUDP = ClientData["AMSServerUDP"] != null ? ClientData["AMSServerUDP"] : "";
            OrignList.AMSServerTCP = ClientData["AMSServerTCP"] != null ? ClientData["AMSServerTCP"] : "";
            OrignList.AMSAgentMode = ClientData["AMSAgentMode"] != null ? ClientData["AMSAgentMode"] : "";
            OrignList.EnableAMSAuthorizePassword = ClientData["EnableAMSAuthorizePassword"] != null ? ClientData["EnableAMSAuthorizePassword"] : "";
            OrignList.AMSAuthorizePassword = ClientData["AMSAuthorizePassword"] != null ? ClientData["AMSAuthorizePassword"] : "";
            // As in setSetList, the VNC password is copied only when EnableVNC is exactly "1".
            if (ClientData["EnableVNC"] == "1")
            {
                try
                {
                    OrignList.VNCPassword = ClientData["VNCPassword"];
                }
                catch (Exception exc)
                {
                    string p = exc.ToString();
                    new ErrorControl("setSetListByTemplate ClientControlPanelForTemplate EnableVNC:" + ClientData["EnableVNC"], p);
                }
            }
            OrignList.DNSDHCP = ClientData["DNSDHCP"] != null ? ClientData["DNSDHCP"] : "";
            OrignList.DNS1 = ClientData["DNS1"] != null ? ClientData["DNS1"] : "";
            OrignList.DNS2 = ClientData["DNS2"] != null ? ClientData["DNS2"] : "";
            OrignList.WINSDHCP = ClientData["WINSDHCP"] != null ? ClientData["WINSDHCP"] : "";
            OrignList.WINS1 = ClientData["WINS1"] != null ? ClientData["WINS1"] : "";
            OrignList.WINS2 = ClientData["WINS2"] != null ? ClientData["WINS2"] : "";
            OrignList.DHCP = ClientData["DHCP"] != null ? ClientData["DHCP"] : "";
            try
            {
                OrignList.IP = ClientData["IP"] != null ? ClientData["IP"] : "";
            }
            catch (Exception exc)
            {
                string p = exc.ToString();
                new ErrorControl("setSetListByTemplate ClientControlPanelForTemplate IP:" + (ClientData.ContainsKey("IP") ? ClientData["IP"] : ""), p);
            }
            OrignList.MASK = ClientData["MASK"] != null ? ClientData["MASK"] : "";
            OrignList.GW = ClientData["GW"] != null ? ClientData["GW"] : "";
        }
        /// <summary>
        /// Resets the controls to baseline values and sets the dependent Enabled states directly.
        /// Assigning Checked = false raises CheckedChanged only when the value actually changes, so
        /// the handlers cannot be relied on to disable the fields. cpNetworkDHCP and
        /// NetNetworkGroup are not touched here.
        /// </summary>
        public void setDefault()
        {
            cpDisplayRes.Text = "1024x768";
            cpDisplayFreq.Text = "60";
            cpDisplayColor.Text = "High Color (24 bit)";
            cpDeviceReset.Checked = false;
            cpDeviceSupportUSBStoage.Checked = true;
            cpDeviceSupportUSBHID.Checked = true;
            cpDeviceSupportUSBPrinter.Checked = true;
            cpRMPollingServer.Checked = false;
            // The server-polling inputs are disabled to match the unchecked polling box set just
            // above.
            cpRMInterval.Enabled = false;
            cpRMObtainDHCP.Enabled = false;
            cpRMSpecifyIP.Enabled = false;
            cpRMIP.Enabled = false;
            cpRMTCPPort.Enabled = false;
            cpRMUDPPort.Enabled = false;
            cpRMAlwaysTCP.Checked = false;
            cpRMNeedPassword.Checked = false;
            cpRMPassword.Enabled = false;
            cpRMConfirm.Enabled = false;
            cpDNSGetDNS.Checked = false;
            // The DNS and WINS groups are enabled because their "get from DHCP" boxes are set to
            // false.
            DnsDHCPGroup.Enabled = true;
            cpDNSGetWins.Checked = false;
            DnsWinsGroup.Enabled = true;
            cpSecurityResetEWF.Checked = false;
            cpSecurityEWFPassword.Enabled = false;
            cpSecurityEWFCofirm.Enabled = false;
            cpVNCEnable.Checked = false;
            cpVNCPassword.Enabled = false;
            cpVNCConfirm.Enabled = false;
        }
        /// <summary>
        /// The name field is editable only while no reset is requested, matching rtuData, which
        /// sends an empty name on reset.
        /// </summary>
        private void cpDeviceReset_CheckedChanged(object sender, EventArgs e)
        {
            if (cpDeviceReset.Checked == true)
            {
                cpDeviceName.Enabled = false;
            }
            else 
            {
                cpDeviceName.Enabled = true;
            }
        }
        private void cpNetworkDHCP_CheckedChanged(object sender, EventArgs e)
        {
            if (cpNetworkDHCP.Checked == true)
            {
                NetNetworkGroup.Enabled = false;
            }
            else 
            {
                NetNetworkGroup.Enabled = true;
            }
        }
        private void cpDNSGetDNS_CheckedChanged(object sender, EventArgs e)
        {
            if (cpDNSGetDNS.Checked == true)
            {
                DnsDHCPGroup.Enabled = false;
            }
            else
            {
                DnsDHCPGroup.Enabled = true;
            }
        }
        private void cpDNSGetWins_CheckedChanged(object sender, EventArgs e)
        {
            if (cpDNSGetWins.Checked == true)
            {
                DnsWinsGroup.Enabled = false;
            }
            else
            {
                DnsWinsGroup.Enabled = true;
            }
        }
        /// <summary>
        /// Turning polling on re-enables the address and port boxes only if the specify-IP option
        /// is already checked. Turning it off disables all of them regardless.
        /// </summary>
        private void cpRMPollingServer_CheckedChanged(object sender, EventArgs e)
        {
            if (cpRMPollingServer.Checked == true)
            {
                cpRMInterval.Enabled = true;
                cpRMObtainDHCP.Enabled = true;
                cpRMSpecifyIP.Enabled = true;
                if (cpRMSpecifyIP.Checked == true)
                {
                    cpRMIP.Enabled = true;
                    cpRMTCPPort.Enabled = true;
                    cpRMUDPPort.Enabled = true;
                }
            }
            else
            {
                cpRMInterval.Enabled = false;
                cpRMObtainDHCP.Enabled = false;
                cpRMSpecifyIP.Enabled = false;
                cpRMIP.Enabled = false;
                cpRMTCPPort.Enabled = false;
                cpRMUDPPort.Enabled = false;
            }
        }
        private void cpRMNeedPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (cpRMNeedPassword.Checked == true)
            {
                cpRMPassword.Enabled = true;
                cpRMConfirm.Enabled = true;
            }
            else
            {
                cpRMPassword.Enabled = false;
                cpRMConfirm.Enabled = false;
            }
        }
        /// <summary>
        /// Keys off cpRMSpecifyIP rather than its own box, so it leaves the controls in the same
        /// state as cpRMSpecifyIP_CheckedChanged.
        /// </summary>
        private void cpRMObtainDHCP_CheckedChanged(object sender, EventArgs e)
        {
            if (cpRMSpecifyIP.Checked == true)
            {
                cpRMIP.Enabled = true;
                cpRMTCPPort.Enabled = true;
                cpRMUDPPort.Enabled = true;
            }
            else
            {
                cpRMIP.Enabled = false;
                cpRMTCPPort.Enabled = false;
                cpRMUDPPort.Enabled = false;
            }
        }
        private void cpRMSpecifyIP_CheckedChanged(object sender, EventArgs e)
        {
            if (cpRMSpecifyIP.Checked == true)
            {
                cpRMIP.Enabled = true;
                cpRMTCPPort.Enabled = true;
                cpRMUDPPort.Enabled = true;
            }
            else
            {
                cpRMIP.Enabled = false;
                cpRMTCPPort.Enabled = false;
                cpRMUDPPort.Enabled = false;
            }
        }
        private void cpSecurityResetEWF_CheckedChanged(object sender, EventArgs e)
        {
            if (cpSecurityResetEWF.Checked == true)
            {
                cpSecurityEWFPassword.Enabled = true;
                cpSecurityEWFCofirm.Enabled = true;
            }
            else
            {
                cpSecurityEWFPassword.Enabled = false;
                cpSecurityEWFCofirm.Enabled = false;
            }
        }
        private void cpVNCEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (cpVNCEnable.Checked == true)
            {
                cpVNCPassword.Enabled = true;
                cpVNCConfirm.Enabled = true;
            }
            else
            {
                cpVNCPassword.Enabled = false;
                cpVNCConfirm.Enabled = false;
            }
        }
        /// <summary>
        /// Saves the box's current text in OrignText and selects it all. The IP checks below
        /// restore OrignText when an entry does not parse, so that restore is only correct if this
        /// ran for the same box before the check.
        /// </summary>
        public void CommTextChange(object sender, EventArgs e)
        {
            OrignText = ((TextBox)sender).Text;
            ((TextBox)sender).SelectAll();
        }
        public void CommIPAddressCheck(object sender, EventArgs e)//IP Check***not is a regular expresstion
        {
            IPAddress IPA;
            if (IPAddress.TryParse(((TextBox)sender).Text, out IPA) == true)
            {
                ((TextBox)sender).Text = IPA.ToString();
                return;
            }
            if (((TextBox)sender).Text.Length == 0)
            {
                return;
            }
            // Anything else shows an error, restores the saved text and moves focus back to the
            // box for correction.
            MessageBox.Show("IP Address type is Error. ", "Error", MessageBoxButtons.OK);
            ((TextBox)sender).Text = OrignText;
            this.ActiveControl = (TextBox)sender;
        }
        private void CommMaskedTextChange(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).SelectAll();
        }
        private void cpSecurityEWFCofirm_TextChanged(object sender, EventArgs e)
        {

        }
        private void panel7_Paint(object sender, PaintEventArgs e)
        {

        }
        private void cpNetworkIP_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same check as CommIPAddressCheck, but only while polling is on and a specific server IP
        /// is chosen. Otherwise any text is left as typed.
        /// </summary>
        private void cpRMIP_Leave(object sender, EventArgs e)
        {
            if ((cpRMPollingServer.Checked == true) && (cpRMSpecifyIP.Checked == true))
            {
                IPAddress IPA;
                if (IPAddress.TryParse(((TextBox)sender).Text, out IPA) == true)
                {
                    ((TextBox)sender).Text = IPA.ToString();
                    return;
                }
                if (((TextBox)sender).Text.Length == 0)
                {
                    return;
                }
                MessageBox.Show("IP Address type is Error. ", "Error", MessageBoxButtons.OK);
                ((TextBox)sender).Text = OrignText;
                this.ActiveControl = (TextBox)sender;
            }
        }
        private void cpRMTCPPort_TextChanged(object sender, EventArgs e)
        {

        }
        private void label20_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns false only when the password is required and the two entries differ. With the
        /// box unchecked it returns true whatever is typed. The EWF and VNC checks below follow the
        /// same rule.
        /// </summary>
        private bool ctrlRMPassword()
        {
            if ((cpRMNeedPassword.Checked == true) && (cpRMPassword.Text != cpRMConfirm.Text))
            {
                return false;
            }
            return true;
        }
        private bool ctrlSecurityEWFPassword()
        {
            if ((cpSecurityResetEWF.Checked == true) && (cpSecurityEWFPassword.Text != cpSecurityEWFCofirm.Text))
            {
                return false;
            }
            return true;
        }
        private bool ctrlVNCPassword()
        {
            if ((cpVNCEnable.Checked == true) && (cpVNCPassword.Text != cpVNCConfirm.Text))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The HID box drives the other two USB boxes. Checking it enables and checks both;
        /// unchecking it disables and clears both. Any earlier user choice for storage or printer
        /// is overwritten.
        /// </summary>
        private void cpDeviceSupportUSBHID_CheckedChanged(object sender, EventArgs e)
        {
            bool chcek4 = cpDeviceSupportUSBHID.Checked;
            cpDeviceSupportUSBStoage.Enabled = chcek4;
            cpDeviceSupportUSBStoage.Checked = chcek4;
            cpDeviceSupportUSBPrinter.Enabled = chcek4;
            cpDeviceSupportUSBPrinter.Checked = chcek4;

        }

        private void NetNetworkGroup_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the components container when one exists and disposing is true, then lets the
        /// base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
