/*
 * Loads one client's stored settings from OrignList into the controls of the ClientClientTemplate
 * form. There is one loader for each client platform: Linux, CE, and two WES variants. Each loader
 * first hides, disables or re-ranges the controls that its platform does not use, then maps string
 * flags and numbers onto check boxes, radio buttons, text boxes and numeric spinners. Most loaders
 * skip empty or "0" values, so the control keeps whatever state it already had. setDataForWES
 * hands the whole job to setDataForNewWES when blSupportThinWiz returns true. setListForWES fills
 * the WES fields of OrignList from ClientData and turns missing entries into empty strings, which
 * the loaders' != "" tests then treat as unset.
 */
using System;
using System.Linq;
using System.Management.Instrumentation;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ADMConsole
{
	public partial class ClientClientTemplate : Form
	{
		//add for linux
		public void setDataForLinux()
		{
			
			// When networking is not supported, the entry at index 1 of listView1 (the second
			// item) is removed. This needs at least two items, or RemoveAt throws
			// ArgumentOutOfRangeException; the items after it shift down by one.
			if (!this.blSupportNetwork())
			{
				this.listView1.Items.RemoveAt(1);
			}
			// Only the visibility changes here. cpSecurityLXHideTab.Checked is still set from
			// HideConfigureTab further down, so the stored value is kept even while the box is
			// hidden.
			if (this.blSupportThinWiz())
			{
				this.cpSecurityLXHideTab.Visible = false;
			}
			
			//********************WES Admin******************
			this.gupWESAdminPassword.Enabled = false;
			//********************sound*************************
			this.gupSoundOptionCE.Enabled = false;
			//****************network***********************
			this.cpDNSGetWins.Enabled = false;
			this.DnsWinsGroup.Enabled = false;

			//*******************Device Support***********
			this.cpDeviceSupportUSBHID.Visible = false;
			this.cpDeviceSupportUSBPrinter.Visible = false;
			this.cpDeviceSupportUSBStoage.Enabled = true;
			// These lock-screen controls are made visible because the screen-saver branch below
			// can check chkScreenSaverSecure and fill both password boxes.
			this.chkScreenSaverSecure.Visible = true;
			this.labelScreenSaverPassword.Visible = true;
			this.labelScreenSaverPasswordConfirm.Visible = true;
			this.ScreenSaverPassword.Visible = true;
			this.ScreenSaverPasswordConfirm.Visible = true;

			//**********************Display***********************
			this.radioCE.Visible = false;
			this.radioLxWes.Visible = false;
			this.cpDeviceDescriptionLabel.Visible = false;
			this.cpDeviceDescription.Visible = false;
			//************Device Option**************
			if (OrignList.Resolution != "" && OrignList.Resolution != "0")
			{
				// Both empty and "0" count as no resolution. In those cases the combo keeps the
				// text it already had.
				this.cpDisplayRes.Text = OrignList.Resolution;
			}
			// Linux always shows "60" here and ignores the stored DispFrequency. The CE loader
			// copies DispFrequency instead.
			this.cpDisplayFreq.Text = "60";
			this.cpDisplayResAuto.Checked = this.turn(OrignList.ResolutionAutodetect);
			// The three output radios are relabelled when strHareware contains either substring.
			// Their checked state still comes from DVIOption just below, so only the captions
			// change.
			if (strHareware.Contains("B7Q") || strHareware.Contains("B7D"))
			{
				//HDMI
				this.cpDisplayVGADVI.Text = "DVI+HDMI";
				this.cpDisplayVGA.Text = "DVI";
				this.cpDisplayDVI.Text = "HDMI";
			}
			// DVIOption "0", "1" and "2" each select exactly one of the three radios. Any other
			// value, including empty, sets all three to false, so none is selected.
			this.cpDisplayVGADVI.Checked = ((OrignList.DVIOption == "0") ? true : false);
			this.cpDisplayVGA.Checked = ((OrignList.DVIOption == "1") ? true : false);
			this.cpDisplayDVI.Checked = ((OrignList.DVIOption == "2") ? true : false);
			
			// Colors is a two-column table, and Length counts every cell, so halving it gives the
			// row count. For example, 5 rows give Length 10 and i runs from 0 to 4. Column 1 holds
			// the stored value and column 0 the text to show. The loop does not break, so the last
			// matching row wins, and with no match the combo text is left as it was.
			for (int i = 0; i < this.Colors.Length / 2; i++)
			{
				if (OrignList.ColorDepth == this.Colors[i, 1])
				{
					this.cpDisplayColor.Text = this.Colors[i, 0];
				}
			}
			if (OrignList.ScreenSaverTimeout != "" && OrignList.ScreenSaverTimeout != null)
			{
				// int.Parse throws on text that is not a number. NumericUpDown.Value throws
				// ArgumentOutOfRangeException when the number is outside the spinner's
				// Minimum..Maximum.
				this.cpDisplayScreenServerWaitTime.Value = int.Parse(OrignList.ScreenSaverTimeout);
			}
			// The assignment inside the condition sets the checkbox from ScreenSaverEnable and
			// then tests that new value. Because && short-circuits, LockScreen is only examined
			// when the saver is enabled. When the saver is disabled, the lock checkbox and the
			// password boxes are left untouched.
			if ((cpDisplayEnableScreenSaver.Checked = this.turn(OrignList.ScreenSaverEnable)) && OrignList.LockScreen != null)
			{
				// The same pattern repeats: Checked is assigned, then tested. The stored unlock
				// password goes into both boxes so that the confirmation already matches.
				if (chkScreenSaverSecure.Checked = this.turn(OrignList.LockScreen))
				{
					this.ScreenSaverPassword.Text = OrignList.UnlockPassword;
					this.ScreenSaverPasswordConfirm.Text = OrignList.UnlockPassword;
				}
			}

			//*************Device Identify***************
			this.cpDeviceReset.Checked = false;
			// "0" and empty both mean that no name is stored, so the text box keeps its current
			// content.
			if (OrignList.TerminalName != "0" && OrignList.TerminalName != "")
			{
				this.cpDeviceName.Text = OrignList.TerminalName;
			}
			if (OrignList.GroupName != "0" && OrignList.GroupName != "")
			{
				this.cpDeviceGroup.Text = OrignList.GroupName;
			}
			//**************Device Support************
			this.cpDeviceSupportUSBStoage.Checked = this.turn(OrignList.SupportUSBStorage);
			this.cpDeviceSupportUSBHID.Checked = this.turn(OrignList.SupportUSBHID);
			this.cpDeviceSupportUSBPrinter.Checked = this.turn(OrignList.SupportUSBPrinter);
			//************Keyboard***********
			this.cpKeyboardChangeKeyboard.Checked = this.turn(OrignList.InitKBRepeat);
			if (OrignList.RepeatRate != "")
			{
				// Only an empty string is skipped here. Any other text is parsed and must fit the
				// spinner's current range.
				this.cpKeyboardRate.Value = int.Parse(OrignList.RepeatRate);
			}
			if (OrignList.RepeatDelay != "")
			{
				this.cpKeyboardDelay.Value = int.Parse(OrignList.RepeatDelay);
			}
			// One flag drives both Num Lock checkboxes. Anything other than "1", including empty,
			// clears both.
			if (OrignList.BootNumlockOn == "1")
			{
				this.cpKeyboardChangeState.Checked = true;
				this.cpKeyboardEnableNumlock.Checked = true;
			}
			else
			{
				this.cpKeyboardChangeState.Checked = false;
				this.cpKeyboardEnableNumlock.Checked = false;
			}
			//**********Mouse*******************
			if (OrignList.Hand == "0")
			{
				// "0" selects right-handed and "1" left-handed. Neither branch clears anything, so
				// any other value leaves the radio state as it was.
				this.cpMouseRight.Checked = true;
			}
			if (OrignList.Hand == "1")
			{
				this.cpMouseLeft.Checked = true;
			}
			// A speed of "0" or empty leaves both cpMouseChangeSpeed and the spinner unchanged.
			// Only a real value ticks the box and sets the speed.
			if (OrignList.Speed != "0" && OrignList.Speed != "")
			{
				this.cpMouseChangeSpeed.Checked = true;
				this.cpMouseSpeed.Value = int.Parse(OrignList.Speed);
			}
			//*************network***********
			this.cpNetworkDHCP.Checked = this.turn(OrignList.DHCP);
			// The static address fields are filled even when DHCP is checked, so they keep the
			// stored values if the user switches DHCP off.
			this.cpNetworkIP.Text = OrignList.IP;
			this.cpNetworkMask.Text = OrignList.MASK;
			this.cpNetworkGateway.Text = OrignList.GW;
			//******DNS*************
			this.cpDNSGetDNS.Checked = this.turn(OrignList.DNSDHCP);
			this.cpDNSprimaryDNS.Text = OrignList.DNS1;
			this.cpDNSSecondaryDNS.Text = OrignList.DNS2;
			//**************Regional***************
			this.cpRegionalKeyboardLayout.Text = this.checkKeyboardLayout(OrignList.KBLayoutID);
			this.cpRegionaldaylight.Checked = this.turn(OrignList.Daylight);
			this.cpRegionalTimeZone.Text = this.checkTimezone(OrignList.TimeZone);
			//************RM*****************
			this.cpRMPollingServer.Checked = this.turn(OrignList.EnablePollAMSServer);
			if (OrignList.IntervalPollAMSServer != "")
			{
				this.cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
			}
			// Both radios are driven from the same GetAMSServerIPMethod result, one of them
			// negated, so exactly one of them ends up checked.
			this.cpRMObtainDHCP.Checked = !this.turn(OrignList.GetAMSServerIPMethod);
			this.cpRMSpecifyIP.Checked = this.turn(OrignList.GetAMSServerIPMethod);
			this.cpRMIP.Text = OrignList.AMSServerIP;
			this.cpRMTCPPort.Text = OrignList.AMSServerTCP;
			this.cpRMUDPPort.Text = OrignList.AMSServerUDP;
			this.cpRMAlwaysTCP.Checked = this.turn(OrignList.AMSAgentMode);
			this.cpRMNeedPassword.Checked = this.turn(OrignList.EnableAMSAuthorizePassword);
			// An empty stored password leaves both boxes as they were rather than blanking them.
			if (OrignList.AMSAuthorizePassword != "")
			{
				this.cpRMPassword.Text = OrignList.AMSAuthorizePassword;
				this.cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
			}
			//**********Security********************
			this.cpSecurityLXHideTab.Checked = this.turn(OrignList.HideConfigureTab);
			// The checkbox is only touched when the flag is "1", so inside this branch turn always
			// receives "1". For any other value, the checkbox and both password boxes keep their
			// state.
			if (OrignList.EnablePropertyPassword == "1")
			{
				this.cpSecurityLXChangePassword.Checked = this.turn(OrignList.EnablePropertyPassword);
				this.cpSecurityLXPassword.Text = OrignList.PropertyPassword;
				this.cpSecurityLXConfirm.Text = OrignList.PropertyPassword;
			}
			//***********VNC**************
			this.cpVNCEnable.Checked = this.turn(OrignList.EnableVNC);
			// This field is checked for null as well as empty. setListForWES only fills
			// VNCPassword when EnableVNC is "1", so it can still be null here.
			if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
			{
				this.cpVNCPassword.Text = OrignList.VNCPassword;
				this.cpVNCConfirm.Text = OrignList.VNCPassword;
			}
			//************Sound*************
			if (OrignList.Volume != "")
			{
				this.cpSoundMaster.Value = int.Parse(OrignList.Volume);
			}
			if (OrignList.VolumeMIC != "")
			{
				this.cpSoundMIC.Value = int.Parse(OrignList.VolumeMIC);
			}
			//****************ShellMode****************
			if (OrignList.ShellMode != null)
			{
				// ToUpper makes the match case-insensitive, so "wbt" or "Desktop" also match.
				// Other values leave both radios unchanged, and a null ShellMode is skipped so
				// that ToUpper is never called on null.
				if (OrignList.ShellMode.ToUpper() == "WBT")
				{
					this.cpUserInterfaceWBT.Checked = true;
				}
				else if (OrignList.ShellMode.ToUpper() == "DESKTOP")
				{
					this.cpUserInterfaceDestop.Checked = true;
				}
			}
			//****************citrix*******
			if (OrignList.Citrix != null)
			{
				// Any non-null value other than "1", including "0" or an empty string, selects
				// cpCitrixDoNothing.
				if (OrignList.Citrix == "1")
				{
					this.cpCitrixConnectAuto.Checked = true;
				}
				else
				{
					this.cpCitrixDoNothing.Checked = true;
				}
			}
		}

		public void setDataForCE()
		{
			// The ranges are set before any Value is assigned below, because a NumericUpDown
			// rejects values outside Minimum..Maximum. On CE the key repeat rate is 1..30 and the
			// delay is 250..1000.
			this.cpMouseSpeed.Maximum = 200;
            this.cpKeyboardDelay.Minimum = 250;
            this.cpKeyboardDelay.Maximum = 1000;
            this.cpKeyboardRate.Minimum = 1;
            this.cpKeyboardRate.Maximum = 30;
            //************Display*********
            this.cpDisplayVGA.Visible = false;
            this.cpDisplayDVI.Visible = false;
            this.cpDisplayVGADVI.Visible = false;
            this.cpDisplayALTCTRLL.Visible = false;
            this.cpDeviceDescriptionLabel.Visible = true;
            this.cpDeviceDescription.Visible = true;
            //***********WES Admin********
            this.gupWESAdminPassword.Enabled = false;
            this.radioCE.Visible = false;
            this.radioLxWes.Visible = false;
            this.gupCitrix.Enabled = false;
            //**********Display*********
            if (OrignList.Resolution != "" && OrignList.Resolution != "0")
            {
                this.cpDisplayRes.Text = OrignList.Resolution;
            }
            this.cpDisplayResAuto.Checked = this.turn(OrignList.ResolutionAutodetect);
            this.cpDisplayVGADVI.Checked = ((OrignList.DVIOption == "0") ? true : false);
            this.cpDisplayVGA.Checked = ((OrignList.DVIOption == "1") ? true : false);
            this.cpDisplayDVI.Checked = ((OrignList.DVIOption == "2") ? true : false);
            // CE shows the stored DispFrequency as it is, where the Linux loader always shows
            // "60".
            this.cpDisplayFreq.Text = OrignList.DispFrequency;
            for (int i = 0; i < this.Colors.Length / 2; i++)
            {
                if (OrignList.ColorDepth == this.Colors[i, 1])
                {
                    this.cpDisplayColor.Text = this.Colors[i, 0];
                }
            }
            if (OrignList.ScreenSaverTimeout != "")
            {
                this.cpDisplayScreenServerWaitTime.Value = int.Parse(OrignList.ScreenSaverTimeout);
            }
            this.cpDisplayEnableScreenSaver.Checked = this.turn(OrignList.ScreenSaverEnable);
            //*************Device Identify***************
            this.cpDeviceReset.Checked = false;
            // Unlike the Linux loader, name, group and description are copied without filtering
            // out "0" or empty values.
            this.cpDeviceName.Text = OrignList.TerminalName;
            this.cpDeviceGroup.Text = OrignList.GroupName;
            this.cpDeviceDescription.Text = OrignList.DeviceDesc;
            //**************Device Support************
            this.cpDeviceSupportUSBStoage.Checked = this.turn(OrignList.SupportUSBStorage);
            this.cpDeviceSupportUSBHID.Checked = this.turn(OrignList.SupportUSBHID);
            this.cpDeviceSupportUSBPrinter.Checked = this.turn(OrignList.SupportUSBPrinter);
            //*********************Keyboard******************
            this.cpKeyboardChangeKeyboard.Checked = this.turn(OrignList.InitKBRepeat);
            // The && short-circuit keeps int.Parse from running on an empty string. Only the upper
            // bound is checked for the rate. An empty value or one above 30 falls back to the
            // midpoint: (1 + 30) / 2 = 31 / 2 = 15 with integer division.
            if (OrignList.RepeatRate != "" && int.Parse(OrignList.RepeatRate)
              <= this.cpKeyboardRate.Maximum)
            {
                this.cpKeyboardRate.Value = int.Parse(OrignList.RepeatRate);
            }
            else
            {
                this.cpKeyboardRate.Value = (this.cpKeyboardRate.Minimum + this.cpKeyboardRate.Maximum) / 2;
            }
            // The delay falls back the same way. For example, (250 + 1000) / 2 = 625 ms when the
            // stored value is empty, below 250 or above 1000.
            if (OrignList.RepeatDelay != "" && int.Parse(OrignList.RepeatDelay) 
              <= this.cpKeyboardDelay.Maximum
              && int.Parse(OrignList.RepeatDelay) >= this.cpKeyboardDelay.Minimum)
            {
                this.cpKeyboardDelay.Value = int.Parse(OrignList.RepeatDelay);
            }
            else
            {
                this.cpKeyboardDelay.Value
                  = (this.cpKeyboardDelay.Minimum + this.cpKeyboardDelay.Maximum) / 2;
            }
            if (OrignList.BootNumlockOn == "1")
            {
                this.cpKeyboardChangeState.Checked = true;
                this.cpKeyboardEnableNumlock.Checked = true;
            }
            else
            {
                this.cpKeyboardChangeState.Checked = false;
                this.cpKeyboardEnableNumlock.Checked = false;
            }
            //**************Mouse************
            if (OrignList.Hand == "0")
            {
                this.cpMouseRight.Checked = true;
            }
            if (OrignList.Hand == "1")
            {
                this.cpMouseLeft.Checked = true;
            }
            if (OrignList.Speed != "0" && OrignList.Speed != "")
            {
                this.cpMouseChangeSpeed.Checked = true;
                this.cpMouseSpeed.Value = int.Parse(OrignList.Speed);
            }
            //*************network***********
            this.cpNetworkDHCP.Checked = this.turn(OrignList.DHCP);
            this.cpNetworkIP.Text = OrignList.IP;
            this.cpNetworkMask.Text = OrignList.MASK;
            this.cpNetworkGateway.Text = OrignList.GW;
            //******DNS*************
            this.cpDNSGetDNS.Checked = this.turn(OrignList.DNSDHCP);
            this.cpDNSprimaryDNS.Text = OrignList.DNS1;
            this.cpDNSSecondaryDNS.Text = OrignList.DNS2;
            // On CE the WINS fields are filled, while the Linux loader disables that group.
            this.cpDNSGetWins.Checked = this.turn(OrignList.WINSDHCP);
            this.cpDNSPrimaryWins.Text = OrignList.WINS1;
            this.cpDNSSecondaryWins.Text = OrignList.WINS2;
            //**************Regional***************
            this.cpRegionalKeyboardLayout.Text = this.checkKeyboardLayout(OrignList.KBLayoutID);
            this.cpRegionaldaylight.Checked = this.turn(OrignList.Daylight);
            this.cpRegionalTimeZone.Text = this.checkTimezone(OrignList.TimeZone);
            //***********Remote Management**************
            this.cpRMPollingServer.Checked = this.turn(OrignList.EnablePollAMSServer);
            if (OrignList.IntervalPollAMSServer != "")
            {
                this.cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            }
            this.cpRMObtainDHCP.Checked = !this.turn(OrignList.GetAMSServerIPMethod);
            this.cpRMSpecifyIP.Checked = this.turn(OrignList.GetAMSServerIPMethod);
            this.cpRMIP.Text = OrignList.AMSServerIP;
            this.cpRMTCPPort.Text = OrignList.AMSServerTCP;
            this.cpRMUDPPort.Text = OrignList.AMSServerUDP;
            this.cpRMAlwaysTCP.Checked = this.turn(OrignList.AMSAgentMode);
            this.cpRMNeedPassword.Checked = this.turn(OrignList.EnableAMSAuthorizePassword);
            if (OrignList.AMSAuthorizePassword != "")
            {
                this.cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                this.cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }
            //**********Security********************
            this.cpSecurityLXHideTab.Checked = this.turn(OrignList.HideConfigureTab);
            if (OrignList.EnablePropertyPassword == "1")
            {
                this.cpSecurityLXChangePassword.Checked = this.turn(OrignList.EnablePropertyPassword);
                this.cpSecurityLXPassword.Text = OrignList.PropertyPassword;
                this.cpSecurityLXConfirm.Text = OrignList.PropertyPassword;
            }
            //***********VNC**************
            this.cpVNCEnable.Checked = this.turn(OrignList.EnableVNC);
            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                this.cpVNCPassword.Text = OrignList.VNCPassword;
                this.cpVNCConfirm.Text = OrignList.VNCPassword;
            }
            //************Sound*************
            if (OrignList.Volume != "")
            {
                this.cpSoundMaster.Value = int.Parse(OrignList.Volume);
            }
            if (OrignList.VolumeMIC != "")
            {
                this.cpSoundMIC.Value = int.Parse(OrignList.VolumeMIC);
            }
            // SoundEvents selects a combination of the three checkboxes. The listed cases line up
            // with 4 as cpSoundEvents, 2 as cpSoundApplications and 1 as cpSoundNotifications: 7 =
            // 4+2+1, 6 = 4+2, 3 = 2+1. Values not listed, such as "5", "1" or "0", go to default,
            // which clears all three. A null SoundEvents leaves all three as they were.
            if (OrignList.SoundEvents != null)
            {
                string SoundValue = OrignList.SoundEvents;
                switch (SoundValue)
                {
                    case "7":
                        //music - yes
                        //notif - yes
                        //warn - yes
                        this.cpSoundEvents.Checked = true;
                        this.cpSoundApplications.Checked = true;
                        this.cpSoundNotifications.Checked = true;
                        break;
                    case "6":
                        //music - yes
                        //notif - yes
                        //warn - no  
                        this.cpSoundEvents.Checked = true;
                        this.cpSoundApplications.Checked = true;
                        this.cpSoundNotifications.Checked = false;
                        break;
                    case "4":
                        //music - yes
                        //notif - no
                        //warn - no  
                        this.cpSoundEvents.Checked = true;
                        this.cpSoundApplications.Checked = false;
                        this.cpSoundNotifications.Checked = false;
                        break;
                    case "3":
                        //music - no
                        //notif - yes
                        //warn - yes
                        this.cpSoundEvents.Checked = false;
                        this.cpSoundApplications.Checked = true;
                        this.cpSoundNotifications.Checked = true;
                        break;
                    case "2":
                        //music - no
                        //notif - yes
                        //warn - no
                        this.cpSoundEvents.Checked = false;
                        this.cpSoundApplications.Checked = true;
                        this.cpSoundNotifications.Checked = false;
                        break;
                    default:
                        this.cpSoundEvents.Checked = false;
                        this.cpSoundApplications.Checked = false;
                        this.cpSoundNotifications.Checked = false;
                        break;
                }
            }
            // KeyClicksOption drives a complementary pair: when turn gives false, Loud is checked;
            // when it gives true, Soft is checked.
            this.cpSoundKey.Checked = this.turn(OrignList.EnableKeyClicks);
            this.cpSoundKeyLoud.Checked = !this.turn(OrignList.KeyClicksOption);
            this.cpSoundKeySoft.Checked = this.turn(OrignList.KeyClicksOption);
            //************User Interface***************
            if (OrignList.ShellMode != null)
            {
                if (OrignList.ShellMode.ToUpper() == "WBT")
                {
                    this.cpUserInterfaceWBT.Checked = true;
                }
                else if (OrignList.ShellMode.ToUpper() == "DESKTOP")
                {
                    this.cpUserInterfaceDestop.Checked = true;
                }
            }
            if (OrignList.Citrix != null)
            {
                // The Citrix handling matches the Linux loader: "1" means connect automatically,
                // and any other non-null value means do nothing.
                if (OrignList.Citrix == "1")
                {
                    this.cpCitrixConnectAuto.Checked = true;
                }
                else
                {
                    this.cpCitrixDoNothing.Checked = true;
                }
            }
		}
		
		public void setDataForWES()
		{
            // On ThinWiz clients the newer loader does the whole job. The return skips the old WES
            // path below, including its disabling of the display, keyboard, mouse and regional
            // panels.
            if (this.blSupportThinWiz())
            {
                this.setDataForNewWES();
                return;
            }
            // These panels are disabled, and this method does not fill them, so they keep whatever
            // the form already showed.
            this.panelDisplay.Enabled = false;
            this.panelKeyboard.Enabled = false;
            this.panelMouse.Enabled = false;
            this.panelRegional.Enabled = false;
            this.gupSecurityAdminProp.Enabled = false;
            this.panelSound.Enabled = false;
            this.panelUserInterface.Enabled = false;
            this.gupCitrix.Enabled = false;
            this.radioCE.Visible = false;
            this.radioLxWes.Visible = false;
            this.cpDeviceDescriptionLabel.Visible = false;
            this.cpDeviceDescription.Visible = false;
            //*************Device Support************
            if (OrignList.TerminalName != "0" && OrignList.TerminalName != "")
            {
                this.cpDeviceName.Text = OrignList.TerminalName;
            }
            if (OrignList.GroupName != "0" && OrignList.GroupName != "")
            {
                this.cpDeviceGroup.Text = OrignList.GroupName;
            }
            // The USB flags are compared with "1" directly and set both ways, so "0" or empty
            // clears each box.
            if (OrignList.SupportUSBStorage == "1")
            {
                this.cpDeviceSupportUSBStoage.Checked = true;
            }
            else
            {
                this.cpDeviceSupportUSBStoage.Checked = false;
            }
            if (OrignList.SupportUSBHID == "1")
            {
                this.cpDeviceSupportUSBHID.Checked = true;
            }
            else
            {
                this.cpDeviceSupportUSBHID.Checked = false;
            }
            if (OrignList.SupportUSBPrinter == "1")
            {
                this.cpDeviceSupportUSBPrinter.Checked = true;
            }
            else
            {
                this.cpDeviceSupportUSBPrinter.Checked = false;
            }
            //******************network处理***********************
            if (OrignList.DHCP == "1")
            {
                // The DHCP box is only ever checked here, never cleared. A stored "0" or an empty
                // value keeps its current state.
                this.cpNetworkDHCP.Checked = true;
            }
            if (OrignList.IP != "")
            {
                // In this method, an empty stored address, mask or gateway keeps the existing text
                // instead of overwriting it.
                this.cpNetworkIP.Text = OrignList.IP;
            }
            if (OrignList.MASK != "")
            {
                this.cpNetworkMask.Text = OrignList.MASK;
            }
            if (OrignList.GW != "")
            {
                this.cpNetworkGateway.Text = OrignList.GW;
            }
            //***************DNS Setting*************
            if (OrignList.DNSDHCP == "1")
            {
                this.cpDNSGetDNS.Checked = true;
            }
            if (OrignList.DNS1 != "")
            {
                this.cpDNSprimaryDNS.Text = OrignList.DNS1;
            }
            if (OrignList.DNS2 != "")
            {
                this.cpDNSSecondaryDNS.Text = OrignList.DNS2;
            }
            // WINS goes through turn, and its addresses are copied without an empty check, unlike
            // the DNS fields above.
            this.cpDNSGetWins.Checked = this.turn(OrignList.WINSDHCP);
            this.cpDNSPrimaryWins.Text = OrignList.WINS1;
            this.cpDNSSecondaryWins.Text = OrignList.WINS2;

            //*******************RM*****************
            if (OrignList.EnablePollAMSServer == "1")
            {
                this.cpRMPollingServer.Checked = true;
            }
            if (OrignList.IntervalPollAMSServer != "")
            {
                this.cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            }
            if (OrignList.GetAMSServerIPMethod == "0")
            {
                // "0" selects DHCP and "1" a fixed server address. Any other value leaves both
                // radios unchanged.
                this.cpRMObtainDHCP.Checked = true;
            }
            if (OrignList.GetAMSServerIPMethod == "1")
            {
                this.cpRMSpecifyIP.Checked = true;
            }
            if (OrignList.AMSServerIP != "")
            {
                this.cpRMIP.Text = OrignList.AMSServerIP;
            }
            if (OrignList.AMSServerTCP != "")
            {
                this.cpRMTCPPort.Text = OrignList.AMSServerTCP;
            }
            if (OrignList.AMSServerUDP != "")
            {
                this.cpRMUDPPort.Text = OrignList.AMSServerUDP;
            }
            if (OrignList.AMSAgentMode == "1")
            {
                this.cpRMAlwaysTCP.Checked = true;
            }
            if (OrignList.EnableAMSAuthorizePassword == "1")
            {
                this.cpRMNeedPassword.Checked = true;
            }
            if (OrignList.AMSAuthorizePassword != "")
            {
                // The password goes into both boxes so that the confirmation already matches; an
                // empty value keeps both as they were.
                this.cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                this.cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }
            //******************VNC******************
            this.cpVNCEnable.Checked = this.turn(OrignList.EnableVNC);
            // This null test matters because setListForWES only loads VNCPassword when EnableVNC
            // is "1".
            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                this.cpVNCPassword.Text = OrignList.VNCPassword;
                this.cpVNCConfirm.Text = OrignList.VNCPassword;
            }
		}
		
		public void setDataForNewWES()
		{
            // These ranges replace the CE-style ones before any value is loaded: delay 0..3, rate
            // 0..31 and mouse speed 1..20. Stored values parsed below must fall inside them, or
            // the Value setter throws.
            this.cpKeyboardDelay.Maximum = 3;
            this.cpKeyboardDelay.Minimum = 0;
            this.cpKeyboardRate.Maximum = 31;
            this.cpKeyboardRate.Minimum = 0;
            this.cpMouseSpeed.Maximum = 20;
            this.cpMouseSpeed.Minimum = 1;
            this.gupSecurityAdminProp.Enabled = false;
            this.panelSound.Enabled = false;
            this.panelUserInterface.Enabled = false;
            this.gupCitrix.Enabled = false;
            this.radioCE.Visible = false;
            this.radioLxWes.Visible = false; 
            this.cpDeviceDescriptionLabel.Visible = false;
            this.cpDeviceDescription.Visible = false;
            //*******display***************
            if (OrignList.Resolution != "" && OrignList.Resolution != "0")
            {
                this.cpDisplayRes.Text = OrignList.Resolution;
            }
            // The loop body does not use i. The text ends as "60" whenever MHz has at least one
            // element, and stays unchanged when MHz is empty.
            for (int i = 0; i < this.MHz.Length; i++)
            {
                this.cpDisplayFreq.Text = "60";
            }
            // Auto-detect is forced off and disabled, and the three output radios are disabled.
            // This loader reads neither ResolutionAutodetect nor DVIOption.
            this.cpDisplayResAuto.Checked = false;
            this.cpDisplayResAuto.Enabled = false;
            this.cpDisplayVGADVI.Enabled = false;
            this.cpDisplayVGA.Enabled = false;
            this.cpDisplayDVI.Enabled = false;
            for (int i = 0; i < this.Colors.Length / 2; i++)
            {
                if (OrignList.ColorDepth == this.Colors[i, 1])
                {
                    this.cpDisplayColor.Text = this.Colors[i, 0];
                }
            }
            // Here "0" counts as no timeout as well as empty, unlike the Linux and CE loaders.
            if (OrignList.ScreenSaverTimeout != "" 
              && OrignList.ScreenSaverTimeout != "0")
            {
                this.cpDisplayScreenServerWaitTime.Value = int.Parse(OrignList.ScreenSaverTimeout);
            }
            this.cpDisplayEnableScreenSaver.Checked = this.turn(OrignList.ScreenSaverEnable);
            // The screen-saver password boxes are disabled and not filled by this loader.
            this.ScreenSaverPassword.Enabled = false;
            this.ScreenSaverPasswordConfirm.Enabled = false;
            //*************设备识别***************
            if (OrignList.TerminalName != "0" && OrignList.TerminalName != "")
            {
                this.cpDeviceName.Text = OrignList.TerminalName;
            }
            if (OrignList.GroupName != "0" && OrignList.GroupName != "")
            {
                this.cpDeviceGroup.Text = OrignList.GroupName;
            }
            //*****************key board***************
            this.cpKeyboardChangeKeyboard.Checked = this.turn(OrignList.InitKBRepeat);
            if (OrignList.RepeatRate != "")
            {
                // On this path the stored rate must be 0..31 and the delay 0..3 to satisfy the
                // ranges set at the top.
                this.cpKeyboardRate.Value = int.Parse(OrignList.RepeatRate);
            }
            if (OrignList.RepeatDelay != "")
            {
                this.cpKeyboardDelay.Value = int.Parse(OrignList.RepeatDelay);
            }
            // The Num Lock controls are hidden, so BootNumlockOn is not read on this path.
            this.cpKeyboardChangeState.Visible = false;
                this.cpKeyboardEnableNumlock.Visible = false;
            //*****************Mouse***************
            if (OrignList.Hand == "0")
            {
                this.cpMouseRight.Checked = true;
            }
            if (OrignList.Hand == "1")
            {
                this.cpMouseLeft.Checked = true;
            }
            if (OrignList.Speed != "0" && OrignList.Speed != "")
            {
                // The speed is loaded without ticking cpMouseChangeSpeed, unlike the Linux and CE
                // loaders.
                this.cpMouseSpeed.Value = int.Parse(OrignList.Speed);
            }
            //*************Device Support************
            if (OrignList.SupportUSBStorage == "1")
            {
                this.cpDeviceSupportUSBStoage.Checked = true;
            }
            else
            {
                this.cpDeviceSupportUSBStoage.Checked = false;
            }
            if (OrignList.SupportUSBHID == "1")
            {
                this.cpDeviceSupportUSBHID.Checked = true;
            }
            else
            {
                this.cpDeviceSupportUSBHID.Checked = false;
            }
            if (OrignList.SupportUSBPrinter == "1")
            {
                this.cpDeviceSupportUSBPrinter.Checked = true;
            }
            else
            {
                this.cpDeviceSupportUSBPrinter.Checked = false;
            }
            //******************network处理***********************
            if (OrignList.DHCP == "1")
            {
                this.cpNetworkDHCP.Checked = true;
            }
            if (OrignList.IP != "")
            {
                this.cpNetworkIP.Text = OrignList.IP;
            }
            if (OrignList.MASK != "")
            {
                this.cpNetworkMask.Text = OrignList.MASK;
            }
            if (OrignList.GW != "")
            {
                this.cpNetworkGateway.Text = OrignList.GW;
            }
            //***************DNS Setting*************
            if (OrignList.DNSDHCP == "1")
            {
                this.cpDNSGetDNS.Checked = true;
            }
            if (OrignList.DNS1 != "")
            {
                this.cpDNSprimaryDNS.Text = OrignList.DNS1;
            }
            if (OrignList.DNS2 != "")
            {
                this.cpDNSSecondaryDNS.Text = OrignList.DNS2;
            }
            this.cpDNSGetWins.Checked = this.turn(OrignList.WINSDHCP);
            this.cpDNSPrimaryWins.Text = OrignList.WINS1;
            this.cpDNSSecondaryWins.Text = OrignList.WINS2;

            //***************Regional Setting***************
            this.cpRegionalKeyboardLayout.Enabled = false;
            // The layout combo is filled even though it was just disabled, so the stored layout is
            // shown read-only.
            this.cpRegionalKeyboardLayout.Text = this.checkKeyboardLayout(OrignList.KBLayoutID);
            this.cpRegionaldaylight.Checked = this.turn(OrignList.Daylight);
            // wes_timezone uses the same two-column layout as Colors: column 1 holds the stored
            // zone value and column 0 the text to show. For example, 8 rows give Length 16 and i
            // runs from 0 to 7. The last matching row wins, and with no match the combo keeps its
            // current text.
            for (int i = 0; i < this.wes_timezone.Length / 2; i++)
            {
              if (OrignList.TimeZone == this.wes_timezone[i, 1])
              {
                  this.cpRegionalTimeZone.Text = this.wes_timezone[i, 0];
              }
            }
            //*******************RM*****************
            if (OrignList.EnablePollAMSServer == "1")
            {
                this.cpRMPollingServer.Checked = true;
            }
            if (OrignList.IntervalPollAMSServer != "")
            {
                this.cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            }
            if (OrignList.GetAMSServerIPMethod == "0")
            {
                this.cpRMObtainDHCP.Checked = true;
            }
            if (OrignList.GetAMSServerIPMethod == "1")
            {
                this.cpRMSpecifyIP.Checked = true;
            }
            if (OrignList.AMSServerIP != "")
            {
                this.cpRMIP.Text = OrignList.AMSServerIP;
            }
            if (OrignList.AMSServerTCP != "")
            {
                this.cpRMTCPPort.Text = OrignList.AMSServerTCP;
            }
            if (OrignList.AMSServerUDP != "")
            {
                this.cpRMUDPPort.Text = OrignList.AMSServerUDP;
            }
            if (OrignList.AMSAgentMode == "1")
            {
                this.cpRMAlwaysTCP.Checked = true;
            }
            if (OrignList.EnableAMSAuthorizePassword == "1")
            {
                this.cpRMNeedPassword.Checked = true;
            }
            if (OrignList.AMSAuthorizePassword != "")
            {
                this.cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                this.cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }

            //******************VNC******************
            this.cpVNCEnable.Checked = this.turn(OrignList.EnableVNC);
            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                this.cpVNCPassword.Text = OrignList.VNCPassword;
                this.cpVNCConfirm.Text = OrignList.VNCPassword;
            }
        }

		
		/// <summary>
		/// Each entry is read from ClientData, and a null entry is replaced with an empty string.
		/// This way the setDataForWES tests such as != "" treat missing keys as unset instead of
		/// meeting null. Only the display, identity, VNC flag, USB, remote-management, DNS and
		/// network fields are filled here.
		/// </summary>
		public void setListForWES()
		{
            //display
            OrignList.Resolution = (ClientData["Resolution"] != null ? ClientData["Resolution"] : "");
            OrignList.ColorDepth = (ClientData["ColorDepth"] != null ? ClientData["ColorDepth"] : "");
            OrignList.DispFrequency = (ClientData["DispFrequency"] != null ? ClientData["DispFrequency"] : "");

            //device identify
            OrignList.TerminalName = (ClientData["Terminal Name"] != null ? ClientData["Terminal Name"] : "");
            OrignList.GroupName = (ClientData["Group Name"] != null ? ClientData["Group Name"] : "");

            //vnc
            OrignList.EnableVNC = (ClientData["EnableVNC"] != null ? ClientData["EnableVNC"] : "");

            //device support
            OrignList.SupportUSBStorage = (ClientData["SupportUSBStorage"] != null ? ClientData["SupportUSBStorage"] : "");
            OrignList.SupportUSBHID = (ClientData["SupportUSBHID"] != null ? ClientData["SupportUSBHID"] : "");
            OrignList.SupportUSBPrinter = (ClientData["SupportUSBPrinter"] != null ? ClientData["SupportUSBPrinter"] : "");

            //remote management
            OrignList.EnablePollAMSServer = (ClientData["EnablePollAMSServer"] != null ? ClientData["EnablePollAMSServer"] : "");
            OrignList.IntervalPollAMSServer = (ClientData["IntervalPollAMSServer"] != null ? ClientData["IntervalPollAMSServer"] : "");
            OrignList.GetAMSServerIPMethod = (ClientData["GetAMSServerIPMethod"] != null ? ClientData["GetAMSServerIPMethod"] : "");
            OrignList.AMSServerIP = (ClientData["AMSServerIP"] != null ? ClientData["AMSServerIP"] : "");
            OrignList.AMSServerUDP = (ClientData["AMSServerUDP"] != null ? ClientData["AMSServerUDP"] : "");
            OrignList.AMSServerTCP = (ClientData["AMSServerTCP"] != null ? ClientData["AMSServerTCP"] : "");
            OrignList.AMSAgentMode = (ClientData["AMSAgentMode"] != null ? ClientData["AMSAgentMode"] : "");
            OrignList.EnableAMSAuthorizePassword = (ClientData["EnableAMSAuthorizePassword"] != null ? ClientData["EnableAMSAuthorizePassword"] : "");
            OrignList.AMSAuthorizePassword = (ClientData["AMSAuthorizePassword"] != null ? ClientData["AMSAuthorizePassword"] : "");

            //vnc
            if (ClientData["EnableVNC"] == "1")
            {
                // VNCPassword is only read when EnableVNC is exactly "1". Otherwise it keeps its
                // previous value, which may be null, and that is why the loaders test it for null.
                // An exception while reading is caught so that the DNS and network fields below
                // are still loaded.
                try
                {
                    OrignList.VNCPassword = ClientData["VNCPassword"];
                }
                catch (System.Exception ex)
                {
                     var error_text = ex.ToString();
                     // The error text is built from a context label, the EnableVNC value and the
                     // full exception text. The method then carries on without a VNC password.
                     new ErrorControl("setListForWES ClientTemplate EnableVNC:" + ClientData["EnableVNC"],error_text);
                }
            }

            //dns
            OrignList.DNSDHCP = (ClientData["DNSDHCP"] != null ? ClientData["DNSDHCP"] : "");
            OrignList.DNS1 = (ClientData["DNS1"] != null ? ClientData["DNS1"] : "");
            OrignList.DNS2 = (ClientData["DNS2"] != null ? ClientData["DNS2"] : "");
            OrignList.WINSDHCP = (ClientData["WINSDHCP"] != null ? ClientData["WINSDHCP"] : "");
            OrignList.WINS1 = (ClientData["WINS1"] != null ? ClientData["WINS1"] : "");
            OrignList.WINS2 = (ClientData["WINS2"] != null ? ClientData["WINS2"] : "");

            //network
            OrignList.DHCP = (ClientData["DHCP"] != null ? ClientData["DHCP"] : "");
            // The network fields use the same null-to-empty rule, so setDataForWES keeps the
            // current text for any address that is missing here.
            OrignList.IP = (ClientData["IP"] != null ? ClientData["IP"] : "");
            OrignList.MASK = (ClientData["MASK"] != null ? ClientData["MASK"] : "");
            OrignList.GW = (ClientData["GW"] != null ? ClientData["GW"] : "");
		}
	}
}
