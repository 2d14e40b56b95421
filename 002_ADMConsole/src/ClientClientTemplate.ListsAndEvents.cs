/*
 * Moves a thin client's settings between the string dictionary ClientData and the controls of this
 * form. setListForLinux or setListForCE first copies the loaded values into OrignList, setDefault
 * puts the controls into a baseline state, and rtuData later writes the controls back into
 * ClientData and returns that same dictionary. The CheckedChanged handlers keep each dependent
 * input enabled only while its governing checkbox or option is on, which is what rtuData relies on
 * when it reads those inputs. The lookup tables Colors, timezone, wes_timezone and KeyboardLayout
 * translate display text into stored codes. OrignText is one field shared by every text box that
 * uses CommTextChange and CommIPAddressCheck.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Net;

namespace ADMConsole
{
    public partial class ClientClientTemplate : Form
    {
        #region 通用函式
        /// <summary>
        /// Copies the Linux-relevant ClientData entries into OrignList as a snapshot of the loaded
        /// values. Each read uses the dictionary indexer, so a missing key raises
        /// KeyNotFoundException and ends the method there, except for the last read, which is
        /// guarded.
        /// </summary>
        public void setListForLinux()
        {
            //Display
            OrignList.Resolution = this.ClientData["Resolution"];
            OrignList.DVIOption = this.ClientData["DVIOption"];
            OrignList.ResolutionAutodetect = this.ClientData["ResolutionAutodetect"];
            OrignList.NoDDCValue = this.ClientData["NoDDCValue"];
            OrignList.ColorDepth = this.ClientData["ColorDepth"];
            OrignList.DualScreen = this.ClientData["DualScreen"];
            OrignList.SecondScreenPosition = this.ClientData["SecondScreenPosition"];
            OrignList.DesktopArea1 = this.ClientData["DesktopArea1"];
            OrignList.Rotate = this.ClientData["Rotate"];
            OrignList.Rotate1 = this.ClientData["Rotate1"];
            OrignList.ScreenSaverEnable = this.ClientData["ScreenSaverEnable"];
            OrignList.ScreenSaverAction = this.ClientData["ScreenSaverAction"];
            OrignList.ScreenSaverTimeout = this.ClientData["ScreenSaverTimeout"];
            //DEVICE
            OrignList.TerminalName = this.ClientData["Terminal Name"];
            OrignList.GroupName = this.ClientData["Group Name"];
            //KEYBOARD
            OrignList.InitKBRepeat = this.ClientData["InitKBRepeat"];
            OrignList.RepeatRate = this.ClientData["RepeatRate"];
            OrignList.RepeatDelay = this.ClientData["RepeatDelay"];
            OrignList.BootNumlockOn = this.ClientData["BootNumlockOn"];
            //MIXED
            OrignList.Hand = this.ClientData["Hand"];
            OrignList.Speed = this.ClientData["Speed"];
            //SOUND
            OrignList.Volume = this.ClientData["Volume"];
            OrignList.VolumeMIC = this.ClientData["VolumeMIC"];
            //SECURITY
            OrignList.HideConfigureTab = this.ClientData["HideConfigureTab"];
            OrignList.HideAppTab = this.ClientData["HideAppTab"];
            OrignList.EnablePropertyPassword = this.ClientData["EnablePropertyPassword"];
            // The password is copied only when the flag is exactly the string "1"; for any other
            // value OrignList.PropertyPassword keeps whatever it already held.
            if (this.ClientData["EnablePropertyPassword"] == "1")
            {
                OrignList.PropertyPassword = this.ClientData["PropertyPassword"];
            }
            OrignList.EnableVNC = this.ClientData["EnableVNC"];
            // Same rule as above: VNCPassword is copied only when EnableVNC is "1".
            if (this.ClientData["EnableVNC"] == "1")
            {
                OrignList.VNCPassword = this.ClientData["VNCPassword"];
            }
            OrignList.ShellMode = this.ClientData["ShellMode"];
            //DEVICE
            OrignList.SupportUSBStorage = this.ClientData["SupportUSBStorage"];
            OrignList.SupportUSBHID = this.ClientData["SupportUSBHID"];
            OrignList.SupportUSBPrinter = this.ClientData["SupportUSBPrinter"];
            //RM
            OrignList.EnablePollAMSServer = this.ClientData["EnablePollAMSServer"];
            OrignList.IntervalPollAMSServer = this.ClientData["IntervalPollAMSServer"];
            OrignList.GetAMSServerIPMethod = this.ClientData["GetAMSServerIPMethod"];
            OrignList.AMSServerIP = this.ClientData["AMSServerIP"];
            OrignList.AMSServerUDP = this.ClientData["AMSServerUDP"];
            OrignList.AMSServerTCP = this.ClientData["AMSServerTCP"];
            OrignList.AMSAgentMode = this.ClientData["AMSAgentMode"];
            OrignList.EnableAMSAuthorizePassword = this.ClientData["EnableAMSAuthorizePassword"];
            // Unlike the property and VNC passwords, the AMS password is copied whether or not its
            // enable flag is set.
            OrignList.AMSAuthorizePassword = this.ClientData["AMSAuthorizePassword"];
            //REGIONAL
            OrignList.Daylight = this.ClientData["Daylight"];
            // The Linux time zone column fills the shared TimeZone field; setListForCE fills the
            // same field from TimeZoneCE instead.
            OrignList.TimeZone = this.ClientData["TimeZoneLX"];
            OrignList.KBLayoutID = this.ClientData["KBLayoutID"];
            // Only this read is wrapped, so a missing DesktopApplianceMode key is passed to
            // ErrorControl with a context label and OrignList.Citrix keeps its previous value,
            // while the method still returns normally.
            try
            {
                OrignList.Citrix = this.ClientData["DesktopApplianceMode"];
            }
            catch (Exception e)
            {
                string err = e.ToString();
                new ErrorControl("setListForLinux ClientTemplate Citrix:DesktopApplianceMode", err);
            }
        }

        /// <summary>
        /// CE counterpart of setListForLinux. It skips the dual-screen, rotation, HideAppTab and
        /// Citrix entries and adds the network, frequency, description, sound and desktop entries.
        /// No read is guarded, so any missing key throws out of the method.
        /// </summary>
        public void setListForCE()
        {
            //Display
            OrignList.Resolution = this.ClientData["Resolution"];
            OrignList.DVIOption = this.ClientData["DVIOption"];
            OrignList.ResolutionAutodetect = this.ClientData["ResolutionAutodetect"];
            OrignList.ColorDepth = this.ClientData["ColorDepth"];
            OrignList.ScreenSaverEnable = this.ClientData["ScreenSaverEnable"];
            OrignList.ScreenSaverAction = this.ClientData["ScreenSaverAction"];
            OrignList.ScreenSaverTimeout = this.ClientData["ScreenSaverTimeout"];
            //DEVICE
            OrignList.TerminalName = this.ClientData["Terminal Name"];
            OrignList.GroupName = this.ClientData["Group Name"];
            //KEYBOARD
            OrignList.InitKBRepeat = this.ClientData["InitKBRepeat"];
            OrignList.RepeatRate = this.ClientData["RepeatRate"];
            OrignList.RepeatDelay = this.ClientData["RepeatDelay"];
            OrignList.BootNumlockOn = this.ClientData["BootNumlockOn"];
            //MIXED
            OrignList.Hand = this.ClientData["Hand"];
            OrignList.Speed = this.ClientData["Speed"];
            //SOUND
            OrignList.Volume = this.ClientData["Volume"];
            OrignList.VolumeMIC = this.ClientData["VolumeMIC"];
            //SECURITY
            OrignList.HideConfigureTab = this.ClientData["HideConfigureTab"];
            OrignList.EnablePropertyPassword = this.ClientData["EnablePropertyPassword"];
            if (this.ClientData["EnablePropertyPassword"] == "1")
            {
                OrignList.PropertyPassword = this.ClientData["PropertyPassword"];
            }
            OrignList.EnableVNC = this.ClientData["EnableVNC"];
            if (this.ClientData["EnableVNC"] == "1")
            {
                OrignList.VNCPassword = this.ClientData["VNCPassword"];
            }
            OrignList.ShellMode = this.ClientData["ShellMode"];
            //DEVICE
            OrignList.SupportUSBStorage = this.ClientData["SupportUSBStorage"];
            OrignList.SupportUSBHID = this.ClientData["SupportUSBHID"];
            OrignList.SupportUSBPrinter = this.ClientData["SupportUSBPrinter"];
            //RM
            OrignList.EnablePollAMSServer = this.ClientData["EnablePollAMSServer"];
            OrignList.IntervalPollAMSServer = this.ClientData["IntervalPollAMSServer"];
            OrignList.GetAMSServerIPMethod = this.ClientData["GetAMSServerIPMethod"];
            OrignList.AMSServerIP = this.ClientData["AMSServerIP"];
            OrignList.AMSServerUDP = this.ClientData["AMSServerUDP"];
            OrignList.AMSServerTCP = this.ClientData["AMSServerTCP"];
            OrignList.AMSAgentMode = this.ClientData["AMSAgentMode"];
            OrignList.EnableAMSAuthorizePassword = this.ClientData["EnableAMSAuthorizePassword"];
            OrignList.AMSAuthorizePassword = this.ClientData["AMSAuthorizePassword"];
            //REGIONAL
            OrignList.Daylight = this.ClientData["Daylight"];
            // CE stores its time zone under TimeZoneCE, not TimeZoneLX.
            OrignList.TimeZone = this.ClientData["TimeZoneCE"];
            OrignList.KBLayoutID = this.ClientData["KBLayoutID"];
            //NET
            OrignList.DNSDHCP = this.ClientData["DNSDHCP"];
            OrignList.DNS1 = this.ClientData["DNS1"];
            OrignList.DNS2 = this.ClientData["DNS2"];
            OrignList.WINSDHCP = this.ClientData["WINSDHCP"];
            OrignList.WINS1 = this.ClientData["WINS1"];
            OrignList.WINS2 = this.ClientData["WINS2"];
            OrignList.DHCP = this.ClientData["DHCP"];
            OrignList.IP = this.ClientData["IP"];
            OrignList.MASK = this.ClientData["MASK"];
            OrignList.GW = this.ClientData["GW"];

            // rtuData compares cpDisplayFreq against OrignList.DispFrequency, and only this method
            // fills that field.
            OrignList.DispFrequency = this.ClientData["DispFrequency"];
            OrignList.DeviceDesc = this.ClientData["DeviceDesc"];
            OrignList.EnaboutSound = this.ClientData["EnaboutSound"];
            OrignList.SoundEvents = this.ClientData["SoundEvents"];
            OrignList.EnableKeyClicks = this.ClientData["EnableKeyClicks"];
            OrignList.KeyClicksOption = this.ClientData["KeyClicksOption"];
            OrignList.DesktopIcon = this.ClientData["DesktopIcon"];
            OrignList.STPrograms = this.ClientData["STPrograms"];
        }

        /// <summary>
        /// Puts the controls into a baseline state. Each Enabled value is set explicitly next to
        /// the Checked value that governs it, because a CheckedChanged handler runs only when
        /// Checked actually changes and may not run here.
        /// </summary>
        public void setDefault()
        {
            cpDisplayRes.Text = "1024x768";
            cpDisplayFreq.Text = "60MHz";
            // Autodetect is on, so the manual resolution and frequency boxes are disabled to
            // match.
            cpDisplayResAuto.Checked = true;

            cpDisplayRes.Enabled = false;
            cpDisplayFreq.Enabled = false;

            // Of the three display options, rtuData maps VGADVI to DVIOption "0", VGA to "1" and
            // anything else to "2".
            cpDisplayVGADVI.Checked = true;
            cpDisplayDVI.Checked = false;
            cpDisplayVGA.Checked = false;

            // The wait time is set to 1 but stays disabled because the screen saver starts
            // unchecked.
            cpDisplayScreenServerWaitTime.Value = 1;
            cpDisplayColor.Text = "High Color (24 bit)";
            cpDisplayEnableScreenSaver.Checked = false;

            cpDisplayScreenServerWaitTime.Enabled = false;
            // The secure option and both password boxes stay locked while the screen saver is off,
            // matching what the two screen-saver handlers do.
            chkScreenSaverSecure.Enabled = false;
            ScreenSaverPassword.Enabled = false;
            ScreenSaverPasswordConfirm.Enabled = false;

            cpDeviceReset.Checked = false;
            cpDeviceSupportUSBStoage.Checked = true;
            cpDeviceSupportUSBHID.Checked = true;
            cpDeviceSupportUSBPrinter.Checked = true;

            // Keyboard repeat starts on, so the delay and rate inputs are editable.
            cpKeyboardChangeKeyboard.Checked = true;
            cpKeyboardDelay.Enabled = true;
            cpKeyboardRate.Enabled = true;

            cpKeyboardChangeState.Checked = true;
            cpKeyboardEnableNumlock.Enabled = true;

            cpMouseChangeSpeed.Checked = true;
            cpMouseSpeed.Enabled = true;
            cpRegionalKeyboardLayout.Text = "English(UnitedStates)";
            cpRegionalTimeZone.Text = "(GMT) Greenwich Mean Time: Dublin,Edinburgh, Lisbon, London";
            cpRMPollingServer.Checked = false;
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

            // With both get-from-DHCP boxes unchecked, the manual DNS and WINS groups are enabled,
            // which matches cpDNSGetDNS_CheckedChanged and cpDNSGetWins_CheckedChanged.
            cpDNSGetDNS.Checked = false;
            DnsDHCPGroup.Enabled = true;
            cpDNSGetWins.Checked = false;
            DnsWinsGroup.Enabled = true;

            cpSecurityLXChangePassword.Checked = false;
            cpSecurityLXPassword.Enabled = false;
            cpSecurityLXConfirm.Enabled = false;

            cpSecurityResetEWF.Checked = false;
            cpSecurityEWFPassword.Enabled = false;
            cpSecurityEWFCofirm.Enabled = false;

            // VNC starts enabled, so its password and confirm boxes are editable.
            cpVNCEnable.Checked = true;
            cpVNCPassword.Enabled = true;
            cpVNCConfirm.Enabled = true;

            // Notifications stay disabled while Applications is unchecked, matching
            // cpSoundApplications_CheckedChanged.
            cpSoundApplications.Checked = false;
            cpSoundNotifications.Enabled = false;
            cpSoundKey.Checked = false;

            cpSoundKeyLoud.Enabled = false;
            cpSoundKeySoft.Enabled = false;

            // WBT checked makes rtuData store ShellMode "WBT".
            cpUserInterfaceWBT.Checked = true;
        }



        /// <summary>
        /// Writes the control state into ClientData in place and returns that same dictionary
        /// object, so the caller and the form share one instance. Keys written only on some
        /// branches keep their earlier values when the branch is skipped. The result of turn on a
        /// bool is stored as the flag string throughout.
        /// </summary>
        public Dictionary<string, string> rtuData()
        {
            this.ClientData["ResolutionAutodetect"] = this.turn(cpDisplayResAuto.Checked);
            // With autodetect on, Resolution, DispFrequency and ColorDepth are not written at all
            // and keep their loaded values.
            if (!cpDisplayResAuto.Checked)
            {
                // A value is written only when it differs from the snapshot in OrignList, so an
                // untouched box leaves the loaded entry as it was.
                if (cpDisplayRes.Text != this.OrignList.Resolution)
                {
                    this.ClientData["Resolution"] = cpDisplayRes.Text;
                }
                if (cpDisplayFreq.Text != this.OrignList.DispFrequency)
                {
                    this.ClientData["DispFrequency"] = cpDisplayFreq.Text;
                }
                // Colors has two columns, so Length / 2 is the row count. For example, 5 rows give
                // Length 10 and 5 passes. The loop never breaks, so with duplicate display texts
                // the last matching row wins, and with no match ColorDepth is left unchanged.
                int i = 0;
                while (i < this.Colors.Length / 2)
                {
                    if (cpDisplayColor.Text == this.Colors[i, 0])
                    {
                        this.ClientData["ColorDepth"] = this.Colors[i, 1];
                    }
                    i++;
                }
            }
            if (cpDisplayVGADVI.Checked)
            {
                this.ClientData["DVIOption"] = "0";
            }
            else if (cpDisplayVGA.Checked)
            {
                this.ClientData["DVIOption"] = "1";
            }
            else
            {
                this.ClientData["DVIOption"] = "2";
            }

            ClientData["ScreenSaverEnable"] = this.turn(cpDisplayEnableScreenSaver.Checked);
            // Timeout, lock flag and unlock password are written only while the screen saver is
            // on; otherwise the old entries stay. The confirm box is not compared here.
            if (cpDisplayEnableScreenSaver.Checked)
            {
                this.ClientData["ScreenSaverTimeout"] = this.cpDisplayScreenServerWaitTime.Value.ToString();
                this.ClientData["LockScreen"] = this.turn(chkScreenSaverSecure.Checked);
                this.ClientData["UnlockPassword"] = ScreenSaverPassword.Text;
            }
            // A reset stores an empty terminal name together with ResetTerminalName "1"; otherwise
            // the typed name is stored and the flag becomes "0".
            if (cpDeviceReset.Checked)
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
            ClientData["DeviceDesc"] = cpDeviceDescription.Text;
            ClientData["SupportUSBStorage"] = this.turn(cpDeviceSupportUSBStoage.Checked);
            ClientData["SupportUSBHID"] = this.turn(cpDeviceSupportUSBHID.Checked);
            ClientData["SupportUSBPrinter"] = this.turn(cpDeviceSupportUSBPrinter.Checked);

            this.ClientData["InitKBRepeat"] = this.turn(cpKeyboardChangeKeyboard.Checked);
            // Rate and delay are written even when InitKBRepeat is off, taking whatever values the
            // disabled inputs hold.
            this.ClientData["RepeatRate"] = cpKeyboardRate.Value.ToString();
            this.ClientData["RepeatDelay"] = cpKeyboardDelay.Value.ToString();

            this.ClientData["BootNumlockOn"] = this.turn(cpKeyboardEnableNumlock.Checked);

            // Hand is derived from the left-handed mouse option.
            this.ClientData["Hand"] = this.turn(cpMouseLeft.Checked);
            this.ClientData["ChangePointerSpeed"] = this.turn(cpMouseChangeSpeed.Checked);
            this.ClientData["Speed"] = this.cpMouseSpeed.Value.ToString();
            // With DHCP on, MASK and GW are cleared to empty strings rather than left with their
            // old values.
            if (cpNetworkDHCP.Checked)
            {
                ClientData["DHCP"] = "1";
                ClientData["MASK"] = "";
                ClientData["GW"] = "";
            }
            else
            {
                ClientData["DHCP"] = "0";
                ClientData["MASK"] = cpNetworkMask.Text;
                ClientData["GW"] = cpNetworkGateway.Text;
            }

            // The same pattern applies to DNS: "1" clears both server entries, and "0" stores the
            // two typed servers.
            if (cpDNSGetDNS.Checked)
            {
                ClientData["DNSDHCP"] = "1";
                ClientData["DNS1"] = "";
                ClientData["DNS2"] = "";
            }
            else
            {
                ClientData["DNSDHCP"] = "0";
                ClientData["DNS1"] = cpDNSprimaryDNS.Text;
                ClientData["DNS2"] = cpDNSSecondaryDNS.Text;
            }

            // WINS follows the DNS pattern with its own checkbox and boxes.
            if (cpDNSGetWins.Checked)
            {
                ClientData["WINSDHCP"] = "1";
                ClientData["WINS1"] = "";
                ClientData["WINS2"] = "";
            }
            else
            {
                ClientData["WINSDHCP"] = "0";
                ClientData["WINS1"] = cpDNSPrimaryWins.Text;
                ClientData["WINS2"] = cpDNSSecondaryWins.Text;
            }
            // timezone has three columns, hence Length / 3 rows. The display text is matched
            // against column 0, or column 1 for the CE list. If nothing matches, TimeZoneCE keeps its old value.
            int j = 0;
            while (j < this.timezone.Length / 3)
            {
                if (this.cpRegionalTimeZone.Text == this.timezone[j, 0] || this.cpRegionalTimeZone.Text == this.timezone[j, 1])
                {
                    this.ClientData["TimeZoneCE"] = this.timezone[j, 1];
                }
                j++;
            }
            // The Linux time zone is stored as the raw display text, with no table lookup.
            ClientData["TimeZoneLX"] = this.cpRegionalTimeZone.Text;
            int k = 0;
            // wes_timezone has two columns and is matched only on column 0; the last matching row
            // wins, and with no match TimeZoneWES keeps its old value.
            while (k < this.wes_timezone.Length / 2)
            {
                if (this.cpRegionalTimeZone.Text == this.wes_timezone[k, 0])
                {
                    this.ClientData["TimeZoneWES"] = this.wes_timezone[k, 1];
                }
                k++;
            }
            int l = 0;
            // Layout names map to KBLayoutID through the two-column KeyboardLayout table, with the
            // same last-match and no-match rules as above.
            while (l < this.KeyboardLayout.Length / 2)
            {
                if (this.cpRegionalKeyboardLayout.Text == this.KeyboardLayout[l, 0])
                {
                    this.ClientData["KBLayoutID"] = this.KeyboardLayout[l, 1];
                }
                l++;
            }
            // When polling is on and neither address option is checked, GetAMSServerIPMethod keeps
            // its old value. The SpecifyIP test runs second, so it decides the value if both
            // report checked. Address and ports are written only for the specified-IP case.
            if (cpRMPollingServer.Checked)
            {
                ClientData["EnablePollAMSServer"] = "1";
                ClientData["IntervalPollAMSServer"] = cpRMInterval.Value.ToString();
                if (cpRMObtainDHCP.Checked)
                {
                    ClientData["GetAMSServerIPMethod"] = "0";
                }
                if (cpRMSpecifyIP.Checked)
                {
                    ClientData["GetAMSServerIPMethod"] = "1";
                    ClientData["AMSServerIP"] = cpRMIP.Text;
                    ClientData["AMSServerTCP"] = cpRMTCPPort.Text;
                    ClientData["AMSServerUDP"] = cpRMUDPPort.Text;
                }
            }
            else
            {
                // Turning polling off writes only the enable flag; interval, method, address and
                // ports keep their previous entries.
                ClientData["EnablePollAMSServer"] = "0";
            }
            // The agent mode is written regardless of whether polling is enabled.
            if (cpRMAlwaysTCP.Checked)
            {
                ClientData["AMSAgentMode"] = "1";
            }
            else
            {
                ClientData["AMSAgentMode"] = "0";
            }
            // The AMS password is written only when required; the confirm box is not compared
            // here.
            if (cpRMNeedPassword.Checked)
            {
                ClientData["EnableAMSAuthorizePassword"] = "1";
                ClientData["AMSAuthorizePassword"] = cpRMPassword.Text;
            }
            else
            {
                ClientData["EnableAMSAuthorizePassword"] = "0";
            }
            ClientData["HideConfigureTab"] = this.turn(cpSecurityLXHideTab.Checked);
            ClientData["EnablePropertyPassword"] = this.turn(cpSecurityLXChangePassword.Checked);
            if (cpSecurityLXChangePassword.Checked)
            {
                ClientData["PropertyPassword"] = cpSecurityLXPassword.Text;
            }
            // ResetAdminPW and AdminPassword come from the EWF reset controls, and the password is
            // written only when reset is checked.
            ClientData["ResetAdminPW"] = this.turn(cpSecurityResetEWF.Checked);
            if (cpSecurityResetEWF.Checked)
            {
                this.ClientData["AdminPassword"] = cpSecurityEWFPassword.Text;
            }
            if (cpVNCEnable.Checked)
            {
                ClientData["EnableVNC"] = "1";
                ClientData["VNCPassword"] = cpVNCPassword.Text;
            }
            else
            {
                ClientData["EnableVNC"] = "0";
            }
            ClientData["Volume"] = cpSoundMaster.Value.ToString();
            ClientData["VolumeMIC"] = cpSoundMIC.Value.ToString();
            // SoundEvents is a sum of bits: events 4, applications 2, notifications 1. For
            // example, events and applications checked with notifications off gives 4 + 2 = 6.
            // cpSoundApplications_CheckedChanged clears notifications when applications is
            // unchecked, so after that handler has run the 1 bit comes only together with the 2
            // bit.
            int num = 0;
            if (cpSoundEvents.Checked)
            {
                num += 4;
            }
            if (cpSoundApplications.Checked)
            {
                num += 2;
            }
            if (cpSoundNotifications.Checked)
            {
                num++;
            }
            ClientData["SoundEvents"] = num.ToString();
            ClientData["EnableKeyClicks"] = this.turn(cpSoundKey.Checked);
            // The option is the inverse of the Loud choice: Loud checked stores turn(false), and
            // Soft stores turn(true).
            ClientData["KeyClicksOption"] = this.turn(!cpSoundKeyLoud.Checked);
            if (cpUserInterfaceWBT.Checked)
            {
                ClientData["ShellMode"] = "WBT";
            }
            else
            {
                ClientData["ShellMode"] = "Desktop";
            }
            // DesktopApplianceMode is the same key setListForLinux reads into OrignList.Citrix.
            if (cpCitrixConnectAuto.Checked)
            {
                ClientData["DesktopApplianceMode"] = "1";
            }
            else
            {
                ClientData["DesktopApplianceMode"] = "0";
            }

            return ClientData;
        }

        /// <summary>
        /// When the screen saver is turned off, the secure option is also unchecked, so turning the
        /// screen saver on again starts with locking off.
        /// </summary>
        private void cpDisplayEnableScreenSaver_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpDisplayEnableScreenSaver.Checked)
            {
                this.cpDisplayScreenServerWaitTime.Enabled = true;
                this.chkScreenSaverSecure.Enabled = true;
                return;
            }
            this.cpDisplayScreenServerWaitTime.Enabled = false;
            this.chkScreenSaverSecure.Enabled = false;
            this.chkScreenSaverSecure.Checked = false;
        }

        /// <summary>
        /// Unchecking the state option both disables and clears Numlock, so rtuData then stores
        /// BootNumlockOn from an unchecked box.
        /// </summary>
        private void cpKeyboardChangeState_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpKeyboardChangeState.Checked)
            {
                this.cpKeyboardEnableNumlock.Enabled = true;
                return;
            }
            this.cpKeyboardEnableNumlock.Enabled = false;
            this.cpKeyboardEnableNumlock.Checked = false;
        }

        private void cpDeviceReset_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Autodetect locks resolution, frequency and colour together, matching rtuData, which
        /// skips those three entries while autodetect is on.
        /// </summary>
        private void cpDisplayResAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpDisplayResAuto.Checked)
            {
                this.cpDisplayRes.Enabled = false;
                this.cpDisplayFreq.Enabled = false;
                this.cpDisplayColor.Enabled = false;
                return;
            }
            this.cpDisplayRes.Enabled = true;
            this.cpDisplayFreq.Enabled = true;
            this.cpDisplayColor.Enabled = true;
        }

        /// <summary>
        /// A DHCP address forces DNS-from-DHCP on and editable. A static address forces it off and
        /// locked, so the manual DNS servers must then be entered. Setting Checked here raises
        /// cpDNSGetDNS's own CheckedChanged when the value changes.
        /// </summary>
        private void cpNetworkDHCP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpNetworkDHCP.Checked)
            {
                this.NetNetworkGroup.Enabled = false;
                this.cpDNSGetDNS.Checked = true;
                this.cpDNSGetDNS.Enabled = true;
                return;
            }
            this.NetNetworkGroup.Enabled = true;
            this.cpDNSGetDNS.Checked = false;
            this.cpDNSGetDNS.Enabled = false;
        }

        private void cpDNSGetDNS_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpDNSGetDNS.Checked)
            {
                this.DnsDHCPGroup.Enabled = false;
                return;
            }
            this.DnsDHCPGroup.Enabled = true;
        }

        private void cpDNSGetWins_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpDNSGetWins.Checked)
            {
                this.DnsWinsGroup.Enabled = false;
                return;
            }
            this.DnsWinsGroup.Enabled = true;
        }

        /// <summary>
        /// When polling is turned on, the address and port boxes are enabled only if SpecifyIP is
        /// already checked; otherwise they keep their current Enabled state. Turning polling off
        /// disables every polling input.
        /// </summary>
        private void cpRMPollingServer_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpRMPollingServer.Checked)
            {
                this.cpRMInterval.Enabled = true;
                this.cpRMObtainDHCP.Enabled = true;
                this.cpRMSpecifyIP.Enabled = true;
                if (this.cpRMSpecifyIP.Checked)
                {
                    this.cpRMIP.Enabled = true;
                    this.cpRMTCPPort.Enabled = true;
                    this.cpRMUDPPort.Enabled = true;
                    return;
                }
            }
            else
            {
                this.cpRMInterval.Enabled = false;
                this.cpRMObtainDHCP.Enabled = false;
                this.cpRMSpecifyIP.Enabled = false;
                this.cpRMIP.Enabled = false;
                this.cpRMTCPPort.Enabled = false;
                this.cpRMUDPPort.Enabled = false;
            }
        }

        private void cpRMNeedPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpRMNeedPassword.Checked)
            {
                this.cpRMPassword.Enabled = true;
                this.cpRMConfirm.Enabled = true;
                return;
            }
            this.cpRMPassword.Enabled = false;
            this.cpRMConfirm.Enabled = false;
        }

        /// <summary>
        /// This handler tests cpRMSpecifyIP rather than its own box, so it produces exactly the
        /// same result as cpRMSpecifyIP_CheckedChanged whichever of the two options fires.
        /// </summary>
        private void cpRMObtainDHCP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpRMSpecifyIP.Checked)
            {
                this.cpRMIP.Enabled = true;
                this.cpRMTCPPort.Enabled = true;
                this.cpRMUDPPort.Enabled = true;
                return;
            }
            this.cpRMIP.Enabled = false;
            this.cpRMTCPPort.Enabled = false;
            this.cpRMUDPPort.Enabled = false;
        }

        private void cpRMSpecifyIP_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpRMSpecifyIP.Checked)
            {
                this.cpRMIP.Enabled = true;
                this.cpRMTCPPort.Enabled = true;
                this.cpRMUDPPort.Enabled = true;
                return;
            }
            this.cpRMIP.Enabled = false;
            this.cpRMTCPPort.Enabled = false;
            this.cpRMUDPPort.Enabled = false;
        }

        private void cpSecurityLXChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpSecurityLXChangePassword.Checked)
            {
                this.cpSecurityLXPassword.Enabled = true;
                this.cpSecurityLXConfirm.Enabled = true;
                return;
            }
            this.cpSecurityLXPassword.Enabled = false;
            this.cpSecurityLXConfirm.Enabled = false;
        }

        private void cpSecurityResetEWF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpSecurityResetEWF.Checked)
            {
                this.cpSecurityEWFPassword.Enabled = true;
                this.cpSecurityEWFCofirm.Enabled = true;
                return;
            }
            this.cpSecurityEWFPassword.Enabled = false;
            this.cpSecurityEWFCofirm.Enabled = false;
        }

        private void cpVNCEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpVNCEnable.Checked)
            {
                this.cpVNCPassword.Enabled = true;
                this.cpVNCConfirm.Enabled = true;
                return;
            }
            this.cpVNCPassword.Enabled = false;
            this.cpVNCConfirm.Enabled = false;
        }

        /// <summary>
        /// Unchecking Applications also clears Notifications, which keeps the 1 bit of SoundEvents
        /// tied to the 2 bit.
        /// </summary>
        private void cpSoundApplications_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpSoundApplications.Checked)
            {
                this.cpSoundNotifications.Enabled = true;
                return;
            }
            this.cpSoundNotifications.Enabled = false;
            this.cpSoundNotifications.Checked = false;
        }

        private void cpSoundKey_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpSoundKey.Checked)
            {
                this.cpSoundKeyLoud.Enabled = true;
                this.cpSoundKeySoft.Enabled = true;
                return;
            }
            this.cpSoundKeyLoud.Enabled = false;
            this.cpSoundKeySoft.Enabled = false;
        }

        /// <summary>
        /// Remembers the box's current text in OrignText so CommIPAddressCheck can restore it, and
        /// selects all the text. OrignText is a single field shared by every box using this
        /// handler, so it holds the text of whichever box ran it last. Any sender other than a
        /// TextBox fails the cast.
        /// </summary>
        public void CommTextChange(object sender, EventArgs e)
        {
            this.OrignText = ((TextBox)sender).Text;
            ((TextBox)sender).SelectAll();
        }

        public void CommIPAddressCheck(object sender, EventArgs e)
        {
            IPAddress iPAddress;
            if (IPAddress.TryParse(((TextBox)sender).Text, out iPAddress))
            {
                string text = iPAddress.ToString();
                ((TextBox)sender).Text = text;
                return;
            }
            if (((TextBox)sender).Text.Length == 0)
            {
                return;
            }
            MessageBox.Show("IP Address type is Error. ", "Error", MessageBoxButtons.OK);
            ((TextBox)sender).Text = this.OrignText;
            this.ActiveControl = (TextBox)sender;
        }

        /// <summary>
        /// Selects the whole masked value so the next keystroke replaces it.
        /// </summary>
        private void CommMaskedTextChange(object sender, EventArgs e)
        {
            ((MaskedTextBox)sender).SelectAll();
        }

        #endregion


        private void cpDeviceSupportUSBStoage_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Storage and printer mirror the HID box in both Enabled and Checked. Turning HID off
        /// clears and locks both; turning it on checks both, which replaces any earlier choice.
        /// </summary>
        private void cpDeviceSupportUSBHID_CheckedChanged(object sender, EventArgs e)
        {
            bool flag1 = this.cpDeviceSupportUSBHID.Checked;
            this.cpDeviceSupportUSBStoage.Enabled = flag1;
            this.cpDeviceSupportUSBStoage.Checked = flag1;
            this.cpDeviceSupportUSBPrinter.Enabled = flag1;
            this.cpDeviceSupportUSBPrinter.Checked = flag1;
        }

        private void cpDisplayVGADVI_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void label46_Click(object sender, EventArgs e)
        {
        }

        private void cpDisplayVGA_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cpDisplayRes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cpDeviceSupportUSBPrinter_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cpDeviceName_TextChanged(object sender, EventArgs e)
        {
        }

        private void cpDeviceDescriptionLabel_Click(object sender, EventArgs e)
        {
        }

        private void cpDeviceDescription_TextChanged(object sender, EventArgs e)
        {
        }

        private void cpRMIP_TextChanged(object sender, EventArgs e)
        {
        }

        private void cpSecurityLXPassword_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the time zone list from the three-column timezone table: column 1 when the CE
        /// option is on, column 0 when the Linux/WES option is on. Contains skips names repeated
        /// across rows. Setting SelectedIndex to 0 needs at least one row in the table. With
        /// neither option on, the list is left empty.
        /// </summary>
        private void TimezoneReset(object sender, EventArgs e)
        {
            this.cpRegionalTimeZone.Items.Clear();

            if (this.radioCE.Checked)
            {
                for (int i = 0; i < this.timezone.Length / 3; i++)
                {
                    if (!this.cpRegionalTimeZone.Items.Contains(this.timezone[i, 1]))
                    {
                        this.cpRegionalTimeZone.Items.Add(this.timezone[i, 1]);
                    }
                }
                cpRegionalTimeZone.SelectedIndex = 0;
                return;
            }
            if (this.radioLxWes.Checked)
            {
                for (int i = 0; i < this.timezone.Length / 3; i++)
                {
                    if (!this.cpRegionalTimeZone.Items.Contains(this.timezone[i, 0]))
                    {
                        this.cpRegionalTimeZone.Items.Add(this.timezone[i, 0]);
                    }
                }
                cpRegionalTimeZone.SelectedIndex = 0;
            }
        }

        private void cpSecurityEWFPassword_TextChanged(object sender, EventArgs e)
        {
        }

        private void cpDisplayShutdownWBT_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The password and confirm boxes are editable only while the secure option is checked.
        /// </summary>
        private void chkScreenSaverSecure_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkScreenSaverSecure.Checked)
            {
                this.ScreenSaverPassword.Enabled = true;
                this.ScreenSaverPasswordConfirm.Enabled = true;
                return;
            }
            this.ScreenSaverPassword.Enabled = false;
            this.ScreenSaverPasswordConfirm.Enabled = false;
        }



        /// <summary>
        /// Stores the given hardware string in strHareware as is, with no checks.
        /// </summary>
        public void setClientHardware(string str)
        {
            this.strHareware = str;
        }

        /// <summary>
        /// Designer-style disposal: the components container is disposed only on an explicit
        /// Dispose call (disposing true) and when it exists, and the base form is always disposed
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
