/*
 * Shows and checks a client settings dialog whose values arrive as a string dictionary. On load,
 * ClientData entries are copied by key into the fields of OrignList. The combo boxes are then
 * filled, and the values are written into the controls by setDataForGeneral or by a routine chosen
 * from CtrlMode. ShowTabsbySelect swaps the tab pages that tabControl1 holds for each category. On
 * OK or Enter, checkData checks the password pairs and the RM server IP; it opens the page of the
 * first failing field, or else closes with OK. CtrlMode must be set through setControlPanelMode
 * before the form loads, because Load and setDialog branch on it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Windows.Forms.VisualStyles;
using GlacialComponents.Controls;

namespace ADMConsole
{
    public partial class ClientClientTemplate : Form
    {
        /// <summary>
        /// Rebuilds tabControl1 so that it holds only the pages of one category. Pages are added in
        /// the order they should appear as tabs. An unknown name reaches the default case and
        /// leaves the current pages as they are.
        /// </summary>
        private void ShowTabsbySelect(String sCurrShowPage)
        {
            switch (sCurrShowPage)
            {
                case "General":
                    // The control collection is cleared first so that pages from the last category
                    // never stay next to the new ones.
                    this.tabControl1.Controls.Clear();
                    this.tabControl1.Controls.Add(this.cpDisplay);
                    this.tabControl1.Controls.Add(this.cpDevice);
                    this.tabControl1.Controls.Add(this.cpKeyboard);
                    this.tabControl1.Controls.Add(this.cpMouse);
                    this.tabControl1.Controls.Add(this.cpSound);
                    break;

                case "Network":
                    this.tabControl1.Controls.Clear();
                    this.tabControl1.Controls.Add(this.cpNetwork);
                    this.tabControl1.Controls.Add(this.cpNDS);
                    break;

                case "International":
                    this.tabControl1.Controls.Clear();
                    this.tabControl1.Controls.Add(this.cpRegional);
                    break;

                case "Advance":
                    this.tabControl1.Controls.Clear();
                    this.tabControl1.Controls.Add(this.cpSecurity);
                    // When blSupportThinWiz() returns true, the User Interface page is left out of
                    // the Advance category.
                    if (!this.blSupportThinWiz())
                    { this.tabControl1.Controls.Add(this.cpUserInterface); }
                    this.tabControl1.Controls.Add(this.cpVNC);
                    this.tabControl1.Controls.Add(this.cpDeviceSupport);
                    this.tabControl1.Controls.Add(this.cpRemoteManage);
                    // The Citrix page follows the same blSupportThinWiz() rule as the User
                    // Interface page above.
                    if (!this.blSupportThinWiz())
                    { this.tabControl1.Controls.Add(this.cpCitrix); }
                    break;

                default:
                    break;
            }
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Custom keyboard delay and rate can be edited only while the change-keyboard box is
        /// checked. Setting Checked while loading also raises this handler when the value changes.
        /// </summary>
        private void cpKeyboardChangeKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpKeyboardChangeKeyboard.Checked)
            {
                this.cpKeyboardDelay.Enabled = true;
                this.cpKeyboardRate.Enabled = true;
            }
            else
            {
                this.cpKeyboardDelay.Enabled = false;
                this.cpKeyboardRate.Enabled = false;
            }
        }

        /// <summary>
        /// The mouse speed control can be edited only while the change-speed box is checked.
        /// setDataForGeneral checks this box when a saved speed is loaded.
        /// </summary>
        private void cpMouseChangeSpeed_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cpMouseChangeSpeed.Checked)
            {
                this.cpMouseSpeed.Enabled = true;
                
            }
            else
            {
                this.cpMouseSpeed.Enabled = false;
                
            }
        }

        private void listView1_Click(object sender, EventArgs e)
        {

        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Calls the parameterless ShowTabsbySelect overload rather than the category version
            // defined above.
            ShowTabsbySelect();
        }

        /// <summary>
        /// Escape closes the dialog without checking anything. Enter runs the same check as the OK
        /// button, so either can commit the settings.
        /// </summary>
        private void ClientControlPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Enter)
                checkData();
        }

        /// <summary>
        /// Control Screensaver password
        /// </summary>
        private bool ctrlScreenSaverPassword()
        {
            // An unchecked secure box passes no matter what the password boxes hold. When it is
            // checked, the two entries must match and must not be empty.
            if (this.chkScreenSaverSecure.Checked)
            {
                // A mismatch is caught by the first comparison, and two matching empty entries are
                // caught by the length test.
                if (this.ScreenSaverPassword.Text != this.ScreenSaverPasswordConfirm.Text ||
                    this.ScreenSaverPassword.Text.Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Control RM Agent control password
        /// </summary>
        private bool ctrlRMPassword()
        {
            // Checked only when the RM agent needs a password: the password must equal its
            // confirmation and must not be empty.
            if (this.cpRMNeedPassword.Checked)
            {
                if (this.cpRMPassword.Text != this.cpRMConfirm.Text ||
                    this.cpRMPassword.Text.Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Control EWF reset password
        /// </summary>
        private bool ctrlSecurityEWFPassword()
        {
            // With EWF reset on, the password and its confirmation must match and must not be
            // empty; with it off, this check always passes.
            if (this.cpSecurityResetEWF.Checked)
            {
                if (this.cpSecurityEWFPassword.Text != this.cpSecurityEWFCofirm.Text ||
                    this.cpSecurityEWFPassword.Text.Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Control VNC password
        /// </summary>
        private bool ctrlVNCPassword()
        {
            // Checks only that the VNC password matches its confirmation. An empty pair passes
            // here and is rejected by ctrlVNCPasswordLength.
            if (this.cpVNCEnable.Checked)
            {
                if (this.cpVNCPassword.Text != this.cpVNCConfirm.Text)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Control VNC password Length
        /// </summary>
        private bool ctrlVNCPasswordLength()
        {
            if (this.cpVNCEnable.Checked)
            {
                // Accepts only 5 to 8 characters. For example, "abcd" (4) and "abcdefghi" (9)
                // fail, while "abcde" (5) passes. Like the other checks, this applies only while
                // VNC is enabled.
                if((this.cpVNCPassword.Text.Length <=4)||(this.cpVNCPassword.Text.Length > 8))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Control Control Panel Password
        /// </summary>
        private bool ctrlControlPanelPassword()
        {
            // While the control panel password change is checked, the two entries must match and
            // must not be empty.
            if(this.cpSecurityLXChangePassword.Checked)
            {
                if(this.cpSecurityLXPassword.Text != this.cpSecurityLXConfirm.Text ||
                    this.cpSecurityLXPassword.Text.Length == 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// checkData
        /// </summary>
        private void checkData()
        {
            // The first check shows no message. When polling uses a specified server IP that was
            // left blank, it only moves focus to the IP box on the Remote Manage page.
            if (this.cpRMPollingServer.Checked && this.cpRMSpecifyIP.Checked && this.cpRMIP.Text == "")
            {
                // Each failure branch first calls ShowTabsbySelect for the category that holds the
                // target page. This puts that page in tabControl1 before it is selected and
                // focused.
                ShowTabsbySelect("Advance");
                this.tabControl1.SelectedTab = cpRemoteManage;
                this.ActiveControl = this.cpRMIP;
                return;
            }
            // The password checks run in a fixed order, and only the first failure is reported. A
            // later mismatch shows up on the next OK, after the earlier one is corrected.
            if (!ctrlScreenSaverPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error",
                                            MessageBoxButtons.OK);
                ShowTabsbySelect("General");
                this.tabControl1.SelectedTab = cpDisplay;
                this.ActiveControl = ScreenSaverPassword;
                return;
            }
            else if (!ctrlRMPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error",
                                            MessageBoxButtons.OK);
                ShowTabsbySelect("Advance");
                this.tabControl1.SelectedTab = cpRemoteManage;
                this.ActiveControl = cpRMPassword;
                return;
            }
            else if (!ctrlSecurityEWFPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error",
                                            MessageBoxButtons.OK);
                ShowTabsbySelect("Advance");
                this.tabControl1.SelectedTab = cpSecurity;
                this.ActiveControl = cpSecurityEWFPassword;
                return;
            }
            else if (!ctrlControlPanelPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error",
                                            MessageBoxButtons.OK);
                ShowTabsbySelect("Advance");
                this.tabControl1.SelectedTab = cpSecurity;
                this.ActiveControl = cpSecurityLXPassword;
                return;
            }
            else if (!ctrlVNCPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error",
                                            MessageBoxButtons.OK);
                ShowTabsbySelect("Advance");
                this.tabControl1.SelectedTab = cpVNC;
                this.ActiveControl = cpVNCPassword;
                return;
            }
            else if (!ctrlVNCPasswordLength())
            {
                // The accepted range enforced by ctrlVNCPasswordLength is 5 to 8 characters.
                MessageBox.Show("The password most be at least 6 and no longer than 8 characters , please try again.","Error",
                                            MessageBoxButtons.OK);
                ShowTabsbySelect("Advance");
                this.tabControl1.SelectedTab = cpVNC;
                this.ActiveControl = cpVNCPassword;
                return;
            }
            else
            {
                // This is reached only when every check above passed. Setting DialogResult to OK
                // before Close lets a caller of ShowDialog see that the settings were accepted.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            checkData();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Setting Cancel before closing lets the caller of ShowDialog tell this apart from a
            // commit.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ClientControlPanel_Load(object sender, EventArgs e)
        {
            // ChangedList is assigned from OrignList before setListForGeneral fills OrignList from
            // ClientData.
            ChangedList = OrignList;
            cpDisplayRes.Items.AddRange(Resolution);
            cpDisplayFreq.Items.AddRange(MHz);
            // The screen saver wait time is limited to whole steps from 0 to 20. A stored
            // ScreenSaverTimeout outside that range would fail when it is assigned to Value later.
            cpDisplayScreenServerWaitTime.Increment = 1;
            cpDisplayScreenServerWaitTime.Minimum = 0;
            cpDisplayScreenServerWaitTime.Maximum = 20;
    
            // Colors is a two-column table with the label in column 0, so Length / 2 is its row
            // count. For example, 5 rows make Length 10, which gives 5 items.
            for (int i = 0; i < Colors.Length / 2; i++)
            {
                cpDisplayColor.Items.Add(Colors[i, 0]);
            }
            // KeyboardLayout uses the same two-column layout: display name in column 0 and layout
            // ID in column 1.
            for (int i = 0; i < KeyboardLayout.Length/2; i++)
                cpRegionalKeyboardLayout.Items.Add(KeyboardLayout[i, 0]);

            #region ControlPanelMode switch
            // The time zone list depends on the mode. CE uses column 1 and Linux uses column 0 of
            // the three-column timezone table, and XP uses column 0 of the two-column wes_timezone
            // table. Other modes add no time zones.
            switch (CtrlMode)
            {
                case ControlPanelMode.CE:
                    for (int i = 0; i < (timezone.Length / 3); i++)
                    {
                        // Contains skips names that appear in more than one row, so each time zone
                        // is listed once.
                        if (!cpRegionalTimeZone.Items.Contains(timezone[i, 1]))
                        {
                            cpRegionalTimeZone.Items.Add(timezone[i, 1]);
                        }
                    }
                    // In every branch, OrignList is filled first, setDefault runs next, and a
                    // setData routine runs last to move the values into the controls.
                    setListForGeneral();
                    setDefault();
                    setDataForCE();
                    break;
                case ControlPanelMode.LINUX:
                    for (int i = 0; i < (timezone.Length / 3); i++)
                    {
                        if (!cpRegionalTimeZone.Items.Contains(timezone[i, 0]))
                        {
                            cpRegionalTimeZone.Items.Add(timezone[i, 0]);
                        }
                    }
                    setListForGeneral();
                    setDefault();
                    setDataForLinux();
                    break;
                case ControlPanelMode.XP:
                    for (int i = 0; i < (wes_timezone.Length / 2); i++)
                    {
                        if (!cpRegionalTimeZone.Items.Contains(wes_timezone[i, 0]))
                        {
                            cpRegionalTimeZone.Items.Add(wes_timezone[i, 0]);
                        }
                    }
                    setListForGeneral();
                    setDefault();
                    setDataForWES();
                    break;
                default:
                    setListForGeneral();
                    setDefault();
                    setDataForGeneral();
                    break;
            }
            // Calls the DHCP checkbox handler directly. Setting Checked to the value it already
            // holds raises no CheckedChanged event, so this call is what applies the loaded DHCP
            // state.
            cpNetworkDHCP_CheckedChanged(sender, e);
            #endregion
        }



        /// <summary>
        /// Copies the keys it knows from ClientData into the matching OrignList fields. Keys it
        /// does not list are ignored, and fields whose keys are absent keep their earlier values.
        /// </summary>
        public void setListForGeneral()
        { 

            // Each case reads ClientData again through its key instead of using row.Value. The
            // result is the same for a normal key-value dictionary.
            foreach (KeyValuePair<string, string> row in ClientData)
            {
                switch (row.Key)
                {
                    case "Resolution":
                        OrignList.Resolution = ClientData["Resolution"];
                        break;
                    case "DVIOption":
                        OrignList.DVIOption = ClientData["DVIOption"];
                        break;
                    case "ResolutionAutodetect":
                        OrignList.ResolutionAutodetect = ClientData["ResolutionAutodetect"];
                        break;
                    case "NoDDCValue":
                        OrignList.NoDDCValue = ClientData["NoDDCValue"];
                        break;
                    case "ColorDepth":
                        OrignList.ColorDepth = ClientData["ColorDepth"];
                        break;
                    case "DispFrequency":
                        OrignList.DispFrequency = ClientData["DispFrequency"];
                        break;
                    case "ScreenSaverEnable":
                        OrignList.ScreenSaverEnable = ClientData["ScreenSaverEnable"];
                        break;
                    case "ScreenSaverAction":
                        OrignList.ScreenSaverAction = ClientData["ScreenSaverAction"];
                        break;
                    case "ScreenSaverTimeout":
                        OrignList.ScreenSaverTimeout = ClientData["ScreenSaverTimeout"];
                        break;
                    case "InitKBRepeat":
                        OrignList.InitKBRepeat = ClientData["InitKBRepeat"];
                        break;
                    case "RepeatRate":
                        OrignList.RepeatRate = ClientData["RepeatRate"];
                        break;
                    case "RepeatDelay":
                        OrignList.RepeatDelay = ClientData["RepeatDelay"];
                        break;
                    case "BootNumlockOn":
                        OrignList.BootNumlockOn = ClientData["BootNumlockOn"];
                        break;
                    // Some keys are renamed as they are copied: "Terminal Name" becomes
                    // TerminalName, ResetAdminPW becomes EnableResetEWF, AdminPassword becomes
                    // EWFPassword, and DesktopApplianceMode becomes Citrix.
                    case "Terminal Name":
                        OrignList.TerminalName = ClientData["Terminal Name"];
                        break;
                    case "Group Name":
                        OrignList.GroupName = ClientData["Group Name"];
                        break;
                    case "DeviceDesc":
                        OrignList.DeviceDesc = ClientData["DeviceDesc"];
                        break;
                    case "SupportUSBStorage":
                        OrignList.SupportUSBStorage = ClientData["SupportUSBStorage"];
                        break;
                    case "SupportUSBHID":
                        OrignList.SupportUSBHID = ClientData["SupportUSBHID"];
                        break;
                    case "SupportUSBPrinter":
                        OrignList.SupportUSBPrinter = ClientData["SupportUSBPrinter"];
                        break;
                    case "Hand":
                        OrignList.Hand = ClientData["Hand"];
                        break;
                    case "Speed":
                        OrignList.Speed = ClientData["Speed"];
                        break;
                    case "EnablePollAMSServer":
                        OrignList.EnablePollAMSServer = ClientData["EnablePollAMSServer"];
                        break;
                    case "IntervalPollAMSServer":
                        OrignList.IntervalPollAMSServer = ClientData["IntervalPollAMSServer"];
                        break;
                    case "GetAMSServerIPMethod":
                        OrignList.GetAMSServerIPMethod = ClientData["GetAMSServerIPMethod"];
                        break;
                    case "AMSServerIP":
                        OrignList.AMSServerIP = ClientData["AMSServerIP"];
                        break;
                    case "AMSServerUDP":
                        OrignList.AMSServerUDP = ClientData["AMSServerUDP"];
                        break;
                    case "AMSServerTCP":
                        OrignList.AMSServerTCP = ClientData["AMSServerTCP"];
                        break;
                    case "AMSAgentMode":
                        OrignList.AMSAgentMode = ClientData["AMSAgentMode"];
                        break;
                    case "EnableAMSAuthorizePassword":
                        OrignList.EnableAMSAuthorizePassword = ClientData["EnableAMSAuthorizePassword"];
                        break;
                    case "AMSAuthorizePassword":
                        OrignList.AMSAuthorizePassword = ClientData["AMSAuthorizePassword"];
                        break;
                    case "DHCP":
                        OrignList.DHCP = ClientData["DHCP"];
                        break;
                    case "MASK":
                        OrignList.MASK = ClientData["MASK"];
                        break;
                    case "GW":
                        OrignList.GW = ClientData["GW"];
                        break;
                    case "DNSDHCP":
                        OrignList.DNSDHCP = ClientData["DNSDHCP"];
                        break;
                    case "DNS1":
                        OrignList.DNS1 = ClientData["DNS1"];
                        break;
                    case "DNS2":
                        OrignList.DNS2 = ClientData["DNS2"];
                        break;
                    case "WINSDHCP":
                        OrignList.WINSDHCP = ClientData["WINSDHCP"];
                        break;
                    case "WINS1":
                        OrignList.WINS1 = ClientData["WINS1"];
                        break;
                    case "WINS2":
                        OrignList.WINS2 = ClientData["WINS2"];
                        break;
                    case "Volume":
                        OrignList.Volume = ClientData["Volume"];
                        break;
                    case "VolumeMIC":
                        OrignList.VolumeMIC = ClientData["VolumeMIC"];
                        break;
                    case "EnaboutSound":
                        OrignList.EnaboutSound = ClientData["EnaboutSound"];
                        break;
                    case "SoundEvents":
                        OrignList.SoundEvents = ClientData["SoundEvents"];
                        break;
                    case "EnableKeyClicks":
                        OrignList.EnableKeyClicks = ClientData["EnableKeyClicks"];
                        break;
                    case "KeyClicksOption":
                        OrignList.KeyClicksOption = ClientData["KeyClicksOption"];
                        break;
                    case "HideConfigureTab":
                        OrignList.HideConfigureTab = ClientData["HideConfigureTab"];
                        break;
                    case "HideAppTab":
                        OrignList.HideAppTab = ClientData["HideAppTab"];
                        break;
                    case "EnablePropertyPassword":
                        OrignList.EnablePropertyPassword = ClientData["EnablePropertyPassword"];
                        break;
                    case "PropertyPassword":
                        OrignList.PropertyPassword = ClientData["PropertyPassword"];
                        break;
                    case "ResetAdminPW":
                        OrignList.EnableResetEWF = ClientData["ResetAdminPW"];
                        break;
                    case "AdminPassword":
                        OrignList.EWFPassword = ClientData["AdminPassword"];
                        break;
                    case "EnableVNC":
                        OrignList.EnableVNC = ClientData["EnableVNC"];
                        break;
                    case "VNCPassword":
                        OrignList.VNCPassword = ClientData["VNCPassword"];
                        break;
                    case "ShellMode":
                        OrignList.ShellMode = ClientData["ShellMode"];
                        break;
                    case "Daylight":
                        OrignList.Daylight = ClientData["Daylight"];
                        break;
                    case "TimeZoneLX":
                    case "TimeZoneCE":
                    case "TimeZoneWES":
                        // Any of the three time zone keys leads to the key for the current mode
                        // being read, which may not be the key that matched. In TEMPLATE or UNKNOW
                        // mode, TimeZone is not assigned.
                        switch (CtrlMode)
                        {
                            case ControlPanelMode.CE:
                                OrignList.TimeZone = ClientData["TimeZoneCE"];
                                break;
                            case ControlPanelMode.LINUX:
                                OrignList.TimeZone = ClientData["TimeZoneLX"];
                                break;
                            case ControlPanelMode.XP:
                                OrignList.TimeZone = ClientData["TimeZoneWES"];
                                break;
                        }
                        break;

                    case "KBLayoutID":
                        OrignList.KBLayoutID = ClientData["KBLayoutID"];
                        break;
                    case "DesktopApplianceMode":
                        OrignList.Citrix = ClientData["DesktopApplianceMode"];
                        break;
                    case "DesktopIcon":
                        OrignList.DesktopIcon = ClientData["DesktopIcon"];
                        break;
                    case "STPrograms":
                        OrignList.STPrograms = ClientData["STPrograms"];
                        break;
                    case "LockScreen":
                        OrignList.LockScreen = ClientData["LockScreen"];
                        break;
                    case "UnlockPassword":
                        OrignList.UnlockPassword = ClientData["UnlockPassword"];
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the OrignList strings into the controls. Flags go through turn, so only "1"
        /// checks a box. Numeric strings are parsed with int.Parse only when they are present; a
        /// non-numeric string throws, and a value outside a control's Minimum to Maximum range is
        /// rejected by Value.
        /// </summary>
        public void setDataForGeneral()
        {
            #region Display

            // Resolution is left unchanged for an empty string or "0".
            if (OrignList.Resolution != "" && OrignList.Resolution != "0")
                this.cpDisplayRes.Text = OrignList.Resolution;

            this.cpDisplayResAuto.Checked = turn(OrignList.ResolutionAutodetect);

            // DVIOption picks one of three radio buttons: "0" is VGA+DVI, "1" is VGA and "2" is
            // DVI. Any other value leaves all three unchecked.
            this.cpDisplayVGADVI.Checked = OrignList.DVIOption == "0" ? true : false;
            this.cpDisplayVGA.Checked = OrignList.DVIOption == "1" ? true : false;
            this.cpDisplayDVI.Checked = OrignList.DVIOption == "2" ? true : false;

            if (OrignList.DispFrequency != "" && OrignList.DispFrequency != null)
                this.cpDisplayFreq.Text = OrignList.DispFrequency;

            // Maps the stored color depth to its display label by matching Colors column 1 and
            // showing column 0. If several rows match, the last one wins; if none matches, the
            // text is left unchanged.
            for (int i = 0; i < Colors.Length / 2; i++)
            {
                if (OrignList.ColorDepth == Colors[i, 1])
                    this.cpDisplayColor.Text = Colors[i, 0];
            }

            if (OrignList.ScreenSaverTimeout != "" && OrignList.ScreenSaverTimeout != null)
                this.cpDisplayScreenServerWaitTime.Value = int.Parse(OrignList.ScreenSaverTimeout);

            this.cpDisplayEnableScreenSaver.Checked = turn(OrignList.ScreenSaverEnable);
            #endregion

            #region Device
            // Reset is always cleared on load, whatever the stored data says.
            this.cpDeviceReset.Checked = false;
            this.cpDeviceName.Text = OrignList.TerminalName;
            this.cpDeviceGroup.Text = OrignList.GroupName;
            this.cpDeviceDescription.Text = OrignList.DeviceDesc;
            this.cpDeviceSupportUSBStoage.Checked = turn(OrignList.SupportUSBStorage);
            this.cpDeviceSupportUSBHID.Checked = turn(OrignList.SupportUSBHID);
            this.cpDeviceSupportUSBPrinter.Checked = turn(OrignList.SupportUSBPrinter);
            #endregion

            #region Keyboard
            // Checking this box raises cpKeyboardChangeKeyboard_CheckedChanged when the value
            // changes, which turns the delay and rate controls on or off.
            this.cpKeyboardChangeKeyboard.Checked = turn(OrignList.InitKBRepeat);

            if (OrignList.RepeatRate != "" && OrignList.RepeatRate != null)
                this.cpKeyboardRate.Value = int.Parse(OrignList.RepeatRate);

            if (OrignList.RepeatDelay != "" && OrignList.RepeatDelay != null)
                this.cpKeyboardDelay.Value = int.Parse(OrignList.RepeatDelay);

            // BootNumlockOn sets both numlock boxes together: "1" checks both, and anything else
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

            #endregion
            #region Mouse
            // Hand "0" selects right-handed and "1" selects left-handed. Any other value leaves
            // both radio buttons as they are.
            if (OrignList.Hand == "0")
                this.cpMouseRight.Checked = true;
            if (OrignList.Hand == "1")
                this.cpMouseLeft.Checked = true;
                
            // Unlike the other numeric fields, this also skips "0", as well as null and empty.
            if (OrignList.Speed != "0" && OrignList.Speed != null && OrignList.Speed != "")
            {
                // A stored speed above the current Maximum raises Maximum to 200 before Value is
                // set. For example, with Maximum 100 and Speed "150", Maximum becomes 200 and
                // Value becomes 150.
                if (int.Parse(OrignList.Speed) > this.cpMouseSpeed.Maximum)
                    this.cpMouseSpeed.Maximum = 200;
                // A saved nonzero speed checks the change-speed box, and through its handler this
                // enables cpMouseSpeed.
                this.cpMouseChangeSpeed.Checked = true;
                this.cpMouseSpeed.Value = int.Parse(OrignList.Speed);
            }

            #endregion
            #region Network
            this.cpNetworkDHCP.Checked = turn(OrignList.DHCP);
            this.cpNetworkIP.Text = OrignList.IP;
            this.cpNetworkMask.Text = OrignList.MASK;
            this.cpNetworkGateway.Text = OrignList.GW;

            this.cpDNSGetDNS.Checked = turn(OrignList.DNSDHCP);
            this.cpDNSprimaryDNS.Text = OrignList.DNS1;
            this.cpDNSSecondaryDNS.Text = OrignList.DNS2;

            this.cpDNSGetWins.Checked = turn(OrignList.WINSDHCP);
            this.cpDNSPrimaryWins.Text = OrignList.WINS1;
            this.cpDNSSecondaryWins.Text = OrignList.WINS2;
            #endregion
            #region Regional
            // The stored layout ID is shown as its display name, or as "default" when it is not in
            // KeyboardLayout.
            this.cpRegionalKeyboardLayout.Text = checkKeyboardLayout(OrignList.KBLayoutID);

            this.cpRegionaldaylight.Checked = turn(OrignList.Daylight);
            // The time zone text is shown exactly as stored, because checkTimezone returns its
            // argument unchanged.
            this.cpRegionalTimeZone.Text = checkTimezone(OrignList.TimeZone);

            #endregion
            #region RM Agent
            this.cpRMPollingServer.Checked = turn(OrignList.EnablePollAMSServer);

            if (OrignList.IntervalPollAMSServer != "" && OrignList.IntervalPollAMSServer != null)
                this.cpRMInterval.Value = int.Parse(OrignList.IntervalPollAMSServer);
            // GetAMSServerIPMethod "1" selects the specified IP and any other value selects DHCP,
            // so exactly one of the two is checked.
            this.cpRMObtainDHCP.Checked = !(turn(OrignList.GetAMSServerIPMethod));
            this.cpRMSpecifyIP.Checked = turn(OrignList.GetAMSServerIPMethod);
            this.cpRMIP.Text = OrignList.AMSServerIP;
            this.cpRMTCPPort.Text = OrignList.AMSServerTCP;
            this.cpRMUDPPort.Text = OrignList.AMSServerUDP;
            this.cpRMAlwaysTCP.Checked = turn(OrignList.AMSAgentMode);
            this.cpRMNeedPassword.Checked = turn(OrignList.EnableAMSAuthorizePassword);


            // Both the password box and the confirm box get the stored value, so an unchanged
            // password passes ctrlRMPassword.
            if (OrignList.AMSAuthorizePassword != "")
            {
                this.cpRMPassword.Text = OrignList.AMSAuthorizePassword;
                this.cpRMConfirm.Text = OrignList.AMSAuthorizePassword;
            }
            #endregion
            #region Security
            this.cpSecurityLXHideTab.Checked = turn(OrignList.HideConfigureTab);
            this.cpSecurityLXHideAppTab.Checked = turn(OrignList.HideAppTab);
            // The password boxes are filled only when EnablePropertyPassword is exactly "1".
            // Otherwise the checkbox and the text keep the state they had before.
            if (OrignList.EnablePropertyPassword == "1")
            {
                this.cpSecurityLXChangePassword.Checked = turn(OrignList.EnablePropertyPassword);
                this.cpSecurityLXPassword.Text = OrignList.PropertyPassword;
                this.cpSecurityLXConfirm.Text = OrignList.PropertyPassword;
            }
            #endregion
            #region VNC
            this.cpVNCEnable.Checked = turn(OrignList.EnableVNC);
            // The VNC password is copied into both boxes so that the saved value passes the match
            // check. An empty or null password leaves the boxes as they were.
            if (OrignList.VNCPassword != null && OrignList.VNCPassword != "")
            {
                this.cpVNCPassword.Text = OrignList.VNCPassword;
                this.cpVNCConfirm.Text = OrignList.VNCPassword;
            }
            #endregion

            #region Sound
            if (OrignList.Volume != "" && OrignList.Volume != null)
                this.cpSoundMaster.Value = int.Parse(OrignList.Volume);

            if (OrignList.VolumeMIC != "" && OrignList.VolumeMIC != null)
                this.cpSoundMIC.Value = int.Parse(OrignList.VolumeMIC);

            
            // Cases "7" to "2" only set boxes to true and leave the others in the state they were
            // in. "1", and any value not listed such as "5", clears all three.
            switch (OrignList.SoundEvents)
            {
                // "7" checks Events, Applications and Notifications. "6" checks Events and
                // Applications. "4" checks Events, "3" checks Applications and Notifications, and
                // "2" checks Applications.
                case "7":
                    this.cpSoundEvents.Checked = true;
                    this.cpSoundApplications.Checked = true;
                    this.cpSoundNotifications.Checked = true;
                    break;
                case "6":
                    this.cpSoundEvents.Checked = true;
                    this.cpSoundApplications.Checked = true;
                    break;
                case "4":
                    this.cpSoundEvents.Checked = true;
                    break;
                case "3":
                    this.cpSoundApplications.Checked = true;
                    this.cpSoundNotifications.Checked = true;
                    break;
                case "2":
                    this.cpSoundApplications.Checked = true;
                    break;
                case "1":
                default:
                    this.cpSoundEvents.Checked = false;
                    this.cpSoundApplications.Checked = false;
                    this.cpSoundNotifications.Checked = false;
                    break;
            }

            this.cpSoundKey.Checked = turn(OrignList.EnableKeyClicks);
            // KeyClicksOption "1" selects soft and anything else selects loud.
            this.cpSoundKeyLoud.Checked = !(turn(OrignList.KeyClicksOption));
            this.cpSoundKeySoft.Checked = turn(OrignList.KeyClicksOption);
            #endregion
            #region User Interface
            if (OrignList.ShellMode != null)
            {
                // ShellMode is compared after ToUpper, so "wbt" and "Desktop" also match. Any
                // other value leaves both options unchanged.
                if (OrignList.ShellMode.ToUpper() == "WBT")
                {
                    this.cpUserInterfaceWBT.Checked = true;
                }
                else if (OrignList.ShellMode.ToUpper() == "DESKTOP")
                {
                    this.cpUserInterfaceDestop.Checked = true;
                }
            }
            #endregion

            #region Citrix Settings
            // Citrix holds the DesktopApplianceMode value. "1" connects automatically, and any
            // other value, including null, selects do nothing.
            if (OrignList.Citrix == "1")
                this.cpCitrixConnectAuto.Checked = true;
            else
                this.cpCitrixDoNothing.Checked = true;
            
            #endregion

        }

        public string checkTimezone(string sTimezone)
        {
            return sTimezone;
        }

        /// <summary>
        /// Looks up a layout ID in KeyboardLayout column 1 and returns the name from column 0 of
        /// the first matching row. If no row matches, it returns the literal "default".
        /// </summary>
        public string checkKeyboardLayout(string xmlKeyboardLayout)
        {
            for (int i = 0; i < KeyboardLayout.Length / 2; i++)
            {
                if (xmlKeyboardLayout == KeyboardLayout[i, 1])
                    return KeyboardLayout[i, 0];
            }
            return "default";
        }

        #region Property of DialogType
        /// <summary>
        /// Maps a numeric mode to CtrlMode: 0 is CE, 1 is LINUX, 2 is XP and 3 is TEMPLATE. Any
        /// other number gives UNKNOW, which makes Load use setDataForGeneral.
        /// </summary>
        public void setControlPanelMode(int iMode)
        {
            switch (iMode)
            {
                case 0:
                    this.CtrlMode = ControlPanelMode.CE;
                    break;
                case 1:
                    this.CtrlMode = ControlPanelMode.LINUX;
                    break;
                case 2:
                    this.CtrlMode = ControlPanelMode.XP;
                    break;
                case 3:
                    this.CtrlMode = ControlPanelMode.TEMPLATE;
                    break;
                default:
                    this.CtrlMode = ControlPanelMode.UNKNOW;
                    break;

            }
        }

        /// <summary>
        /// TEMPLATE mode disables the device name and hides the network group, and it shows the two
        /// template tip labels. Every other mode only hides the tips.
        /// </summary>
        public void setDialog()
        {
            switch (CtrlMode)
            {
                case ControlPanelMode.TEMPLATE:
                    this.cpDeviceName.Enabled = false;
                    this.NetNetworkGroup.Visible = false;
                    this.labelTemplateTip1.Visible = true;
                    this.labelTemplateTip2.Visible = true;
                    break;

                default:
                    this.labelTemplateTip1.Visible = false;
                    this.labelTemplateTip2.Visible = false;
                    break;
            }
        }
        #endregion

        #region turn bool or boolean to string
        /// <summary>
        /// Converts a bool to the dictionary's flag form: true gives "1" and false gives "0".
        /// </summary>
        public string turn(bool bl)
        {
            return (bl) == false ? "0" : "1";
        }

        /// <summary>
        /// Only the exact string "1" gives true. "0", null, empty, "true" and " 1" all give false.
        /// </summary>
        public bool turn(string str)
        {
            return (str == "1") == false ? false : true;
        }
        #endregion
    }
}
