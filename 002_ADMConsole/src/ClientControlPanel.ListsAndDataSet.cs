/*
 * Moves a terminal's settings between the string dictionary ClientData, the OrignList snapshot and
 * the form's controls. One of setListForWES, setListForLinux or setListForCE copies the platform's
 * keys from ClientData into OrignList, and setDefaultValue puts the controls into a starting
 * state. DataSet writes the control values back into ClientData itself and returns it. DataSet1
 * writes the same kind of values into a fresh copy, CompareData, and leaves ClientData unchanged.
 * OrignList must be filled before either DataSet method runs, because both compare the resolution
 * and frequency text against it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ADMConsole;
using System.Net.NetworkInformation;
using System.Resources;

namespace ADMConsole
{
    public partial class ClientControlPanel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills OrignList from ClientData with the display, naming, USB, remote management, VNC
        /// and network keys. Screen saver, keyboard, sound and time zone keys are not read here. A
        /// key whose stored value is null becomes an empty string in OrignList.
        /// </summary>
        public void setListForWES()
        {
            // The null test only covers a key that is present with a null value. The Dictionary
            // indexer throws KeyNotFoundException for an absent key, so each key read here must
            // already exist in ClientData.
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
			
            // The VNC password is read only when the flag is exactly "1". Any other value,
            // including an empty one, leaves OrignList.VNCPassword as it was.
            if (ClientData["EnableVNC"] == "1")
            {
                // This is the only read in the method without a null guard. It sits in a try so
                // that a missing VNCPassword key does not stop the DNS and address fields below
                // from being copied.
                try
                {
                    OrignList.VNCPassword = ClientData["VNCPassword"];

                }
                catch (Exception e)
                {
                    string err=e.ToString();
                    // The exception text is passed to ErrorControl together with the method name
                    // and the EnableVNC value. Execution then continues with the next assignment.
                    ErrorControl Frm = new ErrorControl("setListForWES ClientControlPanel EnableVNC:" + ClientData["EnableVNC"], err);
                }
            }

            // The DHCP flags are copied with the manual addresses. DataSet later blanks the manual
            // addresses whenever a DHCP flag is set.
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
        /// Copies the Linux key set into OrignList without null guards, so a null value is stored
        /// as null. Unlike setListForWES, it includes dual screen, rotation, keyboard, mouse, sound
        /// and UI-tab keys. It omits the network, DNS and frequency keys.
        /// </summary>
        public void setListForLinux()
        {
            OrignList.Resolution = ClientData["Resolution"];
            OrignList.DVIOption = ClientData["DVIOption"];
            OrignList.ResolutionAutodetect = ClientData["ResolutionAutodetect"];
            OrignList.NoDDCValue = ClientData["NoDDCValue"];
            OrignList.ColorDepth = ClientData["ColorDepth"];
            OrignList.DualScreen = ClientData["DualScreen"];
            OrignList.SecondScreenPosition = ClientData["SecondScreenPosition"];
            OrignList.DesktopArea1 = ClientData["DesktopArea1"];
            OrignList.Rotate = ClientData["Rotate"];
            OrignList.Rotate1 = ClientData["Rotate1"];
            OrignList.ScreenSaverEnable = ClientData["ScreenSaverEnable"];
            OrignList.ScreenSaverAction = ClientData["ScreenSaverAction"];
            OrignList.ScreenSaverTimeout = ClientData["ScreenSaverTimeout"];
            OrignList.TerminalName = ClientData["Terminal Name"];
            OrignList.GroupName = ClientData["Group Name"];
            OrignList.InitKBRepeat = ClientData["InitKBRepeat"];
            OrignList.RepeatRate = ClientData["RepeatRate"];
            OrignList.RepeatDelay = ClientData["RepeatDelay"];
            OrignList.BootNumlockOn = ClientData["BootNumlockOn"];
            OrignList.Hand = ClientData["Hand"];
            OrignList.Speed = ClientData["Speed"];
            OrignList.Volume = ClientData["Volume"];
            OrignList.VolumeMIC = ClientData["VolumeMIC"];
            OrignList.HideConfigureTab = ClientData["HideConfigureTab"];
            OrignList.HideAppTab = ClientData["HideAppTab"];
            OrignList.EnablePropertyPassword = ClientData["EnablePropertyPassword"];
            // The property password is copied only when its enable flag is "1". Otherwise
            // OrignList keeps whatever PropertyPassword it held before this call.
            if (ClientData["EnablePropertyPassword"] == "1")
            {
                OrignList.PropertyPassword = ClientData["PropertyPassword"];
            }
            OrignList.EnableVNC = ClientData["EnableVNC"];
            if (ClientData["EnableVNC"] == "1")
            {
                OrignList.VNCPassword = ClientData["VNCPassword"];
            }
            OrignList.ShellMode = ClientData["ShellMode"];
            OrignList.SupportUSBStorage = ClientData["SupportUSBStorage"];
            OrignList.SupportUSBHID = ClientData["SupportUSBHID"];
            OrignList.SupportUSBPrinter = ClientData["SupportUSBPrinter"];
          
            OrignList.EnablePollAMSServer = ClientData["EnablePollAMSServer"];
            OrignList.IntervalPollAMSServer = ClientData["IntervalPollAMSServer"];
            OrignList.GetAMSServerIPMethod = ClientData["GetAMSServerIPMethod"];
            OrignList.AMSServerIP = ClientData["AMSServerIP"];
            OrignList.AMSServerUDP = ClientData["AMSServerUDP"];
            OrignList.AMSServerTCP = ClientData["AMSServerTCP"];
            OrignList.AMSAgentMode = ClientData["AMSAgentMode"];
            OrignList.EnableAMSAuthorizePassword = ClientData["EnableAMSAuthorizePassword"];
            OrignList.AMSAuthorizePassword = ClientData["AMSAuthorizePassword"];
            OrignList.Daylight = ClientData["Daylight"];
            // The Linux time zone is read from the key TimeZoneLX. DataSet and DataSet1 write that
            // same key in LINUX mode.
            OrignList.TimeZone = ClientData["TimeZoneLX"];
            OrignList.KBLayoutID = ClientData["KBLayoutID"];
            // Only the DesktopApplianceMode read is guarded. An exception from any earlier read
            // still leaves the method.
            try
            {
                OrignList.Citrix = ClientData["DesktopApplianceMode"];
            }
            catch (Exception e)
            {
                string err = e.ToString();
                // The message checks ContainsKey first, because the failed read may be the absent
                // key itself. Indexing it again inside the handler would throw a second time.
                ErrorControl Frm = new ErrorControl("setListForLinux ClientControlPanel Citrix:" + (ClientData.ContainsKey("DesktopApplianceMode") ? ClientData["DesktopApplianceMode"] : ""), err);
                
            }
        }

        /// <summary>
        /// Fills OrignList with the CE key set, the widest of the three. It adds BootInitNumlock,
        /// the network and DNS/WINS keys, frequency, device description, sound keys, DesktopIcon
        /// and STPrograms. There are no null guards, and any absent key throws out of the method.
        /// </summary>
        public void setListForCE()
        {
            OrignList.Resolution = ClientData["Resolution"];
            OrignList.DVIOption = ClientData["DVIOption"];
            OrignList.ResolutionAutodetect = ClientData["ResolutionAutodetect"];
            OrignList.ColorDepth = ClientData["ColorDepth"];
            OrignList.ScreenSaverEnable = ClientData["ScreenSaverEnable"];
            OrignList.ScreenSaverAction = ClientData["ScreenSaverAction"];
            OrignList.ScreenSaverTimeout = ClientData["ScreenSaverTimeout"];
            OrignList.TerminalName = ClientData["Terminal Name"];
            OrignList.GroupName = ClientData["Group Name"];
            OrignList.InitKBRepeat = ClientData["InitKBRepeat"];
            OrignList.RepeatRate = ClientData["RepeatRate"];
            OrignList.RepeatDelay = ClientData["RepeatDelay"];
            OrignList.BootInitNumlock = ClientData["BootInitNumlock"];
            OrignList.BootNumlockOn = ClientData["BootNumlockOn"];
            OrignList.Hand = ClientData["Hand"];
            OrignList.Speed = ClientData["Speed"];
            OrignList.Volume = ClientData["Volume"];
            OrignList.VolumeMIC = ClientData["VolumeMIC"];
            OrignList.HideConfigureTab = ClientData["HideConfigureTab"];
            OrignList.EnablePropertyPassword = ClientData["EnablePropertyPassword"];
            // As in setListForLinux, each password is copied only under its own "1" flag.
            // Otherwise the earlier OrignList value stays.
            if (ClientData["EnablePropertyPassword"] == "1")
            {
                OrignList.PropertyPassword = ClientData["PropertyPassword"];
            }
            OrignList.EnableVNC = ClientData["EnableVNC"];
            if (ClientData["EnableVNC"] == "1")
            {
                OrignList.VNCPassword = ClientData["VNCPassword"];
            }
            OrignList.ShellMode = ClientData["ShellMode"];
            OrignList.SupportUSBStorage = ClientData["SupportUSBStorage"];
            OrignList.SupportUSBHID = ClientData["SupportUSBHID"];
            OrignList.SupportUSBPrinter = ClientData["SupportUSBPrinter"];
           
            OrignList.EnablePollAMSServer = ClientData["EnablePollAMSServer"];
            OrignList.IntervalPollAMSServer = ClientData["IntervalPollAMSServer"];
            OrignList.GetAMSServerIPMethod = ClientData["GetAMSServerIPMethod"];
            OrignList.AMSServerIP = ClientData["AMSServerIP"];
            OrignList.AMSServerUDP = ClientData["AMSServerUDP"];
            OrignList.AMSServerTCP = ClientData["AMSServerTCP"];
            OrignList.AMSAgentMode = ClientData["AMSAgentMode"];
            OrignList.EnableAMSAuthorizePassword = ClientData["EnableAMSAuthorizePassword"];
            OrignList.AMSAuthorizePassword = ClientData["AMSAuthorizePassword"];
            OrignList.Daylight = ClientData["Daylight"];
            // CE reads TimeZoneCE, which holds the second-column value of the timezone table
            // rather than the display text. DataSet writes that value back after looking it up.
            OrignList.TimeZone = ClientData["TimeZoneCE"];
            OrignList.KBLayoutID = ClientData["KBLayoutID"];
            OrignList.DNSDHCP = ClientData["DNSDHCP"];
            OrignList.DNS1 = ClientData["DNS1"];
            OrignList.DNS2 = ClientData["DNS2"];
            OrignList.WINSDHCP = ClientData["WINSDHCP"];
            OrignList.WINS1 = ClientData["WINS1"];
            OrignList.WINS2 = ClientData["WINS2"];

            OrignList.DHCP = ClientData["DHCP"];
            OrignList.IP = ClientData["IP"];
            OrignList.MASK = ClientData["MASK"];
            OrignList.GW = ClientData["GW"];
            OrignList.DispFrequency = ClientData["DispFrequency"];
            OrignList.DeviceDesc = ClientData["DeviceDesc"];
            // The key name EnaboutSound is used exactly as spelled here. A different spelling
            // would read a different key.
            OrignList.EnaboutSound = ClientData["EnaboutSound"];
            OrignList.SoundEvents = ClientData["SoundEvents"];
            OrignList.EnableKeyClicks = ClientData["EnableKeyClicks"];
            OrignList.KeyClicksOption = ClientData["KeyClicksOption"];

            //for FC720W
            OrignList.DesktopIcon = ClientData["DesktopIcon"];
            OrignList.STPrograms = ClientData["STPrograms"];
        }

        /// <summary>
        /// Resets only the controls' text, check and enabled states. ClientData and OrignList are
        /// left alone. Each group pairs a checkbox state with the enabled state of the controls
        /// that depend on it, so the form opens consistent.
        /// </summary>
        public void setDefaultValue()
        {
            //display
            cpDisplayRes.Text = "1024x768";
            cpDisplayFreq.Text = "60MHz";
            // Auto-detect is on, so the manual resolution and frequency boxes are disabled.
            // DataSet writes the manual values only when auto-detect is off.
            cpDisplayResAuto.Checked = true;
            cpDisplayRes.Enabled = false;
            cpDisplayFreq.Enabled = false;
            cpDisplayVGADVI.Checked = true;
            cpDisplayDVI.Checked = false;
            cpDisplayVGA.Checked = false;
            cpDisplayScreenServerWaitTime.Value = 1;
            cpDisplayColor.Text = "High Color (24 bit)";
            // With the screen saver off, its wait time, secure lock and both password boxes are
            // disabled to match.
            cpDisplayEnableScreenSaver.Checked = false;
            cpDisplayScreenServerWaitTime.Enabled = false;
            chkScreenSaverSecure.Enabled = false;
            ScreenSaverPassword.Enabled = false;
            ScreenSaverPasswordConfirm.Enabled = false;
            //device
            cpDeviceReset.Checked = false;
            cpDeviceSupportUSBStoage.Checked = true;
            cpDeviceSupportUSBHID.Checked = true;
            cpDeviceSupportUSBPrinter.Checked = true;
            //keyboard
            cpKeyboardChangeKeyboard.Checked = true;
            cpKeyboardDelay.Enabled = true;
            cpKeyboardRate.Enabled = true;
            cpKeyboardChangeState.Checked = true;
            cpKeyboardEnableNumlock.Enabled = true;
            //mouse
            cpMouseChangeSpeed.Checked = false;
            cpMouseSpeed.Enabled = false;
            //regional
            cpRegionaldaylight.Visible = false;  //preserve for LX
            cpRegionalKeyboardLayout.Text = "English(UnitedStates)";
            cpRegionalTimeZone.Text = "(GMT) Greenwich Mean Time: Dublin,Edinburgh, Lisbon, London";
            //remote management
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
            //security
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
            //vnc
            cpVNCEnable.Checked = true;
            cpVNCPassword.Enabled = true;
            cpVNCConfirm.Enabled = true;
            //sound
            cpSoundApplications.Checked = false;
            cpSoundNotifications.Enabled = false;
            cpSoundKey.Checked = false;
            cpSoundKeyLoud.Enabled = false;
            cpSoundKeySoft.Enabled = false;
            //user interface
            cpUserInterfaceWBT.Checked = true;
        }


        /// <summary>
        /// Writes the form's current values straight into ClientData and returns that same
        /// instance, so the caller and this form share every change. Keys that a branch skips keep
        /// whatever value ClientData already had.
        /// </summary>
        public Dictionary<String, String> DataSet()
        {
            // The auto-detect flag is always written. The manual display fields below are written
            // only when it is off.
            ClientData["ResolutionAutodetect"] = turn(cpDisplayResAuto.Checked);

            if (!cpDisplayResAuto.Checked)
            {
                // The resolution is written only when the box text differs from the snapshot in
                // OrignList. If the user did not change it, ClientData's existing value stays,
                // even if it differs from OrignList.
                if (cpDisplayRes.Text != OrignList.Resolution)
                {
                    ClientData["Resolution"] = cpDisplayRes.Text;
                }
                if (cpDisplayFreq.Text != OrignList.DispFrequency)
                {
                    ClientData["DispFrequency"] = cpDisplayFreq.Text;
                }
                // Colors has two columns, display text and stored value, so Length / 2 is the row
                // count. For example, 4 rows hold 8 strings and the loop runs i = 0..3. When no
                // row matches, ColorDepth is left unchanged. When several rows match, the last one
                // wins.
                for (int i = 0; i < (Colors.Length / 2); i++)
                {
                    if (cpDisplayColor.Text == Colors[i, 0])
                    {
                        ClientData["ColorDepth"] = Colors[i, 1];
                    }
                }
            }

            // Exactly one of the three display radios maps to DVIOption. VGA_DVI gives "0", VGA
            // gives "1", and anything else falls to "2".
            if (cpDisplayVGADVI.Checked)//preserve VGA_DVI
            {
                ClientData["DVIOption"] = "0";
            }
            else if (cpDisplayVGA.Checked) //VGA
            {
                ClientData["DVIOption"] = "1";
            }
            else    //DVI
            {
                ClientData["DVIOption"] = "2";
            }

            ClientData["ScreenSaverEnable"] = turn(cpDisplayEnableScreenSaver.Checked);
            // The timeout, lock flag and unlock password are written only while the screen saver
            // is enabled. Disabling it leaves the old values in ClientData.
            if (cpDisplayEnableScreenSaver.Checked)
            {
                ClientData["ScreenSaverTimeout"] = cpDisplayScreenServerWaitTime.Value.ToString();
                ClientData["LockScreen"] = turn(chkScreenSaverSecure.Checked);
                ClientData["UnlockPassword"] = ScreenSaverPassword.Text;
            }

            // Resetting stores flag "1" with an empty terminal name. Otherwise the name is taken
            // from the text box with flag "0".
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
            ClientData["SupportUSBStorage"] = turn(cpDeviceSupportUSBStoage.Checked);
            ClientData["SupportUSBHID"] = turn(cpDeviceSupportUSBHID.Checked);
            ClientData["SupportUSBPrinter"] = turn(cpDeviceSupportUSBPrinter.Checked);

            ClientData["InitKBRepeat"] = turn(cpKeyboardChangeKeyboard.Checked);
            // Rate and delay are written even when the change-keyboard box is unchecked. DataSet1
            // writes them only when it is checked.
            ClientData["RepeatRate"] = cpKeyboardRate.Value.ToString();
            ClientData["RepeatDelay"] = cpKeyboardDelay.Value.ToString();
            ClientData["BootInitNumlock"] = turn(cpKeyboardChangeState.Checked);
            ClientData["BootNumlockOn"] = turn(cpKeyboardEnableNumlock.Checked);

            // Hand stores turn's value for the left-button radio. The pointer speed is written
            // regardless of the change-speed checkbox.
            ClientData["Hand"] = turn(cpMouseLeft.Checked);
            ClientData["ChangePointerSpeed"] = turn(cpMouseChangeSpeed.Checked);
            ClientData["Speed"] = cpMouseSpeed.Value.ToString();

            // With DHCP on, IP, mask and gateway are cleared to empty strings rather than left as
            // they were. The DNS and WINS blocks below do the same for their server fields.
            if (cpNetworkDHCP.Checked)
            {
                ClientData["DHCP"] = "1";
                ClientData["IP"] = "";
                ClientData["MASK"] = "";
                ClientData["GW"] = "";
            }
            else
            {
                ClientData["DHCP"] = "0";
                ClientData["IP"] = cpNetworkIP.Text;
                ClientData["MASK"] = cpNetworkMask.Text;
                ClientData["GW"] = cpNetworkGateway.Text;
            }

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

            // Only CE and LINUX modes write a time zone here. In any other mode, neither time zone
            // key is touched.
            if (CtrlMode == ControlPanelMode.CE)
            {
                // The timezone table has three columns, so Length / 3 gives the row count. Column
                // 0 is matched against the combo text, and column 1 is stored as TimeZoneCE.
                for (int i = 0; i < (timezone.Length / 3); i++)
                {
                    if (cpRegionalTimeZone.Text == timezone[i, 0])
                    {
                        ClientData["TimeZoneCE"] = timezone[i, 1];
                    }
                }
            }
            else if (CtrlMode == ControlPanelMode.LINUX)
            {
                // Linux stores the combo text itself with no table lookup.
                ClientData["TimeZoneLX"] = cpRegionalTimeZone.Text;
            }

            // KeyboardLayout is a two-column table of display text and ID. An unmatched layout
            // leaves KBLayoutID unchanged.
            for (int i = 0; i < (KeyboardLayout.Length / 2); i++)
            {
                if (cpRegionalKeyboardLayout.Text == KeyboardLayout[i, 0])
                {
                    ClientData["KBLayoutID"] = KeyboardLayout[i, 1];
                }
            }


            // When polling is off, only the flag is written. The interval, method, server address
            // and ports keep their earlier values.
            if (cpRMPollingServer.Checked)
            {
                ClientData["EnablePollAMSServer"] = "1";
                ClientData["IntervalPollAMSServer"] = cpRMInterval.Value.ToString();
                // If neither radio is checked, GetAMSServerIPMethod is not written. The server IP
                // and both ports are written only for the specify-IP choice.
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
                ClientData["EnablePollAMSServer"] = "0";
            }
            if (cpRMAlwaysTCP.Checked)
            {
                ClientData["AMSAgentMode"] = "1";
            }
            else
            {
                ClientData["AMSAgentMode"] = "0";
            }
            // The AMS password is stored only when required. Turning the requirement off writes
            // "0" and leaves the old password in ClientData.
            if (cpRMNeedPassword.Checked)
            {
                ClientData["EnableAMSAuthorizePassword"] = "1";
                ClientData["AMSAuthorizePassword"] = cpRMPassword.Text;
            }
            else
            {
                ClientData["EnableAMSAuthorizePassword"] = "0";
            }
            ClientData["HideConfigureTab"] = turn(cpSecurityLXHideTab.Checked);
            ClientData["EnablePropertyPassword"] = turn(cpSecurityLXChangePassword.Checked);
            if (cpSecurityLXChangePassword.Checked)
            {
                ClientData["PropertyPassword"] = cpSecurityLXPassword.Text;
            }
            // The admin password is written only when the reset box is checked. The ResetAdminPW
            // flag itself is always written.
            ClientData["ResetAdminPW"] = turn(cpSecurityResetEWF.Checked);
            if (cpSecurityResetEWF.Checked)
            {
                ClientData["AdminPassword"] = cpSecurityEWFPassword.Text;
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
            // SoundEvents is a bit sum: events add 4, applications add 2 and notifications add 1.
            // For example, events plus notifications gives 4 + 1 = 5, stored as "5". None checked
            // stores "0".
            int SoundEvents = 0;
            if (cpSoundEvents.Checked)
            {
                SoundEvents = SoundEvents + 4;
            }
            if (cpSoundApplications.Checked)
            {
                SoundEvents = SoundEvents + 2;
            }
            if (cpSoundNotifications.Checked)
            {
                SoundEvents = SoundEvents + 1;
            }
            ClientData["SoundEvents"] = SoundEvents.ToString();
            ClientData["EnableKeyClicks"] = turn(cpSoundKey.Checked);
            if (cpSoundKey.Checked)
            {
                // The loud radio gives turn(true) and soft gives turn(false). The option is
                // written only while key clicks are enabled.
                ClientData["KeyClicksOption"] = turn(cpSoundKeyLoud.Checked);
            }

            if (cpUserInterfaceWBT.Checked)
            {
                ClientData["ShellMode"] = "WBT";
            }
            else
            {
                ClientData["ShellMode"] = "Desktop";
            }
            if (cpCitrixConnectAuto.Checked)
            {
                ClientData["DesktopApplianceMode"] = "1";
            }
            else
            {
                ClientData["DesktopApplianceMode"] = "0";
            }

            // The returned dictionary is ClientData itself, not a copy.
            return ClientData;
        }

        /// <summary>
        /// Builds a comparison set without changing ClientData. It starts from a copy, overlays the
        /// control values and returns the copy. Unlike DataSet, it leaves DHCP-replaced addresses,
        /// rate and delay as copied, and it adds the XP time zone and the domain login choice.
        /// </summary>
        public Dictionary<String, String> DataSet1()
        {
            // A new dictionary is made on every call, so writes below never reach ClientData. A
            // reference to an earlier CompareData still points at the older set.
            CompareData = new Dictionary<String, String>(ClientData);
            CompareData["ResolutionAutodetect"] = turn(cpDisplayResAuto.Checked);

            if (!cpDisplayResAuto.Checked)
            {
                if (cpDisplayRes.Text != OrignList.Resolution)
                {
                    CompareData["Resolution"] = cpDisplayRes.Text;
                }
                if (cpDisplayFreq.Text != OrignList.DispFrequency)
                {
                    CompareData["DispFrequency"] = cpDisplayFreq.Text;
                }

                for (int i = 0; i < (Colors.Length / 2); i++)
                {
                    if (cpDisplayColor.Text == Colors[i, 0])
                    {
                        CompareData["ColorDepth"] = Colors[i, 1];
                    }
                }
            }

            if (cpDisplayVGADVI.Checked)//preserve VGA_DVI
            {
                CompareData["DVIOption"] = "0";
            }
            else if (cpDisplayVGA.Checked) //VGA
            {
                CompareData["DVIOption"] = "1";
            }
            else    //DVI
            {
                CompareData["DVIOption"] = "2";
            }


            CompareData["ScreenSaverEnable"] = turn(cpDisplayEnableScreenSaver.Checked);
            if (cpDisplayEnableScreenSaver.Checked)
            {
                CompareData["ScreenSaverTimeout"] = cpDisplayScreenServerWaitTime.Value.ToString();
                CompareData["LockScreen"] = turn(chkScreenSaverSecure.Checked);
                CompareData["UnlockPassword"] = ScreenSaverPassword.Text;
            }

            if (cpDeviceReset.Checked)
            {
                CompareData["ResetTerminalName"] = "1";
                CompareData["Terminal Name"] = "";
            }
            else
            {
                CompareData["ResetTerminalName"] = "0";
                CompareData["Terminal Name"] = cpDeviceName.Text;
            }
            CompareData["Group Name"] = cpDeviceGroup.Text;
            CompareData["DeviceDesc"] = cpDeviceDescription.Text;
            CompareData["SupportUSBStorage"] = turn(cpDeviceSupportUSBStoage.Checked);
            CompareData["SupportUSBHID"] = turn(cpDeviceSupportUSBHID.Checked);
            CompareData["SupportUSBPrinter"] = turn(cpDeviceSupportUSBPrinter.Checked);

            CompareData["InitKBRepeat"] = turn(cpKeyboardChangeKeyboard.Checked);
            // Rate and delay are overwritten only when the change-keyboard box is checked.
            // Otherwise the values copied from ClientData remain, which differs from DataSet.
            if (cpKeyboardChangeKeyboard.Checked)
            {
                CompareData["RepeatRate"] = cpKeyboardRate.Value.ToString();
                CompareData["RepeatDelay"] = cpKeyboardDelay.Value.ToString();
            }
            CompareData["BootInitNumlock"] = turn(cpKeyboardChangeState.Checked);
            CompareData["BootNumlockOn"] = turn(cpKeyboardEnableNumlock.Checked);

            CompareData["Hand"] = turn(cpMouseLeft.Checked);
            // Only Speed is written, and only when changing speed is allowed. No
            // ChangePointerSpeed key is set here, unlike DataSet.
            if (cpMouseChangeSpeed.Checked)
            {
                CompareData["Speed"] = cpMouseSpeed.Value.ToString();
            }

            // With DHCP on, only the flag is set. IP, mask and gateway keep the values copied from
            // ClientData instead of being blanked as DataSet does. DNS and WINS below follow the
            // same pattern.
            if (cpNetworkDHCP.Checked)
            {
                CompareData["DHCP"] = "1";
            }
            else
            {
                CompareData["DHCP"] = "0";
                CompareData["IP"] = cpNetworkIP.Text;
                CompareData["MASK"] = cpNetworkMask.Text;
                CompareData["GW"] = cpNetworkGateway.Text;
            }

            if (cpDNSGetDNS.Checked)
            {
                CompareData["DNSDHCP"] = "1";
            }
            else
            {
                CompareData["DNSDHCP"] = "0";
                CompareData["DNS1"] = cpDNSprimaryDNS.Text;
                CompareData["DNS2"] = cpDNSSecondaryDNS.Text;
            }
            if (cpDNSGetWins.Checked)
            {
                CompareData["WINSDHCP"] = "1";
            }
            else
            {
                CompareData["WINSDHCP"] = "0";
                CompareData["WINS1"] = cpDNSPrimaryWins.Text;
                CompareData["WINS2"] = cpDNSSecondaryWins.Text;
            }

            // An empty time zone combo skips every mode, so no time zone key is overwritten.
            if (!String.IsNullOrEmpty(cpRegionalTimeZone.Text))
            {
                if (CtrlMode == ControlPanelMode.CE)
                {

                    for (int i = 0; i < (timezone.Length / 3); i++)
                    {
                        if (cpRegionalTimeZone.Text == timezone[i, 0])
                        {
                            CompareData["TimeZoneCE"] = timezone[i, 1];
                        }
                    }
                }
                else if (CtrlMode == ControlPanelMode.LINUX)
                {
                    CompareData["TimeZoneLX"] = cpRegionalTimeZone.Text;
                }
                else if (CtrlMode == ControlPanelMode.XP)
                {
                    // XP mode looks up wes_timezone, a two-column table, and stores the match as
                    // TimeZoneWES. DataSet has no XP branch.
                    for (int i = 0; i < (wes_timezone.Length / 2); i++)
                    {
                        if (cpRegionalTimeZone.Text == wes_timezone[i, 0])
                        {
                            CompareData["TimeZoneWES"] = wes_timezone[i, 1];
                        }
                    }
                }
            }

            for (int i = 0; i < (KeyboardLayout.Length / 2); i++)
            {
                if (cpRegionalKeyboardLayout.Text == KeyboardLayout[i, 0])
                {
                    CompareData["KBLayoutID"] = KeyboardLayout[i, 1];
                }
            }

            if (cpRMPollingServer.Checked)
            {
                CompareData["EnablePollAMSServer"] = "1";
                CompareData["IntervalPollAMSServer"] = cpRMInterval.Value.ToString();
                if (cpRMObtainDHCP.Checked)
                {
                    CompareData["GetAMSServerIPMethod"] = "0";
                }
                if (cpRMSpecifyIP.Checked)
                {
                    CompareData["GetAMSServerIPMethod"] = "1";
                    CompareData["AMSServerIP"] = cpRMIP.Text;
                    CompareData["AMSServerTCP"] = cpRMTCPPort.Text;
                    CompareData["AMSServerUDP"] = cpRMUDPPort.Text;
                }
            }
            else
            {
                CompareData["EnablePollAMSServer"] = "0";
            }
            if (cpRMAlwaysTCP.Checked)
            {
                CompareData["AMSAgentMode"] = "1";
            }
            else
            {
                CompareData["AMSAgentMode"] = "0";
            }
            if (cpRMNeedPassword.Checked)
            {
                CompareData["EnableAMSAuthorizePassword"] = "1";
                CompareData["AMSAuthorizePassword"] = cpRMPassword.Text;
            }
            else
            {
                CompareData["EnableAMSAuthorizePassword"] = "0";
            }
            CompareData["HideConfigureTab"] = turn(cpSecurityLXHideTab.Checked);
            CompareData["EnablePropertyPassword"] = turn(cpSecurityLXChangePassword.Checked);
            if (cpSecurityLXChangePassword.Checked)
            {
                CompareData["PropertyPassword"] = cpSecurityLXPassword.Text;
            }
            CompareData["ResetAdminPW"] = turn(cpSecurityResetEWF.Checked);
            if (cpSecurityResetEWF.Checked)
            {
                CompareData["AdminPassword"] = cpSecurityEWFPassword.Text;
            }

            if (cpVNCEnable.Checked)
            {
                CompareData["EnableVNC"] = "1";
                CompareData["VNCPassword"] = cpVNCPassword.Text;
            }
            else
            {
                CompareData["EnableVNC"] = "0";
            }

            CompareData["Volume"] = cpSoundMaster.Value.ToString();
            CompareData["VolumeMIC"] = cpSoundMIC.Value.ToString();
            int SoundEvents = 0;
            if (cpSoundEvents.Checked)
            {
                SoundEvents = SoundEvents + 4;
            }
            if (cpSoundApplications.Checked)
            {
                SoundEvents = SoundEvents + 2;
            }
            if (cpSoundNotifications.Checked)
            {
                SoundEvents = SoundEvents + 1;
            }
            CompareData["SoundEvents"] = SoundEvents.ToString();
            CompareData["EnableKeyClicks"] = turn(cpSoundKey.Checked);
            if (cpSoundKey.Checked)
            {
                CompareData["KeyClicksOption"] = turn(cpSoundKeyLoud.Checked);
            }

            if (cpUserInterfaceWBT.Checked)
            {
                CompareData["ShellMode"] = "WBT";
            }
            else
            {
                CompareData["ShellMode"] = "Desktop";
            }
            if (cpCitrixConnectAuto.Checked)
            {
                CompareData["DesktopApplianceMode"] = "1";
            }
            else
            {
                CompareData["DesktopApplianceMode"] = "0";
            }

            // The domain login keys are written only when the snapshot's ADSSOEnable is "1".
            if (OrignList.ADSSOEnable != null && OrignList.ADSSOEnable == "1")
            {
                // Index 0 sets the login screen only, index 1 sets user auto login only, and index
                // 2 sets both. Any other index, such as -1 with no selection, leaves both keys as
                // copied from ClientData.
                switch (cpDomainLoginScreen.SelectedIndex)
                {
                    case 0:
                        CompareData["ADSSOLoginScreen"] = "1";
                        CompareData["ADSSOAllowUserAutoLogin"] = "0";
                        break;
                    case 1:
                        CompareData["ADSSOLoginScreen"] = "0";
                        CompareData["ADSSOAllowUserAutoLogin"] = "1";
                        break;
                    case 2:
                        CompareData["ADSSOLoginScreen"] = "1";
                        CompareData["ADSSOAllowUserAutoLogin"] = "1";
                        break;
                }
            }
            // The returned dictionary is also kept in the CompareData field until the next call
            // replaces it.
            return CompareData;
        }
    }
}
