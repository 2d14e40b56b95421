/*
 * Loads the settings held in OrignList into the form's controls, with one entry method per client
 * kind: Linux, CE, WES, guest and the PowerShell-capable WES. Each method first enables, disables,
 * hides or re-ranges controls for that kind. It then copies OrignList's string fields into Text,
 * Checked and Value, using turn(...) for flags, int.Parse for numbers and the lookup tables
 * Colors, timezone and wes_timezone for display names. setDataForWES hands off to setDataForNewWES
 * and returns when blSupportWESPoerShell() is true. Range changes come before any Value
 * assignment, since WinForms range controls throw when Value falls outside Minimum and Maximum.
 */
using System;
using System.Windows.Forms;

namespace ADMConsole
{
    public partial class ClientControlPanel : Form
    {
        /// <summary>
        /// Fills the form for a Linux client. Capability checks first decide which controls stay
        /// usable, then every section is loaded; controls that end up disabled or hidden still
        /// receive their values.
        /// </summary>
        public void setDataForLinux()
        {
            // Removes the item at index 1 of listView1 when networking is unsupported. The items
            // after it shift down by one, so a second call on the same form would remove a
            // different item.
            if (!blSupportNetwork())
            {
                listView1.Items.RemoveAt(1);
            }

            // When blSupportThinWiz() is true the hide-tab checkbox is hidden, though its Checked
            // state is still loaded further down.
            if (blSupportThinWiz())
            {
                cpSecurityLXHideTab.Visible = false;
            }

            // Without display support the resolution, frequency, autodetect, output and colour
            // controls are disabled, but they are still filled below so the stored values stay
            // visible.
            if (!blSupportDisplay())
            {
                cpDisplayRes.Enabled = false;
                cpDisplayFreq.Enabled = false;
                cpDisplayResAuto.Enabled = false;
                cpDisplayVGADVI.Enabled = false;
                cpDisplayVGA.Enabled = false;
                cpDisplayDVI.Enabled = false;

                cpDisplayColor.Enabled = false;
            }

            // These groups stay disabled on Linux whatever the capability checks return.
            gupWESAdminPassword.Enabled = false;
            gupSoundOptionCE.Enabled = false;


            cpDNSGetWins.Enabled = false;
            DnsWinsGroup.Enabled = false;

            // The USB HID and printer boxes are hidden, yet their Checked state is still set from
            // OrignList further down. The storage box is explicitly re-enabled.
            cpDeviceSupportUSBHID.Visible = false;
            cpDeviceSupportUSBPrinter.Visible = false;
            cpDeviceSupportUSBStoage.Enabled = true;

            chkScreenSaverSecure.Visible = true;
            labelScreenSaverPassword.Visible = true;
            labelScreenSaverPasswordConfirm.Visible = true;
            ScreenSaverPassword.Visible = true;
            ScreenSaverPasswordConfirm.Visible = true;

            // Both empty text and "0" mean no stored resolution and leave the current text in
            // place.
            if (OrignList.Resolution != "" && OrignList.Resolution != "0")
            {
                cpDisplayRes.Text = OrignList.Resolution;
            }

            // The loop body ignores MHz and iCount. The frequency text therefore ends as "60"
            // whenever MHz has at least one entry, and stays untouched when MHz is empty.
            for (int iCount = 0; iCount < MHz.Length; iCount++)
            {
                cpDisplayFreq.Text = "60";
            }

            cpDisplayResAuto.Checked = turn(OrignList.ResolutionAutodetect);

            // On hardware strings containing B7Q or B7D the three output radios are relabelled.
            // The checks below still pick them by DVIOption 0, 1 and 2 in the same order.
            if (strHareware.Contains("B7Q") || strHareware.Contains("B7D"))
            {
                cpDisplayVGADVI.Text = "DVI+HDMI";
                cpDisplayVGA.Text = "DVI";
                cpDisplayDVI.Text = "HDMI";
            }

            // DVIOption "0", "1" and "2" check the combined, first and second output radios. Any
            // other value, null included, sets all three to unchecked.
            cpDisplayVGADVI.Checked = OrignList.DVIOption == "0" ? true : false;
            cpDisplayVGA.Checked = OrignList.DVIOption == "1" ? true : false;
            cpDisplayDVI.Checked = OrignList.DVIOption == "2" ? true : false;

            // Colors is a two-column table (display text, stored value), so Length / 2 is its row
            // count; with 4 rows Length is 8 and the loop runs 4 times. There is no break, so when
            // several rows share a value the last one wins, and no match leaves the text
            // unchanged.
            for (int iCount = 0; iCount < Colors.Length / 2; iCount++)
            {
                if (OrignList.ColorDepth == Colors[iCount, 1])
                {
                    cpDisplayColor.Text = Colors[iCount, 0];
                }
            }

            // Timeouts of "" or "0" keep the control's current value. Other text goes to
            // int.Parse, which throws on non-numeric input, and then to Value, which must lie
            // within the control's range.
            if (OrignList.ScreenSaverTimeout != "" && OrignList.ScreenSaverTimeout != "0")
            {
                cpDisplayScreenServerWaitTime.Value = int.Parse(OrignList.ScreenSaverTimeout);
            }

            // The assignment inside the condition sets the enable box and then tests it. Lock and
            // password settings are therefore read only when the screen saver is enabled and
            // LockScreen is not null.
            if ((cpDisplayEnableScreenSaver.Checked = turn(OrignList.ScreenSaverEnable)) && OrignList.LockScreen != null)
            {
                // This also assigns and then tests: the lock box takes turn(LockScreen), and the
                // unlock password fills both fields only when that is true, so the confirm field
                // always matches.
                if (chkScreenSaverSecure.Checked = turn(OrignList.LockScreen))
                {
                    ScreenSaverPassword.Text = OrignList.UnlockPassword;
                    ScreenSaverPasswordConfirm.Text = OrignList.UnlockPassword;
                }
            }

            // The reset box always starts unchecked here, unlike the guest path, which loads it
            // from ResetTerminalName.
            cpDeviceReset.Checked = false;
            // A name or group of "0", or empty text, is treated as unset and leaves the current
            // text.
            if (OrignList.TerminalName != "0" && OrignList.TerminalName != "")
            {
                cpDeviceName.Text = OrignList.TerminalName;
            }

            if (OrignList.GroupName != "0" && OrignList.GroupName != "")
            {
                cpDeviceGroup.Text = OrignList.GroupName;
            }


            cpDeviceSupportUSBStoage.Checked = turn(OrignList.SupportUSBStorage);

            cpDeviceSupportUSBHID.Checked = turn(OrignList.SupportUSBHID);

            cpDeviceSupportUSBPrinter.Checked = turn(OrignList.SupportUSBPrinter);

            cpKeyboardChangeKeyboard.Checked = turn(OrignList.InitKBRepeat);

            // Only empty text is skipped for rate and delay. Any other value is parsed and
            // assigned against the control's existing range, which this path does not change.
            if (OrignList.RepeatRate != "")
            {
                cpKeyboardRate.Value = int.Parse(OrignList.RepeatRate);
            }

            if (OrignList.RepeatDelay != "")
            {
                cpKeyboardDelay.Value = int.Parse(OrignList.RepeatDelay);
            }

            // On Linux both numlock boxes are set from BootNumlockOn.
            cpKeyboardChangeState.Checked = turn(OrignList.BootNumlockOn);

            cpKeyboardEnableNumlock.Checked = turn(OrignList.BootNumlockOn);

            // Hand "0" checks the right-hand radio and "1" the left-hand one. Any other value
            // leaves the radios as they were.
            if (OrignList.Hand == "0" )
            {
                cpMouseRight.Checked = true;
            }

            if (OrignList.Hand == "1" )
            {
                 cpMouseLeft.Checked = true;
            }

            // Here "0" and an empty string are treated as unset.
            if (OrignList.Speed != "0" && OrignList.Speed != "")
            {
                 cpMouseSpeed.Value = int.Parse(OrignList.Speed);
            }

            // Addresses are copied as is, empty text included, so a DHCP client shows whatever is
            // stored.
            cpNetworkDHCP.Checked = turn(OrignList.DHCP);

            cpNetworkIP.Text = OrignList.IP;
            cpNetworkMask.Text = OrignList.MASK;
            cpNetworkGateway.Text = OrignList.GW;

            cpDNSGetDNS.Checked = turn(OrignList.DNSDHCP);

            cpDNSprimaryDNS.Text = OrignList.DNS1;

            cpDNSSecondaryDNS.Text = OrignList.DNS2;

            // The stored layout ID and time zone are turned into display text by
            // checkKeyboardLayout and checkTimezone.
            cpRegionalKeyboardLayout.Text = checkKeyboardLayout(OrignList.KBLayoutID);

            cpRegionaldaylight.Checked = turn(OrignList.Daylight);

            cpRegionalTimeZone.Text = checkTimezone(OrignList.TimeZone);

            cpRMPollingServer.Checked = turn( OrignList.EnablePollAMSServer);

            if (OrignList.IntervalPollAMSServer != "")
            {
                cpRMInterval.Value =  int.Parse(OrignList.IntervalPollAMSServer);
            }

            // The two radio buttons take opposite values of the same flag, so exactly one of them
            // ends up checked.
            cpRMObtainDHCP.Checked = !turn(OrignList.GetAMSServerIPMethod);

            cpRMSpecifyIP.Checked = turn(OrignList.GetAMSServerIPMethod);

            cpRMIP.Text = OrignList.AMSServerIP;
            cpRMTCPPort.Text = OrignList.AMSServerTCP;
            cpRMUDPPort.Text = OrignList.AMSServerUDP;

            cpRMAlwaysTCP.Checked = turn(OrignList.AMSAgentMode);

            cpRMNeedPassword.Checked = turn(OrignList.EnableAMSAuthorizePassword);

            // An empty password leaves both password boxes as they were. A non-empty one fills the
            // box and its confirm copy so that they agree.
            if (OrignList.AMSAuthorizePassword != "")
            {
                cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }

            cpSecurityLXHideTab.Checked =  turn(OrignList.HideConfigureTab);

            // The property password is loaded only when the flag is exactly "1", and Checked then
            // comes from turn on that same "1". For any other value the box and both fields keep
            // their previous state.
            if (OrignList.EnablePropertyPassword == "1" )
            {
                cpSecurityLXChangePassword.Checked = turn(OrignList.EnablePropertyPassword);
                cpSecurityLXPassword.Text = OrignList.PropertyPassword;
                cpSecurityLXConfirm.Text = OrignList.PropertyPassword;
            }

            cpVNCEnable.Checked = turn(OrignList.EnableVNC);

            // The VNC password is tested for null and empty before being copied into both boxes.
            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                cpVNCPassword.Text = OrignList.VNCPassword;
                cpVNCConfirm.Text = OrignList.VNCPassword;
            }

            if (OrignList.Volume != "")
            {
                cpSoundMaster.Value =  int.Parse(OrignList.Volume);
            }

            if (OrignList.VolumeMIC !="")
            {
                cpSoundMIC.Value =  int.Parse(OrignList.VolumeMIC);
            }

            // ShellMode is upper-cased before comparing, so "wbt" or "Desktop" also match. Null or
            // any other value selects neither radio.
            if (OrignList.ShellMode != null)
            {
                if (OrignList.ShellMode.ToUpper() == "WBT")
                {
                    cpUserInterfaceWBT.Checked = true;
                }
                else if (OrignList.ShellMode.ToUpper() == "DESKTOP")
                {
                    cpUserInterfaceDestop.Checked = true;
                }
            }

            // On Linux any non-null Citrix value other than "1" selects do-nothing. A null value
            // leaves both radios as they were.
            if (OrignList.Citrix != null)
            {
                if (OrignList.Citrix == "1")
                {
                    cpCitrixConnectAuto.Checked = true;
                }
                else
                {
                    cpCitrixDoNothing.Checked = true;
                }
            }

            // The whole domain block runs only when ADSSOEnable is not null.
            if (OrignList.ADSSOEnable != null)
            {
                // With single sign-on on, the enable box is checked and locked, and only the login
                // screen, account, password and timeout stay editable. Domain name, IP, method,
                // the reverse radios and join are locked.
                if (OrignList.ADSSOEnable == "1")
                {
                    cpDomainEnable.Enabled = false;
                    cpDomainEnable.Checked = true;
                    cpDomainMethod.Enabled = false;
                    cpDomainLoginScreen.Enabled = true;
                    cpADDomainAccount1.Enabled = true;
                    cpADDomainIP1.Enabled = false;
                    cpADDomainName1.Enabled = false;
                    cpADDomainPassword1.Enabled = true;
                    cpADTimeOut1.Enabled = true;
                    radioReverseFromDomain1.Enabled = false;
                    radioReverseFromIP1.Enabled = false;
                    btnDomainJoin1.Enabled = false;
                }
                else
                {
                    // Otherwise the enable box is editable and unchecked, and every detail control
                    // is disabled. The remove button is touched only in this branch.
                    cpDomainEnable.Enabled = true;
                    cpDomainEnable.Checked = false;
                    cpDomainMethod.Enabled = false;
                    cpDomainLoginScreen.Enabled = false;
                    cpADDomainAccount1.Enabled = false;
                    cpADDomainIP1.Enabled = false;
                    cpADDomainName1.Enabled = false;
                    cpADDomainPassword1.Enabled = false;
                    cpADTimeOut1.Enabled = false;
                    radioReverseFromDomain1.Enabled = false;
                    radioReverseFromIP1.Enabled = false;
                    btnDomainRemove1.Enabled = false;
                    btnDomainJoin1.Enabled = false;
                }

                

                // Method "0" selects ADMethod[0]. "1", any other text and null all reach
                // ADMethod[1], since a switch on a null string goes to default.
                switch (OrignList.ADSSOMethod)
                {
                    case "1":
                        cpDomainMethod.Text = ADMethod[1];
                        break;
                    case "0":
                        cpDomainMethod.Text = ADMethod[0];
                        break;
                    default:
                        cpDomainMethod.Text = ADMethod[1];
                        break;
                }

                // ADSSOReverse "1" checks reverse-from-IP. Any other value, null included, checks
                // reverse-from-domain.
                if (OrignList.ADSSOReverse == "1")
                {
                    radioReverseFromIP1.Checked = true;
                }
                else
                {
                    radioReverseFromDomain1.Checked = true;
                }

                // A null or "1" ADSSOLoginScreen gives ADLoginScreen[2] when auto-login is "1" and
                // [0] otherwise. Any other value gives [1] regardless of auto-login; for example,
                // LoginScreen "0" with auto-login "1" yields ADLoginScreen[1].
                if (OrignList.ADSSOLoginScreen == null)
                {
                    if (OrignList.ADSSOAllowUserAutoLogin == "1")
                    {
                        cpDomainLoginScreen.Text = ADLoginScreen[2];
                    }
                    else
                    {
                        cpDomainLoginScreen.Text = ADLoginScreen[0];
                    }
                }
                else
                {
                    if (OrignList.ADSSOLoginScreen == "1")
                    {
                        if (OrignList.ADSSOAllowUserAutoLogin == "1")
                        {
                            cpDomainLoginScreen.Text =ADLoginScreen[2];
                        }
                        else
                        {
                            cpDomainLoginScreen.Text =ADLoginScreen[0];
                        }
                    }
                    else
                    {
                        cpDomainLoginScreen.Text = ADLoginScreen[1];
                    }
                }

                // Domain name and IP are copied as is, even though both boxes were disabled above.
                cpADDomainName1.Text = OrignList.ADSSODomainName;
                cpADDomainIP1.Text = OrignList.ADSSODomainIP;
            }
        }

        /// <summary>
        /// Fills the form for a CE client. It first narrows the keyboard and mouse ranges, hides
        /// output selection and shows the device description, then loads values, replacing an
        /// out-of-range keyboard rate or delay with the range midpoint.
        /// </summary>
        public void setDataForCE()
        {
            // These ranges must be set before the Value assignments below; a stored value outside
            // them would otherwise throw.
            cpMouseSpeed.Maximum = 200 ;
            cpKeyboardDelay.Minimum = 250 ;
            cpKeyboardDelay.Maximum = 1000;
            cpKeyboardRate.Minimum = 1 ;
            cpKeyboardRate.Maximum = 30 ;

            // The output radios are hidden, yet they still receive Checked from DVIOption below.
            cpDisplayVGA.Visible = false;
            cpDisplayDVI.Visible = false;
            cpDisplayVGADVI.Visible = false;
            cpDisplayALTCTRLL.Visible = false;

            cpDeviceDescriptionLabel.Visible = true;
            cpDeviceDescription.Visible = true;

            gupWESAdminPassword.Enabled = false;

            gupCitrix.Enabled = false;

            gupADSettings.Enabled = false;

            if (OrignList.Resolution != "" && OrignList.Resolution != "0")
            {
                cpDisplayRes.Text = OrignList.Resolution;
            }

            cpDisplayResAuto.Checked = turn(OrignList.ResolutionAutodetect);

            cpDisplayVGADVI.Checked = OrignList.DVIOption == "0" ? true : false;

            cpDisplayVGA.Checked = OrignList.DVIOption == "1" ? true : false;

            cpDisplayDVI.Checked = OrignList.DVIOption == "2" ? true : false;

            // On CE the frequency comes straight from DispFrequency, instead of the fixed "60"
            // used on the other paths.
            cpDisplayFreq.Text = OrignList.DispFrequency;

            for (int iCount = 0; iCount < Colors.Length / 2; iCount++)
            {
                if (OrignList.ColorDepth == Colors[iCount, 1])
                {
                    cpDisplayColor.Text = Colors[iCount, 0];
                }
            }

            if (OrignList.ScreenSaverTimeout != "" && OrignList.ScreenSaverTimeout != "0")
            {
                cpDisplayScreenServerWaitTime.Value = int.Parse(OrignList.ScreenSaverTimeout);
            }

            cpDisplayEnableScreenSaver.Checked = turn(OrignList.ScreenSaverEnable);

            cpDeviceReset.Checked = false;

            // Name, group and description are copied as is; unlike the Linux path, "0" and empty
            // text are not filtered out.
            cpDeviceName.Text = OrignList.TerminalName;

            cpDeviceGroup.Text = OrignList.GroupName;

            cpDeviceDescription.Text = OrignList.DeviceDesc;

            cpDeviceSupportUSBStoage.Checked = turn(OrignList.SupportUSBStorage);

            cpDeviceSupportUSBHID.Checked = turn(OrignList.SupportUSBHID);

            cpDeviceSupportUSBPrinter.Checked = turn(OrignList.SupportUSBPrinter);

            cpKeyboardChangeKeyboard.Checked = turn(OrignList.InitKBRepeat);

            // The && short-circuits, so empty text never reaches int.Parse. A parseable rate above
            // the Maximum of 30 falls to the else branch and becomes the midpoint of the range.
            if (OrignList.RepeatRate != "" && int.Parse(OrignList.RepeatRate) <= cpKeyboardRate.Maximum)
            {
                cpKeyboardRate.Value = int.Parse(OrignList.RepeatRate);
            }
            else
            {
                cpKeyboardRate.Value = (cpKeyboardRate.Minimum + cpKeyboardRate.Maximum) / 2;
            }

            // The midpoint fallback here is (250 + 1000) / 2 = 625, also for a delay below 250.
            if (OrignList.RepeatDelay != "" && int.Parse(OrignList.RepeatDelay) <= cpKeyboardDelay.Maximum
                && int.Parse(OrignList.RepeatDelay) >= cpKeyboardDelay.Minimum)
            {
                cpKeyboardDelay.Value = int.Parse(OrignList.RepeatDelay);
            }
            else
            {
                cpKeyboardDelay.Value = (cpKeyboardDelay.Minimum + cpKeyboardDelay.Maximum) / 2;
            }

            // Here the first numlock box uses BootInitNumlock and the second uses BootNumlockOn.
            cpKeyboardChangeState.Checked = turn(OrignList.BootInitNumlock);

            cpKeyboardEnableNumlock.Checked = turn(OrignList.BootNumlockOn);

            if (OrignList.Hand == "0")
            {
                cpMouseRight.Checked = true;
            }

            if (OrignList.Hand == "1")
            {
                cpMouseLeft.Checked = true;
            }

            // Mouse speeds of "0" and empty text are skipped. Other values must not exceed the
            // maximum of 200 set at the top.
            if (OrignList.Speed != "0" && OrignList.Speed != "")
            {
                cpMouseSpeed.Value = int.Parse(OrignList.Speed);
            }

            cpNetworkDHCP.Checked = turn(OrignList.DHCP);

            cpNetworkIP.Text = OrignList.IP;
            cpNetworkMask.Text = OrignList.MASK;
            cpNetworkGateway.Text = OrignList.GW;

            cpDNSGetDNS.Checked = turn(OrignList.DNSDHCP);

            cpDNSprimaryDNS.Text = OrignList.DNS1;

            cpDNSSecondaryDNS.Text = OrignList.DNS2;

            // CE also loads the WINS settings, which the Linux path leaves disabled.
            cpDNSGetWins.Checked = turn(OrignList.WINSDHCP);

            cpDNSPrimaryWins.Text = OrignList.WINS1;

            cpDNSSecondaryWins.Text = OrignList.WINS2;

            cpRegionalKeyboardLayout.Text = checkKeyboardLayout(OrignList.KBLayoutID);

            cpRegionaldaylight.Checked = turn(OrignList.Daylight);

            // timezone has three columns, so Length / 3 is its row count. Column 1 is compared
            // with the stored zone and column 0 becomes the text; with no break the last match
            // wins, and no match keeps the current text.
            for (int iCount = 0; iCount < timezone.Length / 3; iCount++)
            {
                if (OrignList.TimeZone == timezone[iCount, 1])
                {
                    cpRegionalTimeZone.Text = timezone[iCount, 0];
                }
            }

            cpRMPollingServer.Checked = turn(OrignList.EnablePollAMSServer);

            if (OrignList.IntervalPollAMSServer != "")
            {
                cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            }

            cpRMObtainDHCP.Checked = !turn(OrignList.GetAMSServerIPMethod);

            cpRMSpecifyIP.Checked = turn(OrignList.GetAMSServerIPMethod);

            cpRMIP.Text = OrignList.AMSServerIP;
            cpRMTCPPort.Text = OrignList.AMSServerTCP;
            cpRMUDPPort.Text = OrignList.AMSServerUDP;

            cpRMAlwaysTCP.Checked = turn(OrignList.AMSAgentMode);

            cpRMNeedPassword.Checked = turn(OrignList.EnableAMSAuthorizePassword);

            if (OrignList.AMSAuthorizePassword != "")
            {
                cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }

            cpSecurityLXHideTab.Checked = turn(OrignList.HideConfigureTab);

            if (OrignList.EnablePropertyPassword == "1")
            {
                cpSecurityLXChangePassword.Checked = turn(OrignList.EnablePropertyPassword);
                cpSecurityLXPassword.Text = OrignList.PropertyPassword;
                cpSecurityLXConfirm.Text = OrignList.PropertyPassword;
            }

            cpVNCEnable.Checked = turn(OrignList.EnableVNC);

            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                cpVNCPassword.Text = OrignList.VNCPassword;
                cpVNCConfirm.Text = OrignList.VNCPassword;
            }

            if (OrignList.Volume != "")
            {
                cpSoundMaster.Value = int.Parse(OrignList.Volume);
            }

            if (OrignList.VolumeMIC != "")
            {
                cpSoundMIC.Value = int.Parse(OrignList.VolumeMIC);
            }

            // The handled cases check boxes as if events were 4, applications 2 and notifications
            // 1: 7 checks all three, 6 = 4 + 2 checks events and applications, and 3 = 2 + 1
            // checks applications and notifications. Values such as "1", "5" or null fall to
            // default and clear all three. The other cases only set boxes to true and never clear
            // any.
            switch (OrignList.SoundEvents)
            {
                case "7":
                    cpSoundEvents.Checked = true;
                    cpSoundApplications.Checked = true;
                    cpSoundNotifications.Checked = true;
                    break;
                case "6":
                    cpSoundEvents.Checked = true;
                    cpSoundApplications.Checked = true;
                    break;
                case "4":
                    cpSoundEvents.Checked = true;
                    break;
                case "3":
                    cpSoundApplications.Checked = true;
                    cpSoundNotifications.Checked = true;
                    break;
                case "2":
                    cpSoundApplications.Checked = true;
                    break;
                default:
                    cpSoundEvents.Checked = false;
                    cpSoundApplications.Checked = false;
                    cpSoundNotifications.Checked = false;
                    break;
            }

            // The loud and soft radios take opposite values of KeyClicksOption, so one of them is
            // always selected.
            cpSoundKey.Checked = turn(OrignList.EnableKeyClicks);

            cpSoundKeyLoud.Checked = turn(OrignList.KeyClicksOption);

            cpSoundKeySoft.Checked = !turn(OrignList.KeyClicksOption);

            // ShellMode must be non-null here, since ToUpper is called on it without a check.
            if (OrignList.ShellMode.ToUpper() == "WBT")
            {
                cpUserInterfaceWBT.Checked = true;
            }
            else if (OrignList.ShellMode.ToUpper() == "DESKTOP")
            {
                cpUserInterfaceDestop.Checked = true;
            }

            // Only "1" and "0" pick a Citrix radio; any other value leaves both as they were.
            if (OrignList.Citrix == "1")
            {
                cpCitrixConnectAuto.Checked = true;
            }
            else if (OrignList.Citrix == "0")
            {
                cpCitrixDoNothing.Checked = true;
            }
        }

        /// <summary>
        /// Fills the form for a WES client. When blSupportWESPoerShell() is true it hands the whole
        /// job to setDataForNewWES and returns, so none of the code below runs in that case.
        /// </summary>
        public void setDataForWES()
        {

            if (blSupportWESPoerShell())
            {
                setDataForNewWES();
                return;
            }

            // Classic WES only loads device, network, remote management and VNC settings, so the
            // other panels and groups are disabled and not loaded.
            panelDisplay.Enabled = false;
            panelKeyboard.Enabled = false;
            panelMouse.Enabled = false;
            panelRegional.Enabled = false;
            gupSecurityAdminProp.Enabled = false;
            panelSound.Enabled = false;
            panelUserInterface.Enabled = false;
            gupCitrix.Enabled = false;
            gupADSettings.Enabled = false;

            if (OrignList.TerminalName != "0" && OrignList.TerminalName != "")
            {
                cpDeviceName.Text = OrignList.TerminalName;
            }

            if (OrignList.GroupName != "0" && OrignList.GroupName !="" )
            {
                cpDeviceGroup.Text = OrignList.GroupName;
            }

            // The USB flags are true only for exactly "1"; anything else, null included, clears
            // the box.
            if (OrignList.SupportUSBStorage == "1" )
            {
                cpDeviceSupportUSBStoage.Checked = true;
            }
            else
            {
                cpDeviceSupportUSBStoage.Checked = false;
            }

            if (OrignList.SupportUSBHID == "1" )
            {
                cpDeviceSupportUSBHID.Checked = true;
            }
            else
            {
                cpDeviceSupportUSBHID.Checked = false;
            }

            if (OrignList.SupportUSBPrinter == "1" )
            {
                cpDeviceSupportUSBPrinter.Checked = true;
            }
            else
            {
                cpDeviceSupportUSBPrinter.Checked = false;
            }

            // DHCP is only ever set to true here. A value other than "1" leaves the box as it was
            // rather than clearing it.
            if (OrignList.DHCP == "1" )
            {
                cpNetworkDHCP.Checked = true;
            }

            // Addresses overwrite the boxes only when non-empty, so empty stored values keep what
            // the form already shows.
            if (OrignList.IP != "")
            {
                cpNetworkIP.Text = OrignList.IP;
            }
            if (OrignList.MASK != "")
            {
                cpNetworkMask.Text = OrignList.MASK;
            }
            if (OrignList.GW != "")
            {
                cpNetworkGateway.Text = OrignList.GW;
            }

            if (OrignList.DNSDHCP == "1" )
            {
                cpDNSGetDNS.Checked = true;
            }

            if (OrignList.DNS1 != "")
            {
                cpDNSprimaryDNS.Text = OrignList.DNS1;
            }
            if (OrignList.DNS2 != "")
            {
                cpDNSSecondaryDNS.Text = OrignList.DNS2;
            }

            cpDNSGetWins.Checked = turn(OrignList.WINSDHCP);
            cpDNSPrimaryWins.Text = OrignList.WINS1;
            cpDNSSecondaryWins.Text = OrignList.WINS2;

            if (OrignList.EnablePollAMSServer =="1" )
            {
                cpRMPollingServer.Checked = true;
            }

            if (OrignList.IntervalPollAMSServer != "")
            {
                cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            }

            // Method "0" checks DHCP and "1" checks specify-IP; any other value leaves both radios
            // untouched.
            if (OrignList.GetAMSServerIPMethod =="0" )
            {
                cpRMObtainDHCP.Checked = true;
            }

            if (OrignList.GetAMSServerIPMethod == "1" )
            {
                cpRMSpecifyIP.Checked = true;
            }

            if (OrignList.AMSServerIP != "")
            {
                cpRMIP.Text = OrignList.AMSServerIP;
            }
            if (OrignList.AMSServerTCP != "")
            {
                cpRMTCPPort.Text = OrignList.AMSServerTCP;
            }
            if (OrignList.AMSServerUDP != "")
            {
                cpRMUDPPort.Text = OrignList.AMSServerUDP;
            }

            if (OrignList.AMSAgentMode == "1" )
            {
                cpRMAlwaysTCP.Checked = true;
            }

            if (OrignList.EnableAMSAuthorizePassword == "1" )
            {
                cpRMNeedPassword.Checked = true;
            }

            if (OrignList.AMSAuthorizePassword != "")
            {
                cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }

            cpVNCEnable.Checked = turn(OrignList.EnableVNC);

            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                cpVNCPassword.Text = OrignList.VNCPassword;
                cpVNCConfirm.Text = OrignList.VNCPassword;
            }
        }

        /// <summary>
        /// Fills the form for a guest. Almost every group and control is disabled first, then only
        /// the screen saver, terminal-name reset, USB and DHCP flags and the regional settings are
        /// loaded.
        /// </summary>
        public void setDataForGuest()
        {

            gupDisplayArea.Enabled = false;
            gupDisplayColors.Enabled = false;
            cpKeyboardChangeKeyboard.Enabled = false;
            cpKeyboardChangeState.Enabled = false;
            cpKeyboardDelay.Enabled = false;
            cpKeyboardRate.Enabled = false;
            cpKeyboardEnableNumlock.Enabled = false;
            cpDeviceName.Enabled = false;
            cpDeviceGroup.Enabled = false;
            gupMouseOrientation.Enabled = false;
            gupMouseSpeed.Enabled = false;
            NetNetworkGroup.Enabled = false;
            DnsDHCPGroup.Enabled = false;
            DnsWinsGroup.Enabled = false;
            gupRemoteConnect.Enabled = false;
            gupRemoteManagePWD.Enabled = false;
            gupSecurityAdminProp.Enabled = false;
            gupWESAdminPassword.Enabled = false;
            gupVNC.Enabled = false;
            gupSoundVolume.Enabled = false;
            gupSoundOptionCE.Enabled = false;
            gupUserInterface.Enabled = false;
            gupCitrix.Enabled = false;
            gupADSettings.Enabled = false;

            // Here only empty text and null are skipped. "0" is parsed and assigned, unlike the
            // other paths, which treat "0" as unset.
            if (OrignList.ScreenSaverTimeout != "" && OrignList.ScreenSaverTimeout != null )
            {
                cpDisplayScreenServerWaitTime.Value =  int.Parse(OrignList.ScreenSaverTimeout);
            }

            cpDisplayEnableScreenSaver.Checked =  turn(OrignList.ScreenSaverEnable);

            // Guest is the only path that loads the reset box from ResetTerminalName instead of
            // clearing it.
            cpDeviceReset.Checked =  turn(OrignList.ResetTerminalName);


            cpDeviceSupportUSBStoage.Checked =  turn(OrignList.SupportUSBStorage);

            cpDeviceSupportUSBHID.Checked =  turn(OrignList.SupportUSBHID);

            cpDeviceSupportUSBPrinter.Checked =  turn(OrignList.SupportUSBPrinter);

            cpNetworkDHCP.Checked =  turn(OrignList.DHCP);

            cpDNSGetDNS.Checked =  turn(OrignList.DNSDHCP);

            cpDNSGetWins.Checked =  turn(OrignList.WINSDHCP);

            cpRegionalKeyboardLayout.Text = checkKeyboardLayout(OrignList.KBLayoutID);

            cpRegionaldaylight.Checked = turn(OrignList.Daylight);

            cpRegionalTimeZone.Text = checkTimezone(OrignList.TimeZone);
        }

        /// <summary>
        /// Fills the form for a WES client that supports PowerShell and is reached through
        /// setDataForWES. It re-ranges the keyboard and mouse controls, locks the items it does not
        /// handle, and loads display, device, keyboard, mouse, network, regional, remote-management
        /// and VNC values.
        /// </summary>
        public void setDataForNewWES()
        {
            // Ranges come first: delay 0 to 3, rate 0 to 31 and speed 1 to 20. Stored values
            // loaded below must fit these, or the Value assignment throws.
            cpKeyboardDelay.Maximum = 3;
            cpKeyboardDelay.Minimum = 0;
            cpKeyboardRate.Maximum = 31;
            cpKeyboardRate.Minimum = 0;
            cpMouseSpeed.Maximum = 20;
            cpMouseSpeed.Minimum = 1;

            gupSecurityAdminProp.Enabled = false;
            panelSound.Enabled = false;
            panelUserInterface.Enabled = false;
            gupCitrix.Enabled = false;
            gupADSettings.Enabled = false;

            if (OrignList.Resolution != "" && OrignList.Resolution != "0")
            {
                cpDisplayRes.Text = OrignList.Resolution;
            }

            // As on Linux, the frequency text becomes "60" when MHz is non-empty.
            for (int iCount = 0; iCount < MHz.Length; iCount++)
            {
                cpDisplayFreq.Text = "60";
            }

            // Autodetect is forced off and locked, and the output radios are locked without being
            // loaded.
            cpDisplayResAuto.Checked = false;

            cpDisplayResAuto.Enabled = false;

            cpDisplayVGADVI.Enabled = false;

            cpDisplayVGA.Enabled = false;

            cpDisplayDVI.Enabled = false;

            for (int iCount = 0; iCount < Colors.Length / 2; iCount++)
            {
                if (OrignList.ColorDepth == Colors[iCount, 1])
                {
                    cpDisplayColor.Text = Colors[iCount, 0];
                }
            }

            if (OrignList.ScreenSaverTimeout != "" && OrignList.ScreenSaverTimeout != "0")
            {
                cpDisplayScreenServerWaitTime.Value = int.Parse(OrignList.ScreenSaverTimeout);
            }

            cpDisplayEnableScreenSaver.Checked = turn(OrignList.ScreenSaverEnable);

            // The screen saver password fields are disabled and not loaded on this path.
            ScreenSaverPassword.Enabled = false;

            ScreenSaverPasswordConfirm.Enabled = false;

            if (OrignList.TerminalName != "0" && OrignList.TerminalName != "")
            {
                cpDeviceName.Text = OrignList.TerminalName;
            }

            if (OrignList.GroupName != "0" && OrignList.GroupName != "")
            {
                cpDeviceGroup.Text = OrignList.GroupName;
            }

            cpKeyboardChangeKeyboard.Checked = turn(OrignList.InitKBRepeat);

            if (OrignList.RepeatRate != "") 
            {
                cpKeyboardRate.Value = int.Parse(OrignList.RepeatRate);
            }

            if (OrignList.RepeatDelay != "") 
            {
                cpKeyboardDelay.Value = int.Parse(OrignList.RepeatDelay);
            }

            // The numlock boxes are hidden and not loaded.
            cpKeyboardChangeState.Visible = false;
            cpKeyboardEnableNumlock.Visible = false;

            if (OrignList.Hand == "0" )
            {
                 cpMouseRight.Checked = true;
            }

            if (OrignList.Hand == "1" )
            {
                 cpMouseLeft.Checked = true;
            }

            // Skipping "0" also keeps the speed off the range Minimum of 1 set above.
            if (OrignList.Speed != "0" && OrignList.Speed != "")
            {
                 cpMouseSpeed.Value = int.Parse(OrignList.Speed);
            }

            if (OrignList.SupportUSBStorage == "1" )
            {
                cpDeviceSupportUSBStoage.Checked = true;
            }
            else
            {
                 cpDeviceSupportUSBStoage.Checked = false;
            }

            if (OrignList.SupportUSBHID == "1" )
            {
                 cpDeviceSupportUSBHID.Checked = true;
            }
            else
            {
                 cpDeviceSupportUSBHID.Checked = false;
            }

            if (OrignList.SupportUSBPrinter == "1" )
            {
                 cpDeviceSupportUSBPrinter.Checked = true;
            }
            else
            {
                 cpDeviceSupportUSBPrinter.Checked = false;
            }

            if (OrignList.DHCP == "1" )
            {
                 cpNetworkDHCP.Checked = true;
            }

            if (OrignList.IP != "")
            {
                cpNetworkIP.Text = OrignList.IP;
            }
            if (OrignList.MASK != "")
            {
                cpNetworkMask.Text = OrignList.MASK;
            }
            if (OrignList.GW != "")
            {
                cpNetworkGateway.Text = OrignList.GW;
            }

            if (OrignList.DNSDHCP == "1" )
            {
                 cpDNSGetDNS.Checked = true;
            }

            if (OrignList.DNS1 != "")
            {
                cpDNSprimaryDNS.Text = OrignList.DNS1;
            }
            if (OrignList.DNS2 != "")
            {
                cpDNSSecondaryDNS.Text = OrignList.DNS2;
            }

            cpDNSGetWins.Checked = turn(OrignList.WINSDHCP);

            cpDNSPrimaryWins.Text = OrignList.WINS1;

            cpDNSSecondaryWins.Text = OrignList.WINS2;

            // The layout box is disabled but still shows the text returned by checkKeyboardLayout.
            cpRegionalKeyboardLayout.Enabled = false;

            cpRegionalKeyboardLayout.Text = checkKeyboardLayout(OrignList.KBLayoutID);

            cpRegionaldaylight.Checked = turn(OrignList.Daylight);

            // wes_timezone is a two-column table, so Length / 2 rows are scanned. The last row
            // whose column 1 matches the stored zone sets the text from column 0.
            for (int iCount = 0; iCount < wes_timezone.Length / 2; iCount++)
            {
                if (OrignList.TimeZone == wes_timezone[iCount, 1])
                    cpRegionalTimeZone.Text = wes_timezone[iCount, 0];
            }

            if (OrignList.EnablePollAMSServer =="1" )
            {
                cpRMPollingServer.Checked = true;
            }

            if (OrignList.IntervalPollAMSServer != "")
            {
                cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            }

            // As on classic WES, only "0" and "1" choose a radio.
            if (OrignList.GetAMSServerIPMethod == "0")
            {
                cpRMObtainDHCP.Checked = true;
            }

            if (OrignList.GetAMSServerIPMethod == "1" )
            {
                cpRMSpecifyIP.Checked = true;
            }

            if (OrignList.AMSServerIP != "")
            {
                cpRMIP.Text = OrignList.AMSServerIP;
            }
            if (OrignList.AMSServerTCP != "")
            {
                cpRMTCPPort.Text = OrignList.AMSServerTCP;
            }
            if (OrignList.AMSServerUDP != "")
            {
                cpRMUDPPort.Text = OrignList.AMSServerUDP;
            }

            if (OrignList.AMSAgentMode == "1" )
            {
                cpRMAlwaysTCP.Checked = true;
            }

            if (OrignList.EnableAMSAuthorizePassword == "1" )
            {
                cpRMNeedPassword.Checked = true;
            }

            if (OrignList.AMSAuthorizePassword != "")
            {
                cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }

            cpVNCEnable.Checked = turn(OrignList.EnableVNC);

            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                cpVNCPassword.Text = OrignList.VNCPassword;
                cpVNCConfirm.Text = OrignList.VNCPassword;
            }
        }
    }
}
