/*
 * A Windows Forms dialog for editing one terminal's client settings, driven by a mode chosen
 * before it opens. setControlPanelMode stores the mode. On load, the ClientData key/value pairs
 * are copied into OrignList, the choice lists are filled, and a mode-specific setup routine runs.
 * Picking a category in listView1 rebuilds the set of tab pages shown in DomainWarring1. The OK
 * button or the Enter key runs checkData, which tests the fields in a fixed order and stops at the
 * first failure, showing and focusing the offending tab and control; the form closes with OK only
 * when every check passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Newtonsoft.Json;
using System.Security.Cryptography;

namespace ADMConsole
{
    public partial class ClientControlPanel : Form
    {
        /// <summary>
        /// Returns the stored m_blSupportDisplay flag as it stands; nothing in this method computes
        /// or changes it.
        /// </summary>
        public bool blSupportDisplay()
        {
            return m_blSupportDisplay;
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

        /// <summary>
        /// Shows tabs for the first selected item in listView1. SelectedIndexChanged also fires
        /// when the selection is cleared, and then the count is zero, so the current tabs are left
        /// unchanged.
        /// </summary>
        private void ShowTabsbySelect()
        {
            // Without this guard, SelectedItems[0] would throw whenever nothing is selected.
            if (listView1.SelectedItems.Count > 0)
            {
                String sCurrShowPage = listView1.SelectedItems[0].Text;
                ShowTabsbySelect(sCurrShowPage);
            }
        }

        /// <summary>
        /// Rebuilds DomainWarring1 for a category name. Each case clears every page and adds its
        /// own pages back, so the tab order follows the order of the Add calls. A name that matches
        /// no case, such as "general" in lower case, leaves the current pages in place.
        /// </summary>
        private void ShowTabsbySelect(String sCurrShowPage)
        {
            // The case labels must match the item texts in listView1 exactly, because they are
            // also passed as literals by checkData.
            switch (sCurrShowPage)
            {
                case "General":
                    // Clearing first ensures that pages from the previous category do not remain
                    // beside the new ones.
                    DomainWarring1.Controls.Clear();
                    DomainWarring1.Controls.Add(cpDisplay);
                    DomainWarring1.Controls.Add(cpDevice);
                    DomainWarring1.Controls.Add(cpKeyboard);
                    DomainWarring1.Controls.Add(cpMouse);
                    DomainWarring1.Controls.Add(cpSound);
                    break;
                case "Network":
                    DomainWarring1.Controls.Clear();
                    DomainWarring1.Controls.Add(cpNetwork);
                    DomainWarring1.Controls.Add(cpNDS);
                    break;
                case "International":
                    DomainWarring1.Controls.Clear();
                    DomainWarring1.Controls.Add(cpRegional);
                    break;
                case "Advance":
                    DomainWarring1.Controls.Clear();
                    DomainWarring1.Controls.Add(cpSecurity);
                    // When blSupportThinWiz returns true, the user-interface page and the Citrix
                    // page are left out of Advance. The VNC, device-support and remote-management
                    // pages are added either way.
                    if (!blSupportThinWiz())
                    {
                        DomainWarring1.Controls.Add(cpUserInterface);
                    }
                    DomainWarring1.Controls.Add(cpVNC);
                    DomainWarring1.Controls.Add(cpDeviceSupport);
                    DomainWarring1.Controls.Add(cpRemoteManage);
                    if (!blSupportThinWiz())
                    {
                        DomainWarring1.Controls.Add(cpCitrix);
                    }
                    // The AD page appears only when ADSSOEnable holds a value, which
                    // setListForGeneral sets from the "ADSSOEnable" key. If ClientData has no such
                    // key, the page is not added.
                    if (OrignList.ADSSOEnable != null)
                        DomainWarring1.Controls.Add(cpAD1);
                    break;
            }
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Enables the repeat-delay and repeat-rate controls only while the change-keyboard box is
        /// checked, so the controls cannot be edited while that option is off.
        /// </summary>
        private void cpKeyboardChangeKeyboard_CheckedChanged(object sender, EventArgs e)
        {
            if (cpKeyboardChangeKeyboard.Checked == true)
            {
                cpKeyboardDelay.Enabled = true;
                cpKeyboardRate.Enabled = true;
            }
            else
            {
                cpKeyboardDelay.Enabled = false;
                cpKeyboardRate.Enabled = false;
            }
        }

        /// <summary>
        /// The mouse speed control is editable only while the change-speed box is checked,
        /// following the same pattern as the keyboard settings.
        /// </summary>
        private void cpMouseChangeSpeed_CheckedChanged(object sender, EventArgs e)
        {
            if (cpMouseChangeSpeed.Checked == true)
            {
                cpMouseSpeed.Enabled = true;
            }
            else
            {
                cpMouseSpeed.Enabled = false;
            }
        }

        private void listView1_Click(object sender, EventArgs e)
        {

        }

        private void listView1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Selecting a category in the list is what drives the tab switch; the other listView1
        /// handlers have empty bodies.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowTabsbySelect();
        }

        /// <summary>
        /// Escape closes the form without validating and without setting a DialogResult here. Enter
        /// runs the same validation as the OK button.
        /// </summary>
        private void ClientControlPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // While tab index 6 of DomainWarring1 is selected, Enter does not trigger
                // validation. The index counts the pages currently present, so which page sits at
                // 6 depends on the category last shown.
                if (DomainWarring1.SelectedIndex != 6)
                {
                    this.checkData();
                }
            }
        }

        /// <summary>
        /// Fails only when the secure screen saver is checked and the two password boxes differ or
        /// the password is empty. For example, "abc" and "abc" pass, while "" and "" fail. If the
        /// box is unchecked, any text passes.
        /// </summary>
        bool ctrlScreenSaverPassword()
        {
            if (chkScreenSaverSecure.Checked)
            {
                // Equals compares the strings ordinally and is case-sensitive, so "Pass" and
                // "pass" count as different.
                if (ScreenSaverPassword.Text.Equals(ScreenSaverPasswordConfirm.Text) == false ||
                    ScreenSaverPassword.Text.Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same rule to the remote-management password: it is checked only when
        /// cpRMNeedPassword is on, and then it must be non-empty and match its confirmation.
        /// </summary>
        bool ctrlRMPassword()
        {
            if (cpRMNeedPassword.Checked)
            {
                if (cpRMPassword.Text.Equals(cpRMConfirm.Text) == false ||
                    cpRMPassword.Text.Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same rule to the EWF password pair, which is checked only while
        /// cpSecurityResetEWF is checked.
        /// </summary>
        bool ctrlSecurityEWFPassword()
        {
            if (cpSecurityResetEWF.Checked)
            {
                if (cpSecurityEWFPassword.Text.Equals(cpSecurityEWFCofirm.Text) == false ||
                    cpSecurityEWFPassword.Text.Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same rule to the control-panel password pair, which is checked only while
        /// cpSecurityLXChangePassword is checked.
        /// </summary>
        bool ctrlControlPanelPassword()
        {
            if (cpSecurityLXChangePassword.Checked)
            {
                if (cpSecurityLXPassword.Text.Equals(cpSecurityLXConfirm.Text) == false ||
                    cpSecurityLXPassword.Text.Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Tests only whether the two VNC boxes match, not whether they are empty. An empty
        /// password with VNC enabled passes here, but ctrlVNCPasswordLength rejects it because its
        /// length is 0.
        /// </summary>
        bool ctrlVNCPassword()
        {
            if ((cpVNCEnable.Checked) &&
                (cpVNCPassword.Text.Equals(cpVNCConfirm.Text) == false))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When VNC is enabled, accepts lengths 5 through 8. For example, "abcd" (4) fails, "abcde"
        /// (5) passes, and "abcdefghi" (9) fails.
        /// </summary>
        bool ctrlVNCPasswordLength()
        {
            if (cpVNCEnable.Checked)
            {
                // The bounds are exclusive at 4 and inclusive at 8. Length 4 is rejected by the
                // first test and length 8 is accepted by the second.
                if (cpVNCPassword.Text.Length <= 4 || cpVNCPassword.Text.Length > 8)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds a new Regex on each call and reports whether any part of sCheckdata matches.
        /// Anchors in the pattern are what force a whole-string match. A null input or an invalid
        /// pattern makes the Regex calls throw.
        /// </summary>
        public bool checkRegex(string sCheckdata, string sRegex)
        {
            // Construction fails with ArgumentException when the pattern is not valid .NET regex
            // syntax.
            Regex reg = new Regex(sRegex);
            return reg.IsMatch(sCheckdata);
        }
        /// <summary>
        /// Runs the checks in a fixed order and returns at the first failure. Each failing branch
        /// first calls ShowTabsbySelect for the right category, so that the target page is in
        /// DomainWarring1, then selects that page and focuses the field. The user therefore sees
        /// one problem at a time.
        /// </summary>
        private void checkData()
        {
            // A remote-management setup that polls a server at a specified IP needs that IP. An
            // empty box jumps straight to the field without showing a message box.
            if (cpRMPollingServer.Checked &&
               cpRMSpecifyIP.Checked &&
               cpRMIP.Text == "")
            {
                ShowTabsbySelect("Advance");
                DomainWarring1.SelectedTab = cpRemoteManage;
                this.ActiveControl = cpRMIP;
                return;
            }

            // The pattern requires a letter first, then any letters, digits, underscores or
            // hyphens, and a letter or digit last, with at least two characters in all. For
            // example, "PC-01" passes, "PC_" fails on its last character, "9PC" fails on its
            // first, and "A" fails for being too short.
            if (!checkRegex(cpDeviceName.Text, @"^[a-zA-Z]{1}[a-zA-Z0-9_\-]*[a-zA-Z0-9]{1}$"))
            {
                String cause = "The name may only contain the ASCII letters, the digits, the underscore, and the hypen.  The name must start with a letter, and can not end with an underscore or a hypen." +
                               "\r\nPlease check the name";
                MessageBox.Show(cause, "Invalid Terminal Name", MessageBoxButtons.OK);

                // The General category must be rebuilt before selecting cpDevice, because another
                // category may currently be showing.
                ShowTabsbySelect("General");
                DomainWarring1.SelectedTab = cpDevice;
                this.ActiveControl = cpDeviceName;
                return;
            }

            // Windows 2003 Domain: terminal name must be equal or less than 15.
            if (OrignList.ADSSOEnable != null &&          // have AD Single sign on
                OrignList.ADSSOMethod == "0" &&           // Windows 2003 AD Server
                cpDeviceName.Text.Length > 15)            // Terminal name most be equal or less than 15.
            {
                // This branch applies only with AD single sign-on present and ADSSOMethod exactly
                // "0". Under those conditions a 16-character name is rejected, while the same name
                // passes when ADSSOMethod is "1".
                MessageBox.Show("The name to long over 15.  Please check the name", "Invalid Terminal Name", MessageBoxButtons.OK);

                ShowTabsbySelect("General");
                DomainWarring1.SelectedTab = cpDevice;
                this.ActiveControl = cpDeviceName;
                return;
            }

            // The group name is optional: an empty box skips the check. A non-empty one must
            // follow the same pattern as the terminal name, so "Lab_2" passes and "Lab-" fails.
            if (cpDeviceGroup.Text.Length > 0 && !checkRegex(cpDeviceGroup.Text, @"^[a-zA-Z]{1}[a-zA-Z0-9_\-]*[a-zA-Z0-9]{1}$"))
            {
                String cause = "The name may only contain the ASCII letters, the digits, the underscore, and the hypen.  The name must start with a letter, and can not end with an underscore or a hypen." +
                               "\r\nPlease check the Group name";
                MessageBox.Show(cause, "Invalid Group Name", MessageBoxButtons.OK);

                ShowTabsbySelect("General");
                DomainWarring1.SelectedTab = cpDevice;
                this.ActiveControl = cpDeviceGroup;
                return;
            }

            // The screen-saver, remote-management, EWF, control-panel and VNC password checks
            // below all show the same message text. Only the page and field they focus differ.
            if (!ctrlScreenSaverPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);

                ShowTabsbySelect("General");
                DomainWarring1.SelectedTab = cpDisplay;
                this.ActiveControl = ScreenSaverPassword;
                return;
            }

            if (!ctrlRMPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);

                ShowTabsbySelect("Advance");
                DomainWarring1.SelectedTab = cpRemoteManage;
                this.ActiveControl = cpRMPassword;
                return;
            }

            if (!ctrlSecurityEWFPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);

                ShowTabsbySelect("Advance");
                DomainWarring1.SelectedTab = cpSecurity;
                this.ActiveControl = cpSecurityEWFPassword;
                return;
            }

            if (!ctrlControlPanelPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);

                ShowTabsbySelect("Advance");
                DomainWarring1.SelectedTab = cpSecurity;
                this.ActiveControl = cpSecurityLXPassword;
                return;
            }

            if (!ctrlVNCPassword())
            {
                MessageBox.Show("Passwords are different. ", "Error", MessageBoxButtons.OK);

                ShowTabsbySelect("Advance");
                DomainWarring1.SelectedTab = cpVNC;
                this.ActiveControl = cpVNCPassword;
                return;
            }

            // The length check runs after the VNC match check, so mismatched VNC passwords are
            // reported as a mismatch before any length problem.
            if (!ctrlVNCPasswordLength())
            {
                MessageBox.Show("The password most be at least 6 and no longer than 8 characters , please try again.", "Error", MessageBoxButtons.OK);

                ShowTabsbySelect("Advance");
                DomainWarring1.SelectedTab = cpVNC;
                this.ActiveControl = cpVNCPassword;
                return;
            }

            // This point is reached only after every check above has passed; it is the only place
            // in this method that closes the form with OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            checkData();
        }

        /// <summary>
        /// Closes with Cancel without running any validation.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Load depends on CtrlMode having been set, through setControlPanelMode, before the form
        /// is shown, and on ClientData being filled. Both setListForGeneral and the mode switch
        /// read them.
        /// </summary>
        private void ClientControlPanel_Load(object sender, EventArgs e)
        {
            // Control texts are passed through ADM.ExcReadToolsB only when getParentAry02 is
            // non-null; otherwise the designer texts stay as they are.
            if (ADM.LangParAry.getParentAry02 != null)
            {
                ADM.ExcReadToolsB excRead = new ADM.ExcReadToolsB();
                excRead.FindCtl00((String)this.Name, this.Controls);
            }

            // The display lists are filled before setListForGeneral and the mode-specific setup
            // run, so those routines can select among existing items.
            cpDisplayRes.Items.AddRange(Resolution);
            cpDisplayFreq.Items.AddRange(MHz);

            // The screen-saver wait value is limited to the range 0 to 20 in steps of 1.
            cpDisplayScreenServerWaitTime.Increment = 1;
            cpDisplayScreenServerWaitTime.Minimum = 0;
            cpDisplayScreenServerWaitTime.Maximum = 20;

            // Colors is a two-column 2D array, and Length counts every element, so dividing by 2
            // gives the row count. For example, 4 rows give Length 8 and 4 iterations. Only column
            // 0 is shown in the list.
            for (int i = 0; i < Colors.Length / 2; i++)
            {
                cpDisplayColor.Items.Add(Colors[i, 0]);
            }
            for (int i = 0; i < KeyboardLayout.Length / 2; i++)
            {
                cpRegionalKeyboardLayout.Items.Add(KeyboardLayout[i, 0]);
            }


            // OrignList must be filled from ClientData first, because the later mode setup and the
            // AD checks read it.
            setListForGeneral(); // 由原始的data來決定list的內容
            setDefaultValue();
            cpDomainMethod.Items.AddRange(ADMethod);
            cpDomainLoginScreen.Items.AddRange(ADLoginScreen);
            // ChangedList is assigned from OrignList only after setListForGeneral has filled
            // OrignList, and before the mode-specific setup runs.
            ChangedList = OrignList;

            // Every mode except XP lists timezone names from the three-column timezone table. XP
            // reads the two-column wes_timezone table instead, which is why its loop divides by 2
            // rather than 3.
            switch (CtrlMode)
            {
                case ControlPanelMode.CE:
                    // CE terminals list the names in column 0 of the three-column timezone table,
                    // which setDataForCE shows and DataSet maps back to the code in column 1. The
                    // Contains test drops repeated names.
                    for (int i = 0; i < timezone.Length / 3; i++)
                    {
                        if (cpRegionalTimeZone.Items.Contains(timezone[i, 0]) == false)
                            cpRegionalTimeZone.Items.Add(timezone[i, 0]);
                    }
                    setDataForCE();
                    break;
                case ControlPanelMode.LINUX:
                    for (int i = 0; i < timezone.Length / 3; i++)
                    {
                        if (cpRegionalTimeZone.Items.Contains(timezone[i, 0]) == false)
                            cpRegionalTimeZone.Items.Add(timezone[i, 0]);
                    }
                    setDataForLinux();
                    break;
                // TEMPLATE fills its values through the same setDataForLinux routine as LINUX.
                case ControlPanelMode.TEMPLATE:
                    for (int i = 0; i < timezone.Length / 3; i++)
                    {
                        if (cpRegionalTimeZone.Items.Contains(timezone[i, 0]) == false)
                            cpRegionalTimeZone.Items.Add(timezone[i, 0]);
                    }
                    setDataForLinux();
                    break;
                case ControlPanelMode.XP:
                    for (int i = 0; i < wes_timezone.Length / 2; i++)
                    {
                        if (cpRegionalTimeZone.Items.Contains(wes_timezone[i, 0]) == false)
                            cpRegionalTimeZone.Items.Add(wes_timezone[i, 0]);
                    }
                    setDataForWES();
                    break;
                case ControlPanelMode.GUEST:
                    for (int i = 0; i < timezone.Length / 3; i++)
                    {
                        if (cpRegionalTimeZone.Items.Contains(timezone[i, 0]) == false)
                            cpRegionalTimeZone.Items.Add(timezone[i, 0]);
                    }
                    setDataForGuest();
                    break;
                // UNKNOW, or any other unmatched mode, closes the dialog with Cancel after the
                // message box.
                default:
                    MessageBox.Show("Not Identify Control Panel Mode.");
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }
            // The DHCP checkbox handler is re-run with Load's own arguments after the mode setup
            // has filled the fields. It also runs in the default case, after Close has been
            // called.
            cpNetworkDHCP_CheckedChanged(sender, e);
        }
        /// <summary>
        /// Returns its argument unchanged, so the value is passed through exactly as received.
        /// </summary>
        public string checkTimezone(string xmlTimezone)
        {
            return xmlTimezone;
        }
        /// <summary>
        /// Maps a layout code to its display name by scanning column 1 of the two-column
        /// KeyboardLayout table and returning column 0 of the first matching row. A code with no
        /// match, or a null input, returns the literal "default".
        /// </summary>
        public string checkKeyboardLayout(string xmlKeyboardLayout)
        {
            for (int i = 0; i < KeyboardLayout.Length / 2; i++)
            {
                if (xmlKeyboardLayout == KeyboardLayout[i, 1])
                {
                    return KeyboardLayout[i, 0];
                }
            }
            return "default";
        }
        /// <summary>
        /// Converts an integer to the ControlPanelMode with the same numeric value. Any integer
        /// that is not one of the five handled values becomes UNKNOW, which Load then rejects.
        /// </summary>
        public void setControlPanelMode(int iMode)
        {
            switch (iMode)
            {
                case (int)ControlPanelMode.CE:
                    {
                        CtrlMode = ControlPanelMode.CE;
                    }
                    break;
                case (int)ControlPanelMode.LINUX:
                    {
                        CtrlMode = ControlPanelMode.LINUX;
                    }
                    break;
                case (int)ControlPanelMode.XP:
                    {
                        CtrlMode = ControlPanelMode.XP;
                    }
                    break;
                case (int)ControlPanelMode.TEMPLATE:
                    {
                        CtrlMode = ControlPanelMode.TEMPLATE;
                    }
                    break;
                case (int)ControlPanelMode.GUEST:
                    {
                        CtrlMode = ControlPanelMode.GUEST;
                    }
                    break;
                default:
                    {
                        CtrlMode = ControlPanelMode.UNKNOW;
                    }
                    break;
            }
        }

        /// <summary>
        /// Copies each recognized ClientData entry into the OrignList field of the same meaning.
        /// Keys that no case names are ignored, and fields whose key is absent keep whatever
        /// OrignList already held.
        /// </summary>
        public void setListForGeneral()
        {
            // Each case reads ClientData[kvp.Key] rather than kvp.Value; both give the same
            // string.
            foreach (KeyValuePair<string, string> kvp in ClientData)
            {
                switch (kvp.Key)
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
                    case "ResetTerminalName":
                        // Outside GUEST mode, continue skips this entry, so
                        // OrignList.ResetTerminalName is set only for guest terminals.
                        if (CtrlMode != ControlPanelMode.GUEST)
                            continue;
                        OrignList.ResetTerminalName = ClientData["ResetTerminalName"];
                        break;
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
                    case "IP":
                        OrignList.IP = ClientData["IP"];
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
                    // Several keys map to fields with different names: ResetAdminPW and
                    // AdminPassword feed the EWF fields, DesktopApplianceMode feeds Citrix, and
                    // ADSSOChoice feeds ADSSOReverse.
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
                    // TimeZoneLX, TimeZoneCE and TimeZoneWES all write the same OrignList.TimeZone
                    // field. If more than one is present, whichever is enumerated last wins.
                    case "TimeZoneLX":
                        OrignList.TimeZone = ClientData["TimeZoneLX"];
                        break;
                    case "TimeZoneCE":
                        OrignList.TimeZone = ClientData["TimeZoneCE"];
                        break;
                    case "TimeZoneWES":
                        OrignList.TimeZone = ClientData["TimeZoneWES"];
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
                    // Any value here, including an empty string, makes ADSSOEnable non-null. That
                    // is enough to add the AD page and to turn on the 15-character name limit when
                    // ADSSOMethod is "0".
                    case "ADSSOEnable":
                        OrignList.ADSSOEnable = ClientData["ADSSOEnable"];
                        break;
                    //Windows 用
                    case "ADSSODomainName":
                        OrignList.ADSSODomainName = ClientData["ADSSODomainName"];
                        break;
                    //Windows 用
                    case "ADSSODomainIp":
                        OrignList.ADSSODomainIP = ClientData["ADSSODomainIp"];
                        break;
                    case "ADSSOChoice":
                        OrignList.ADSSOReverse = ClientData["ADSSOChoice"];
                        break;
                    //Windows 用
                    case "ADSSOMethod":
                        OrignList.ADSSOMethod = ClientData["ADSSOMethod"];
                        break;
                    //Linux 用
                    case "ADSSOAllowUserAutoLogin":
                        OrignList.ADSSOAllowUserAutoLogin = ClientData["ADSSOAllowUserAutoLogin"];
                        break;
                    //Linux 用
                    case "ADSSOLoginScreen":
                        OrignList.ADSSOLoginScreen = ClientData["ADSSOLoginScreen"];
                        break;
                    //DataForUI
                    case "LockScreen":
                        OrignList.LockScreen = ClientData["LockScreen"];
                        break;
                    case "UnlockPassword":
                        OrignList.UnlockPassword = ClientData["UnlockPassword"];
                        break;
                }
            }
        }
        /// <summary>
        /// For TEMPLATE mode, the device name cannot be edited, the network group is hidden and the
        /// two tip labels are shown. Every other mode only hides the tips.
        /// </summary>
        public void setDialog()
        {
            switch (CtrlMode)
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
        /// <summary>
        /// Encodes a checkbox state as "1" for true and "0" for false, the same form the ClientData
        /// values are compared against.
        /// </summary>
        public string turn(bool bl)
        {
            if (bl == true)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }
        /// <summary>
        /// Decodes a setting string, returning true only for exactly "1". Values such as "true", "
        /// 1", "" or null all give false.
        /// </summary>
        public bool turn(string str)
        {
            if (str == "1")
            {
                return true;
            }
            else
            {
                return false;
            }

        }

    }
}
