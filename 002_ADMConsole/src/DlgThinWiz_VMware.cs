/*
 * Edits one remote-desktop connection entry, held as a name array plus a dictionary of string
 * settings, in a WinForms dialog. The constructor builds the controls, keeps only the General tab
 * and applies default values. The Load event then copies any passed-in entry onto the controls, or
 * creates an empty name array and dictionary. OK closes the dialog only when a server name is
 * present, and the caller then reads the results through Get_VMware_rtuData1 and
 * Get_VMware_rtuData2. Those two methods write the control states back into the same array and
 * dictionary objects.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
namespace ADMConsole
{
    /// <summary>
    /// Modal dialog whose state lives in its controls until the two Get_VMware_rtuData methods copy
    /// it into cnntName and cnntData.
    /// </summary>
    public class DlgThinWiz_VMware : System.Windows.Forms.Form
    {
        /// <summary>
        /// The designer fills this with all four pages, but Init_VMware strips it back to General,
        /// and the Advance checkbox adds the other pages at runtime.
        /// </summary>
        private TabControl tab_VMware_Control;
        private TabPage tp_VMware_General;
        /// <summary>
        /// Mode 1 fixes the connection name to "default" and shows the auto startup/shutdown boxes
        /// and the Preferences page; any other value hides them.
        /// </summary>
        private int nThinWizMode = 0;
        /// <summary>
        /// The caller's own dictionary when the second constructor is used, so Get_VMware_rtuData2
        /// writes into and returns that same object.
        /// </summary>
        private Dictionary<string, string> cnntData = null;
        /// <summary>
        /// Four slots: [0] connection name, [1] a type tag ("VMVIEW" when created here), [2] and
        /// [3] auto startup and auto shutdown markers, where any non-empty string means on.
        /// </summary>
        private string[] cnntName = null;

        int m_nAutoStartup = -1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox15;
        private CheckBox chk_VMware_Autoshutdown;
        private CheckBox chk_VMware_Password;
        private Label label12;
        private CheckBox chk_VMware_Autostartup;
        private Label label13;
        private Label label14;
        private TextBox txt_VMware_Username;
        private TextBox txt_VMware_Domain;
        private TextBox txt_VMware_Password;
        private PictureBox pictureBox13;
        private CheckBox chk_VMware_Advance;
        private TabPage tp_VMware_Display;
        private GroupBox groupBox17;
        private RadioButton rdo_VMware_FullScreenMode;
        private RadioButton rdo_VMware_SpecifiedScreen;
        private RadioButton rdo_VMware_DefaultScreen;
        private PictureBox pictureBox15;
        private ComboBox cmb_VMware_FullMode;
        private ComboBox cmb_VMware_Resolution;
        private TabPage tp_VMware_Resources;
        private GroupBox groupBox19;
        private RadioButton rdo_VMware_DoNotPlay;
        private RadioButton rdo_VMware_OnTheRemote;
        private RadioButton rdo_VMware_OnTheLocal;
        private PictureBox pictureBox17;
        private GroupBox groupBox20;
        private ComboBox cmb_VMware_disks_mapping;
        private PictureBox pictureBox18;
        private CheckBox chk_VMware_SmartCard;
        private CheckBox chk_VMware_Printer;
        private CheckBox chk_VMware_COM2;
        private CheckBox chk_VMware_COM1;
        private CheckBox chk_VMware_USBStorage;
        private Button btn_VMware_Cancel;
        private Button btn_VMware_OK;
        private GroupBox groupBox4;
        private PictureBox pictureBox4;
        private TextBox txt_VMware_ConnectName;
        private Label label1;
        private Label label4;
        private TextBox txt_VMware_Computer;
        private TabPage tp_VMware_Preferences;
        private GroupBox groupBox1;
        private RadioButton rdo_VMware_Pre3;
        private RadioButton rdo_VMware_Pre2;
        private RadioButton rdo_VMware_Pre1;
        private PictureBox pictureBox1;
        /// <summary>
        /// Every entry has the form width "x" height, which Get_VMware_rtuData2 splits on 'x' and
        /// the Load handler rebuilds from desktopwidth and desktopheight.
        /// </summary>
        string[] Local_Resolution = new string[]{
            "640x480",
            "800x600",
            "1024x768",
            "1280x1024",
            "1280x720",
            "1280x768",
            "1280x800",
            "1280x960",

            "1360x768",
            "1366x768",
            "1440x900",
            "1400x1050",
            "1600x900",
            "1600x1200",

            "1600x1024",
            "1680x1050",
            "1920x1080",
            "1920x1200",
            "1920x1440",
            "2048x1536"
            };
        /// <summary>
        /// An item's position in this list is the number stored under OptFullScreen, so reordering
        /// it changes the meaning of saved entries.
        /// </summary>
        string[] Local_FullMode = new string[]{
            "Full Screen",
            "Primary Monitor",
            "Second Monitor"
            };
        string[] Local_Color = new string[]{
            "256 Colors",
            "High Color (16 bit )",
            "True Color (24 bit )",
            "True Color (32 bit )",
            };
        /// <summary>
        /// With this constructor cnntName and cnntData stay null until the Load handler creates
        /// them, so the Get methods need the form to have loaded first.
        /// </summary>
        public DlgThinWiz_VMware(int nMode = 0)
        {
            nThinWizMode = nMode;
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();
            // Runs after InitializeComponent because it works on the controls that method creates.
            this.Init_VMware();
        }
        public DlgThinWiz_VMware(string[] cnntName, Dictionary<string, string> cnntData, int nMode = 0)
        {
            nThinWizMode = nMode;
            this.cnntName = cnntName;
            // Both references are kept as given, not copied.
            this.cnntData = cnntData;
            //
            // Windows 窗体设计器支持所必需的
            //
            this.InitializeComponent();
            this.Init_VMware();
        }

        /// <summary>
        /// Only the server field is required; every other field may be left empty.
        /// </summary>
        public bool check_VMware_Data()
        {
            bool bValidData = true;

            if (txt_VMware_Computer.Text.Length == 0 )
            {
                bValidData = false;
                // Index 0 is always General, because Init_VMware rebuilds the page list with
                // General first.
                this.tab_VMware_Control.SelectedIndex = 0;
                this.ActiveControl = txt_VMware_Computer;
            }
            if (!bValidData)
            {
                System.Windows.Forms.MessageBox.Show("Parameter can not be empty.");
            }
            return bValidData;
        }
        /// <summary>
        /// Only the exact string "1" maps to true; "0", an empty string or any other text gives
        /// false.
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
        /// <summary>
        /// Inverse of turn(string): true becomes "1" and false becomes "0".
        /// </summary>
        public string turn(bool bl)
        {
            if (bl)
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }
        public void Init_VMware()
        {
            tab_VMware_Control.Enabled = true;
            tab_VMware_Control.Visible = true;

            // Only General is kept at first. Display, Resources, and Preferences in mode 1, are
            // added back later by the Advance checkbox.
            this.tab_VMware_Control.Controls.Clear();
            this.tab_VMware_Control.Controls.Add(tp_VMware_General);
            // In mode 1 the name is not editable and is always saved as "default".
            if (nThinWizMode == 1)
            {
                txt_VMware_ConnectName.Enabled = false;
                txt_VMware_ConnectName.Text = "default";
            }
            else
            {
                chk_VMware_Autostartup.Visible = false;
                chk_VMware_Autoshutdown.Visible = false;
            }
            // The lists have to be filled before Set_VMware_DefaultValue sets SelectedIndex to 0
            // on both combo boxes.
            this.cmb_VMware_Resolution.Items.AddRange(this.Local_Resolution);
            this.cmb_VMware_FullMode.Items.AddRange(Local_FullMode);
            // Stays disabled until the USB storage checkbox turns it on through its CheckedChanged
            // handler.
            this.cmb_VMware_disks_mapping.Enabled = false;
            rdo_VMware_Pre2.Checked = true;
            // Defaults are set before the Load handler runs, so any setting missing from cnntData
            // keeps its default.
            Set_VMware_DefaultValue();
        }

        /// <summary>
        /// Copies the incoming entry onto the controls when both a name array and a dictionary were
        /// passed in; otherwise it creates fresh, empty ones for the Get methods to fill.
        /// </summary>
        private void DlgThinWiz_VMware_Load(object sender, EventArgs e)
        {
            if (cnntName != null && cnntData != null)
            {
                // Reads slots 0, 2 and 3 only, so the array must have at least four elements.
                if (cnntName[0].Length != 0)
                {
                    txt_VMware_ConnectName.Text = cnntName[0];
                }
                // Round trip: Get_VMware_rtuData1 writes "0" for a checked box, which is non-empty
                // and so checks it again on the next load.
                if (cnntName[2].Length != 0)
                {
                    m_nAutoStartup = 1;
                    chk_VMware_Autostartup.Checked = true;
                }
                if (cnntName[3].Length != 0)
                {
                    chk_VMware_Autoshutdown.Checked = true;
                }
                // Only the keys listed below are read; any other key is left in the dictionary
                // untouched and written back out unchanged.
                foreach (KeyValuePair<string, string> item in cnntData)
                {
                    switch (item.Key)
                    {
                        case "ServerName":
                            txt_VMware_Computer.Text = cnntData["ServerName"];
                            break;
                        case "UserName":
                            txt_VMware_Username.Text = cnntData["UserName"];
                            break;
                        case "Password":
                            txt_VMware_Password.Text = cnntData["Password"];
                            // Setting Checked also fires chk_VMware_Password_CheckedChanged, which
                            // enables the password box when a saved password exists.
                            if (txt_VMware_Password.Text.Length != 0)
                            {
                                chk_VMware_Password.Checked = true;
                            }
                            else
                            {
                                chk_VMware_Password.Checked = false;
                            }
                            break;
                        case "Domain":
                            txt_VMware_Domain.Text = cnntData["Domain"];
                            break;
                        case "ScreenMode":
                            // ScreenMode "1" covers both the default and the specified size. For
                            // example, width "1280" and height "1024" select the specified size
                            // with text "1280x1024", while "0" in either one selects the default
                            // size. If either key is missing, full screen stays selected.
                            if (cnntData["ScreenMode"] == "1")
                            {
                                if (cnntData.ContainsKey("desktopwidth") && cnntData.ContainsKey("desktopheight"))
                                {
                                    if (cnntData["desktopwidth"] != "0" && cnntData["desktopheight"] != "0")
                                    {
                                        rdo_VMware_SpecifiedScreen.Checked = true;
                                        cmb_VMware_Resolution.Text = cnntData["desktopwidth"] + "x" + cnntData["desktopheight"];
                                    }
                                    else
                                    {
                                        rdo_VMware_DefaultScreen.Checked = true;

                                    }
                                }
                            }
                            else if (cnntData["ScreenMode"] == "2")
                            {
                                rdo_VMware_FullScreenMode.Checked = true;
                                if (cnntData.ContainsKey("OptFullScreen"))
                                {
                                    // A stored "1" selects "Primary Monitor". Text that is not a
                                    // number throws FormatException, and an index outside 0 to 2
                                    // throws ArgumentOutOfRangeException.
                                    cmb_VMware_FullMode.SelectedIndex = int.Parse(cnntData["OptFullScreen"]);
                                }
                            }
                            break;

                        case "AudioRedirectionMode":
                            // Values other than "0", "1" or "2" leave the default, local playback,
                            // selected.
                            if (cnntData["AudioRedirectionMode"] == "0")
                            {
                                rdo_VMware_OnTheLocal.Checked = true;
                            }
                            else if (cnntData["AudioRedirectionMode"] == "1")
                            {
                                rdo_VMware_OnTheRemote.Checked = true;
                            }
                            else if (cnntData["AudioRedirectionMode"] == "2")
                            {
                                rdo_VMware_DoNotPlay.Checked = true;
                            }
                            break;
                        case "EnablePrinterRedirection":
                            chk_VMware_Printer.Checked = (cnntData["EnablePrinterRedirection"] == "1") ? true : false;
                            break;
                        case "EnableSCardRedirection":
                            chk_VMware_SmartCard.Checked = (cnntData["EnableSCardRedirection"] == "1") ? true : false;
                            break;
                        case "com1_mapping":
                            chk_VMware_COM1.Checked = (cnntData["com1_mapping"] == "1") ? true : false;
                            break;
                        case "com2_mapping":
                            chk_VMware_COM2.Checked = (cnntData["com2_mapping"] == "1") ? true : false;
                            break;
                        case "EnableDriveRedirection":
                            chk_VMware_USBStorage.Checked = (cnntData["EnableDriveRedirection"] == "1") ? true : false;
                            break;
                        case "disks_mapping":
                            // This combo box is not a DropDownList, so any typed mapping text is
                            // kept, not just the listed ones.
                            cmb_VMware_disks_mapping.Text = cnntData["disks_mapping"];
                            break;
                        case "sslVerificationMode":
                            // Values other than "1" to "3" leave Pre2, set in Init_VMware,
                            // selected.
                            if (cnntData["sslVerificationMode"] == "1")
                            {
                                rdo_VMware_Pre1.Checked = true;
                            }
                            else if (cnntData["sslVerificationMode"] == "2")
                            {
                                rdo_VMware_Pre2.Checked = true;
                            }
                            else if (cnntData["sslVerificationMode"] == "3")
                            {
                                rdo_VMware_Pre3.Checked = true;
                            }
                            break;
                    }
                }
            }
            else
            {
                // A new entry starts with the current name text (already "default" in mode 1) and
                // the "VMVIEW" tag in slot 1.
                cnntName = new string[]{
                    txt_VMware_ConnectName.Text,"VMVIEW","",""
                };
                cnntData = new Dictionary<string, string>();
            }
        }
        /// <summary>
        /// Checking the full screen option fires VMware_RemoteDesktopSizeChange, which disables the
        /// resolution list and enables the monitor list.
        /// </summary>
        private void Set_VMware_DefaultValue()
        {
            chk_VMware_Password.Checked = false;
            txt_VMware_Password.Enabled = false;
            cmb_VMware_Resolution.SelectedIndex = 0;
            rdo_VMware_FullScreenMode.Checked = true;
            cmb_VMware_FullMode.SelectedIndex = 0;
            rdo_VMware_OnTheLocal.Checked = true;
            chk_VMware_SmartCard.Checked = true;
            cmb_VMware_disks_mapping.Text = "D=/media";
        }
        /// <summary>
        /// Slot 1 is never changed here, so a loaded entry keeps its original tag.
        /// </summary>
        public string[] Get_VMware_rtuData1()
        {
            cnntName[0] = txt_VMware_ConnectName.Text;
            // "0" marks the option as on and an empty string marks it off, which is the reading
            // the Load handler uses.
            cnntName[2] = chk_VMware_Autostartup.Checked ? "0" : "";
            cnntName[3] = chk_VMware_Autoshutdown.Checked ? "0" : "";
            return cnntName;
        }
        /// <summary>
        /// First writes a fixed block of settings the dialog never shows, then writes the values
        /// from the controls. Because the fixed block comes first, later keys such as
        /// AudioRedirectionMode take the user's choice.
        /// </summary>
        public Dictionary<string, string> Get_VMware_rtuData2()
        {
            cnntData["EnablePortRedirection"] = "1";
            cnntData["EnableParallelRedirection"] = "0";
            cnntData["BBarEnabled"] = "0";
            cnntData["AutoReconnectEnabled"] = "0";
            cnntData["client_hostname"] = "";
            cnntData["desktop_size_id"] = "1";
            cnntData["keyboardhook"] = "0";
            cnntData["winposstr"] = "";
            cnntData["ColorDepthID"] = "4";
            cnntData["protocol"] = "9";
            cnntData["SpeedSel"] = "4";
            cnntData["LX_alternate_full"] = "0";
            cnntData["ColorDepthID"] = "4";
            cnntData["Audiocapturemode"] = "0";
            cnntData["Desktop"] = "0";
            cnntData["WorkingDir"] = "";
            cnntData["AlternateShell"] = "";
            cnntData["BitmapPersistenceEnabled"] = "0";
            cnntData["no_motion_events"] = "0";
            cnntData["enable_wm_keys"] = "1";
            cnntData["hide_wm_decorations"] = "0";
            cnntData["compression"] = "0";
            cnntData["Using_Rdesktop"] = "0";
            cnntData["Disable_Nla"] = "0";
            cnntData["Allow_Font_Smoothing"] = "0";
            cnntData["AudioRedirectionMode"] = "0";
            cnntData["AutoReconnectEnabled"] = "0";
            cnntData["Disable full window drag"] = "1";
            cnntData["Disable menu anims"] = "1";
            cnntData["Disable themes"] = "1";
            cnntData["Disable wallpaper"] = "1";
            cnntData["ServerName"] = txt_VMware_Computer.Text;
            cnntData["UserName"] = txt_VMware_Username.Text;
            // When Save Password is unchecked the stored password is cleared, even if the box
            // still holds text.
            cnntData["Password"] = chk_VMware_Password.Checked ? txt_VMware_Password.Text : "";
            cnntData["Domain"] = txt_VMware_Domain.Text;
            // Both default and specified size are stored as "1" and told apart by the dimensions
            // written below.
            cnntData["ScreenMode"] = rdo_VMware_FullScreenMode.Checked ? "2" : "1";
            if (rdo_VMware_SpecifiedScreen.Checked)
            {
                // "1280x1024" splits into "1280" and "1024". Text without an 'x' gives one part,
                // and the old width and height keys are then left as they were.
                string[] sti = cmb_VMware_Resolution.Text.Split(new char[] { 'x' });
                if (sti.Length >= 2)
                {
                    cnntData["desktopwidth"] = sti[0];
                    cnntData["desktopheight"] = sti[1];
                }
            }
            else
            {
                // Zero dimensions are what the Load handler reads back as the default screen size.
                cnntData["desktopwidth"] = "0";
                cnntData["desktopheight"] = "0";
            }
            // Saved in every screen mode, so the monitor choice survives switching away from full
            // screen and back.
            cnntData["OptFullScreen"] = cmb_VMware_FullMode.SelectedIndex.ToString();
            if (rdo_VMware_OnTheLocal.Checked)
            {
                cnntData["AudioRedirectionMode"] = "0";
            }
            else if (rdo_VMware_OnTheRemote.Checked)
            {
                cnntData["AudioRedirectionMode"] = "1";
            }
            else if (rdo_VMware_DoNotPlay.Checked)
            {
                cnntData["AudioRedirectionMode"] = "2";
            }
            // Each checkbox is stored as "1" or "0", which the Load handler turns back into a
            // checked state by comparing with "1".
            cnntData["EnablePrinterRedirection"] = turn(chk_VMware_Printer.Checked);
            cnntData["EnableSCardRedirection"] = turn(chk_VMware_SmartCard.Checked);
            cnntData["com1_mapping"] = turn(chk_VMware_COM1.Checked);
            cnntData["com2_mapping"] = turn(chk_VMware_COM2.Checked);
            cnntData["EnableDriveRedirection"] = turn(chk_VMware_USBStorage.Checked);
            cnntData["disks_mapping"] = cmb_VMware_disks_mapping.Text;
            if (rdo_VMware_Pre1.Checked)
            {
                cnntData["sslVerificationMode"] = "1";
            }
            else if (rdo_VMware_Pre2.Checked)
            {
                cnntData["sslVerificationMode"] = "2";
            }
            else if (rdo_VMware_Pre3.Checked)
            {
                cnntData["sslVerificationMode"] = "3";
            }
            return cnntData;
        }
        /// <summary>
        /// Pages are appended after General in the order Display, Resources, Preferences, and
        /// removed again when unchecked, so the settings on them are kept either way.
        /// </summary>
        private void chk_VMware_Advance_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                this.tab_VMware_Control.Controls.Add(this.tp_VMware_Display);
                this.tab_VMware_Control.Controls.Add(this.tp_VMware_Resources);
                if (nThinWizMode == 1)
                {
                    this.tab_VMware_Control.Controls.Add(this.tp_VMware_Preferences);
                }
            }
            else
            {
                this.tab_VMware_Control.Controls.Remove(this.tp_VMware_Display);
                this.tab_VMware_Control.Controls.Remove(this.tp_VMware_Resources);
                if (nThinWizMode == 1)
                {
                    this.tab_VMware_Control.Controls.Remove(tp_VMware_Preferences);
                }
            }
        }
        /// <summary>
        /// Shared by all three size radio buttons. Each list is enabled only while its option is
        /// selected, so a disabled list keeps its value but cannot be changed.
        /// </summary>
        private void VMware_RemoteDesktopSizeChange(object sender, EventArgs e)
        {
            if (this.rdo_VMware_DefaultScreen.Checked)
            {
                cmb_VMware_Resolution.Enabled = false;
                cmb_VMware_FullMode.Enabled = false;
            }
            else if (rdo_VMware_SpecifiedScreen.Checked)
            {
                cmb_VMware_Resolution.Enabled = true;
                cmb_VMware_FullMode.Enabled = false;
            }
            else if (rdo_VMware_FullScreenMode.Checked)
            {
                cmb_VMware_Resolution.Enabled = false;
                cmb_VMware_FullMode.Enabled = true;
            }
        }


        /// <summary>
        /// Drive mapping text is still saved when redirection is off; only editing is blocked.
        /// </summary>
        private void chk_VMware_USBStorage_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                this.cmb_VMware_disks_mapping.Enabled = true;
            }
            else
            {
                this.cmb_VMware_disks_mapping.Enabled = false;
            }
        }

        /// <summary>
        /// A disabled password box keeps its text; Get_VMware_rtuData2 decides from the checkbox
        /// whether to store it.
        /// </summary>
        private void chk_VMware_Password_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                this.txt_VMware_Password.Enabled = true;
            }
            else
            {
                this.txt_VMware_Password.Enabled = false;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modally shown form closes it, so no explicit Close is needed
        /// here.
        /// </summary>
        private void btn_VMware_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// When validation fails the dialog stays open, with the General tab selected and the
        /// server box focused.
        /// </summary>
        private void btn_VMware_OK_Click(object sender, EventArgs e)
        {
            if (this.check_VMware_Data())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; the base class handles
            // the rest in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgThinWiz_VMware));
            this.tab_VMware_Control = new System.Windows.Forms.TabControl();
            this.tp_VMware_General = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.txt_VMware_ConnectName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_VMware_Computer = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chk_VMware_Autoshutdown = new System.Windows.Forms.CheckBox();
            this.chk_VMware_Password = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chk_VMware_Autostartup = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_VMware_Username = new System.Windows.Forms.TextBox();
            this.txt_VMware_Domain = new System.Windows.Forms.TextBox();
            this.txt_VMware_Password = new System.Windows.Forms.TextBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.chk_VMware_Advance = new System.Windows.Forms.CheckBox();
            this.tp_VMware_Display = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.rdo_VMware_FullScreenMode = new System.Windows.Forms.RadioButton();
            this.rdo_VMware_SpecifiedScreen = new System.Windows.Forms.RadioButton();
            this.rdo_VMware_DefaultScreen = new System.Windows.Forms.RadioButton();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.cmb_VMware_FullMode = new System.Windows.Forms.ComboBox();
            this.cmb_VMware_Resolution = new System.Windows.Forms.ComboBox();
            this.tp_VMware_Resources = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.rdo_VMware_DoNotPlay = new System.Windows.Forms.RadioButton();
            this.rdo_VMware_OnTheRemote = new System.Windows.Forms.RadioButton();
            this.rdo_VMware_OnTheLocal = new System.Windows.Forms.RadioButton();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.cmb_VMware_disks_mapping = new System.Windows.Forms.ComboBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.chk_VMware_SmartCard = new System.Windows.Forms.CheckBox();
            this.chk_VMware_Printer = new System.Windows.Forms.CheckBox();
            this.chk_VMware_COM2 = new System.Windows.Forms.CheckBox();
            this.chk_VMware_COM1 = new System.Windows.Forms.CheckBox();
            this.chk_VMware_USBStorage = new System.Windows.Forms.CheckBox();
            this.btn_VMware_Cancel = new System.Windows.Forms.Button();
            this.btn_VMware_OK = new System.Windows.Forms.Button();
            this.tp_VMware_Preferences = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdo_VMware_Pre3 = new System.Windows.Forms.RadioButton();
            this.rdo_VMware_Pre2 = new System.Windows.Forms.RadioButton();
            this.rdo_VMware_Pre1 = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tab_VMware_Control.SuspendLayout();
            this.tp_VMware_General.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.tp_VMware_Display.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.tp_VMware_Resources.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.tp_VMware_Preferences.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_VMware_Control
            // 
            this.tab_VMware_Control.Controls.Add(this.tp_VMware_General);
            this.tab_VMware_Control.Controls.Add(this.tp_VMware_Display);
            this.tab_VMware_Control.Controls.Add(this.tp_VMware_Resources);
            this.tab_VMware_Control.Controls.Add(this.tp_VMware_Preferences);
            this.tab_VMware_Control.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab_VMware_Control.Location = new System.Drawing.Point(0, 0);
            this.tab_VMware_Control.Name = "tab_VMware_Control";
            this.tab_VMware_Control.SelectedIndex = 0;
            this.tab_VMware_Control.Size = new System.Drawing.Size(370, 360);
            this.tab_VMware_Control.TabIndex = 0;
            this.tab_VMware_Control.Visible = false;
            // 
            // tp_VMware_General
            // 
            this.tp_VMware_General.Controls.Add(this.groupBox4);
            this.tp_VMware_General.Controls.Add(this.groupBox15);
            this.tp_VMware_General.Location = new System.Drawing.Point(4, 22);
            this.tp_VMware_General.Name = "tp_VMware_General";
            this.tp_VMware_General.Padding = new System.Windows.Forms.Padding(3);
            this.tp_VMware_General.Size = new System.Drawing.Size(362, 334);
            this.tp_VMware_General.TabIndex = 0;
            this.tp_VMware_General.Text = "General";
            this.tp_VMware_General.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictureBox4);
            this.groupBox4.Controls.Add(this.txt_VMware_ConnectName);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txt_VMware_Computer);
            this.groupBox4.Location = new System.Drawing.Point(9, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(343, 96);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Connection";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::ADMConsole.Properties.Resources.Remote2;
            this.pictureBox4.Location = new System.Drawing.Point(17, 29);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(40, 45);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 23;
            this.pictureBox4.TabStop = false;
            // 
            // txt_VMware_ConnectName
            // 
            this.txt_VMware_ConnectName.Location = new System.Drawing.Point(122, 30);
            this.txt_VMware_ConnectName.Name = "txt_VMware_ConnectName";
            this.txt_VMware_ConnectName.Size = new System.Drawing.Size(111, 22);
            this.txt_VMware_ConnectName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Server:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name:";
            // 
            // txt_VMware_Computer
            // 
            this.txt_VMware_Computer.Location = new System.Drawing.Point(122, 59);
            this.txt_VMware_Computer.Name = "txt_VMware_Computer";
            this.txt_VMware_Computer.Size = new System.Drawing.Size(164, 22);
            this.txt_VMware_Computer.TabIndex = 3;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chk_VMware_Autoshutdown);
            this.groupBox15.Controls.Add(this.chk_VMware_Password);
            this.groupBox15.Controls.Add(this.label12);
            this.groupBox15.Controls.Add(this.chk_VMware_Autostartup);
            this.groupBox15.Controls.Add(this.label13);
            this.groupBox15.Controls.Add(this.label14);
            this.groupBox15.Controls.Add(this.txt_VMware_Username);
            this.groupBox15.Controls.Add(this.txt_VMware_Domain);
            this.groupBox15.Controls.Add(this.txt_VMware_Password);
            this.groupBox15.Controls.Add(this.pictureBox13);
            this.groupBox15.Controls.Add(this.chk_VMware_Advance);
            this.groupBox15.Location = new System.Drawing.Point(9, 108);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(346, 216);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Logon       ";
            // 
            // chk_VMware_Autoshutdown
            // 
            this.chk_VMware_Autoshutdown.AutoSize = true;
            this.chk_VMware_Autoshutdown.Location = new System.Drawing.Point(73, 148);
            this.chk_VMware_Autoshutdown.Name = "chk_VMware_Autoshutdown";
            this.chk_VMware_Autoshutdown.Size = new System.Drawing.Size(121, 16);
            this.chk_VMware_Autoshutdown.TabIndex = 5;
            this.chk_VMware_Autoshutdown.Text = "Start Auto Shutdown";
            this.chk_VMware_Autoshutdown.UseVisualStyleBackColor = true;
            // 
            // chk_VMware_Password
            // 
            this.chk_VMware_Password.AutoSize = true;
            this.chk_VMware_Password.Location = new System.Drawing.Point(136, 79);
            this.chk_VMware_Password.Name = "chk_VMware_Password";
            this.chk_VMware_Password.Size = new System.Drawing.Size(92, 16);
            this.chk_VMware_Password.TabIndex = 1;
            this.chk_VMware_Password.Text = "Save Password";
            this.chk_VMware_Password.UseVisualStyleBackColor = true;
            this.chk_VMware_Password.CheckedChanged += new System.EventHandler(this.chk_VMware_Password_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(73, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "Domain";
            // 
            // chk_VMware_Autostartup
            // 
            this.chk_VMware_Autostartup.AutoSize = true;
            this.chk_VMware_Autostartup.Location = new System.Drawing.Point(73, 126);
            this.chk_VMware_Autostartup.Name = "chk_VMware_Autostartup";
            this.chk_VMware_Autostartup.Size = new System.Drawing.Size(107, 16);
            this.chk_VMware_Autostartup.TabIndex = 4;
            this.chk_VMware_Autostartup.Text = "Start Auto Startup";
            this.chk_VMware_Autostartup.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(73, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "Password";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(73, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "User Name";
            // 
            // txt_VMware_Username
            // 
            this.txt_VMware_Username.Location = new System.Drawing.Point(136, 25);
            this.txt_VMware_Username.Name = "txt_VMware_Username";
            this.txt_VMware_Username.Size = new System.Drawing.Size(100, 22);
            this.txt_VMware_Username.TabIndex = 0;
            // 
            // txt_VMware_Domain
            // 
            this.txt_VMware_Domain.Location = new System.Drawing.Point(136, 101);
            this.txt_VMware_Domain.Name = "txt_VMware_Domain";
            this.txt_VMware_Domain.Size = new System.Drawing.Size(100, 22);
            this.txt_VMware_Domain.TabIndex = 3;
            // 
            // txt_VMware_Password
            // 
            this.txt_VMware_Password.Location = new System.Drawing.Point(136, 51);
            this.txt_VMware_Password.Name = "txt_VMware_Password";
            this.txt_VMware_Password.PasswordChar = '*';
            this.txt_VMware_Password.Size = new System.Drawing.Size(100, 22);
            this.txt_VMware_Password.TabIndex = 2;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::ADMConsole.Properties.Resources.User2;
            this.pictureBox13.Location = new System.Drawing.Point(17, 26);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(40, 40);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.TabIndex = 5;
            this.pictureBox13.TabStop = false;
            // 
            // chk_VMware_Advance
            // 
            this.chk_VMware_Advance.AutoSize = true;
            this.chk_VMware_Advance.Location = new System.Drawing.Point(6, 194);
            this.chk_VMware_Advance.Name = "chk_VMware_Advance";
            this.chk_VMware_Advance.Size = new System.Drawing.Size(65, 16);
            this.chk_VMware_Advance.TabIndex = 6;
            this.chk_VMware_Advance.Text = "Advance";
            this.chk_VMware_Advance.UseVisualStyleBackColor = true;
            this.chk_VMware_Advance.CheckedChanged += new System.EventHandler(this.chk_VMware_Advance_CheckedChanged);
            // 
            // tp_VMware_Display
            // 
            this.tp_VMware_Display.Controls.Add(this.groupBox17);
            this.tp_VMware_Display.Location = new System.Drawing.Point(4, 22);
            this.tp_VMware_Display.Name = "tp_VMware_Display";
            this.tp_VMware_Display.Padding = new System.Windows.Forms.Padding(3);
            this.tp_VMware_Display.Size = new System.Drawing.Size(362, 334);
            this.tp_VMware_Display.TabIndex = 1;
            this.tp_VMware_Display.Text = "Display";
            this.tp_VMware_Display.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.rdo_VMware_FullScreenMode);
            this.groupBox17.Controls.Add(this.rdo_VMware_SpecifiedScreen);
            this.groupBox17.Controls.Add(this.rdo_VMware_DefaultScreen);
            this.groupBox17.Controls.Add(this.pictureBox15);
            this.groupBox17.Controls.Add(this.cmb_VMware_FullMode);
            this.groupBox17.Controls.Add(this.cmb_VMware_Resolution);
            this.groupBox17.Location = new System.Drawing.Point(9, 6);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(300, 153);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Remote Desktop Size";
            // 
            // rdo_VMware_FullScreenMode
            // 
            this.rdo_VMware_FullScreenMode.AutoSize = true;
            this.rdo_VMware_FullScreenMode.Location = new System.Drawing.Point(79, 86);
            this.rdo_VMware_FullScreenMode.Name = "rdo_VMware_FullScreenMode";
            this.rdo_VMware_FullScreenMode.Size = new System.Drawing.Size(151, 16);
            this.rdo_VMware_FullScreenMode.TabIndex = 7;
            this.rdo_VMware_FullScreenMode.TabStop = true;
            this.rdo_VMware_FullScreenMode.Text = "Operate in full screen mode";
            this.rdo_VMware_FullScreenMode.UseVisualStyleBackColor = true;
            this.rdo_VMware_FullScreenMode.CheckedChanged += new System.EventHandler(this.VMware_RemoteDesktopSizeChange);
            // 
            // rdo_VMware_SpecifiedScreen
            // 
            this.rdo_VMware_SpecifiedScreen.AutoSize = true;
            this.rdo_VMware_SpecifiedScreen.Location = new System.Drawing.Point(79, 42);
            this.rdo_VMware_SpecifiedScreen.Name = "rdo_VMware_SpecifiedScreen";
            this.rdo_VMware_SpecifiedScreen.Size = new System.Drawing.Size(139, 16);
            this.rdo_VMware_SpecifiedScreen.TabIndex = 7;
            this.rdo_VMware_SpecifiedScreen.TabStop = true;
            this.rdo_VMware_SpecifiedScreen.Text = "Use specified screen size ";
            this.rdo_VMware_SpecifiedScreen.UseVisualStyleBackColor = true;
            this.rdo_VMware_SpecifiedScreen.CheckedChanged += new System.EventHandler(this.VMware_RemoteDesktopSizeChange);
            // 
            // rdo_VMware_DefaultScreen
            // 
            this.rdo_VMware_DefaultScreen.AutoSize = true;
            this.rdo_VMware_DefaultScreen.Location = new System.Drawing.Point(79, 20);
            this.rdo_VMware_DefaultScreen.Name = "rdo_VMware_DefaultScreen";
            this.rdo_VMware_DefaultScreen.Size = new System.Drawing.Size(127, 16);
            this.rdo_VMware_DefaultScreen.TabIndex = 7;
            this.rdo_VMware_DefaultScreen.TabStop = true;
            this.rdo_VMware_DefaultScreen.Text = "Use default screen size";
            this.rdo_VMware_DefaultScreen.UseVisualStyleBackColor = true;
            this.rdo_VMware_DefaultScreen.CheckedChanged += new System.EventHandler(this.VMware_RemoteDesktopSizeChange);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::ADMConsole.Properties.Resources.mycomputer;
            this.pictureBox15.Location = new System.Drawing.Point(20, 20);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(40, 40);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox15.TabIndex = 6;
            this.pictureBox15.TabStop = false;
            // 
            // cmb_VMware_FullMode
            // 
            this.cmb_VMware_FullMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_VMware_FullMode.FormattingEnabled = true;
            this.cmb_VMware_FullMode.Location = new System.Drawing.Point(99, 104);
            this.cmb_VMware_FullMode.Name = "cmb_VMware_FullMode";
            this.cmb_VMware_FullMode.Size = new System.Drawing.Size(127, 20);
            this.cmb_VMware_FullMode.TabIndex = 1;
            // 
            // cmb_VMware_Resolution
            // 
            this.cmb_VMware_Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_VMware_Resolution.FormattingEnabled = true;
            this.cmb_VMware_Resolution.Location = new System.Drawing.Point(99, 60);
            this.cmb_VMware_Resolution.Name = "cmb_VMware_Resolution";
            this.cmb_VMware_Resolution.Size = new System.Drawing.Size(127, 20);
            this.cmb_VMware_Resolution.TabIndex = 1;
            // 
            // tp_VMware_Resources
            // 
            this.tp_VMware_Resources.Controls.Add(this.groupBox19);
            this.tp_VMware_Resources.Controls.Add(this.groupBox20);
            this.tp_VMware_Resources.Location = new System.Drawing.Point(4, 22);
            this.tp_VMware_Resources.Name = "tp_VMware_Resources";
            this.tp_VMware_Resources.Size = new System.Drawing.Size(362, 334);
            this.tp_VMware_Resources.TabIndex = 2;
            this.tp_VMware_Resources.Text = "Local Resources";
            this.tp_VMware_Resources.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.rdo_VMware_DoNotPlay);
            this.groupBox19.Controls.Add(this.rdo_VMware_OnTheRemote);
            this.groupBox19.Controls.Add(this.rdo_VMware_OnTheLocal);
            this.groupBox19.Controls.Add(this.pictureBox17);
            this.groupBox19.Location = new System.Drawing.Point(9, 6);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(284, 76);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Remote Computer Sound";
            // 
            // rdo_VMware_DoNotPlay
            // 
            this.rdo_VMware_DoNotPlay.AutoSize = true;
            this.rdo_VMware_DoNotPlay.Location = new System.Drawing.Point(79, 49);
            this.rdo_VMware_DoNotPlay.Name = "rdo_VMware_DoNotPlay";
            this.rdo_VMware_DoNotPlay.Size = new System.Drawing.Size(78, 16);
            this.rdo_VMware_DoNotPlay.TabIndex = 1;
            this.rdo_VMware_DoNotPlay.TabStop = true;
            this.rdo_VMware_DoNotPlay.Text = "Do not play";
            this.rdo_VMware_DoNotPlay.UseVisualStyleBackColor = true;
            // 
            // rdo_VMware_OnTheRemote
            // 
            this.rdo_VMware_OnTheRemote.AutoSize = true;
            this.rdo_VMware_OnTheRemote.Location = new System.Drawing.Point(79, 33);
            this.rdo_VMware_OnTheRemote.Name = "rdo_VMware_OnTheRemote";
            this.rdo_VMware_OnTheRemote.Size = new System.Drawing.Size(136, 16);
            this.rdo_VMware_OnTheRemote.TabIndex = 1;
            this.rdo_VMware_OnTheRemote.TabStop = true;
            this.rdo_VMware_OnTheRemote.Text = "On the remote computer";
            this.rdo_VMware_OnTheRemote.UseVisualStyleBackColor = true;
            // 
            // rdo_VMware_OnTheLocal
            // 
            this.rdo_VMware_OnTheLocal.AutoSize = true;
            this.rdo_VMware_OnTheLocal.Location = new System.Drawing.Point(79, 17);
            this.rdo_VMware_OnTheLocal.Name = "rdo_VMware_OnTheLocal";
            this.rdo_VMware_OnTheLocal.Size = new System.Drawing.Size(126, 16);
            this.rdo_VMware_OnTheLocal.TabIndex = 1;
            this.rdo_VMware_OnTheLocal.TabStop = true;
            this.rdo_VMware_OnTheLocal.Text = "On the local computer";
            this.rdo_VMware_OnTheLocal.UseVisualStyleBackColor = true;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::ADMConsole.Properties.Resources.Speaker;
            this.pictureBox17.Location = new System.Drawing.Point(22, 21);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(40, 40);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox17.TabIndex = 0;
            this.pictureBox17.TabStop = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.cmb_VMware_disks_mapping);
            this.groupBox20.Controls.Add(this.pictureBox18);
            this.groupBox20.Controls.Add(this.chk_VMware_SmartCard);
            this.groupBox20.Controls.Add(this.chk_VMware_Printer);
            this.groupBox20.Controls.Add(this.chk_VMware_COM2);
            this.groupBox20.Controls.Add(this.chk_VMware_COM1);
            this.groupBox20.Controls.Add(this.chk_VMware_USBStorage);
            this.groupBox20.Location = new System.Drawing.Point(9, 85);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(284, 107);
            this.groupBox20.TabIndex = 2;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "USB Setting";
            // 
            // cmb_VMware_disks_mapping
            // 
            this.cmb_VMware_disks_mapping.FormattingEnabled = true;
            this.cmb_VMware_disks_mapping.Items.AddRange(new object[] {
            "D=/media",
            "A=/media",
            "A=/media/sda1",
            "A=/media/sda2",
            "D=/mnt/nfs"});
            this.cmb_VMware_disks_mapping.Location = new System.Drawing.Point(78, 77);
            this.cmb_VMware_disks_mapping.Name = "cmb_VMware_disks_mapping";
            this.cmb_VMware_disks_mapping.Size = new System.Drawing.Size(137, 20);
            this.cmb_VMware_disks_mapping.TabIndex = 9;
            this.cmb_VMware_disks_mapping.Text = "D=/media";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox18.Image")));
            this.pictureBox18.Location = new System.Drawing.Point(22, 21);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(40, 40);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 8;
            this.pictureBox18.TabStop = false;
            // 
            // chk_VMware_SmartCard
            // 
            this.chk_VMware_SmartCard.AutoSize = true;
            this.chk_VMware_SmartCard.Location = new System.Drawing.Point(156, 11);
            this.chk_VMware_SmartCard.Name = "chk_VMware_SmartCard";
            this.chk_VMware_SmartCard.Size = new System.Drawing.Size(77, 16);
            this.chk_VMware_SmartCard.TabIndex = 1;
            this.chk_VMware_SmartCard.Text = "Smart Card";
            this.chk_VMware_SmartCard.UseVisualStyleBackColor = true;
            // 
            // chk_VMware_Printer
            // 
            this.chk_VMware_Printer.AutoSize = true;
            this.chk_VMware_Printer.Location = new System.Drawing.Point(78, 11);
            this.chk_VMware_Printer.Name = "chk_VMware_Printer";
            this.chk_VMware_Printer.Size = new System.Drawing.Size(55, 16);
            this.chk_VMware_Printer.TabIndex = 1;
            this.chk_VMware_Printer.Text = "Printer";
            this.chk_VMware_Printer.UseVisualStyleBackColor = true;
            // 
            // chk_VMware_COM2
            // 
            this.chk_VMware_COM2.AutoSize = true;
            this.chk_VMware_COM2.Location = new System.Drawing.Point(156, 33);
            this.chk_VMware_COM2.Name = "chk_VMware_COM2";
            this.chk_VMware_COM2.Size = new System.Drawing.Size(56, 16);
            this.chk_VMware_COM2.TabIndex = 1;
            this.chk_VMware_COM2.Text = "COM2";
            this.chk_VMware_COM2.UseVisualStyleBackColor = true;
            // 
            // chk_VMware_COM1
            // 
            this.chk_VMware_COM1.AutoSize = true;
            this.chk_VMware_COM1.Location = new System.Drawing.Point(78, 33);
            this.chk_VMware_COM1.Name = "chk_VMware_COM1";
            this.chk_VMware_COM1.Size = new System.Drawing.Size(56, 16);
            this.chk_VMware_COM1.TabIndex = 1;
            this.chk_VMware_COM1.Text = "COM1";
            this.chk_VMware_COM1.UseVisualStyleBackColor = true;
            // 
            // chk_VMware_USBStorage
            // 
            this.chk_VMware_USBStorage.AutoSize = true;
            this.chk_VMware_USBStorage.Location = new System.Drawing.Point(78, 55);
            this.chk_VMware_USBStorage.Name = "chk_VMware_USBStorage";
            this.chk_VMware_USBStorage.Size = new System.Drawing.Size(126, 16);
            this.chk_VMware_USBStorage.TabIndex = 0;
            this.chk_VMware_USBStorage.Text = "USB Storage Redirect";
            this.chk_VMware_USBStorage.UseVisualStyleBackColor = true;
            this.chk_VMware_USBStorage.CheckedChanged += new System.EventHandler(this.chk_VMware_USBStorage_CheckedChanged);
            // 
            // btn_VMware_Cancel
            // 
            this.btn_VMware_Cancel.Location = new System.Drawing.Point(305, 366);
            this.btn_VMware_Cancel.Name = "btn_VMware_Cancel";
            this.btn_VMware_Cancel.Size = new System.Drawing.Size(61, 23);
            this.btn_VMware_Cancel.TabIndex = 2;
            this.btn_VMware_Cancel.Text = "Cancel";
            this.btn_VMware_Cancel.UseVisualStyleBackColor = true;
            this.btn_VMware_Cancel.Click += new System.EventHandler(this.btn_VMware_Cancel_Click);
            // 
            // btn_VMware_OK
            // 
            this.btn_VMware_OK.Location = new System.Drawing.Point(238, 366);
            this.btn_VMware_OK.Name = "btn_VMware_OK";
            this.btn_VMware_OK.Size = new System.Drawing.Size(61, 23);
            this.btn_VMware_OK.TabIndex = 1;
            this.btn_VMware_OK.Text = "OK";
            this.btn_VMware_OK.UseVisualStyleBackColor = true;
            this.btn_VMware_OK.Click += new System.EventHandler(this.btn_VMware_OK_Click);
            // 
            // tp_VMware_Preferences
            // 
            this.tp_VMware_Preferences.Controls.Add(this.groupBox1);
            this.tp_VMware_Preferences.Location = new System.Drawing.Point(4, 22);
            this.tp_VMware_Preferences.Name = "tp_VMware_Preferences";
            this.tp_VMware_Preferences.Padding = new System.Windows.Forms.Padding(3);
            this.tp_VMware_Preferences.Size = new System.Drawing.Size(362, 334);
            this.tp_VMware_Preferences.TabIndex = 3;
            this.tp_VMware_Preferences.Text = "Preferences";
            this.tp_VMware_Preferences.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdo_VMware_Pre3);
            this.groupBox1.Controls.Add(this.rdo_VMware_Pre2);
            this.groupBox1.Controls.Add(this.rdo_VMware_Pre1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new System.Drawing.Point(8, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 76);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preferences";
            // 
            // rdo_VMware_Pre3
            // 
            this.rdo_VMware_Pre3.AutoSize = true;
            this.rdo_VMware_Pre3.Location = new System.Drawing.Point(79, 49);
            this.rdo_VMware_Pre3.Name = "rdo_VMware_Pre3";
            this.rdo_VMware_Pre3.Size = new System.Drawing.Size(210, 16);
            this.rdo_VMware_Pre3.TabIndex = 1;
            this.rdo_VMware_Pre3.TabStop = true;
            this.rdo_VMware_Pre3.Text = "Do not verify server identity certificates.";
            this.rdo_VMware_Pre3.UseVisualStyleBackColor = true;
            // 
            // rdo_VMware_Pre2
            // 
            this.rdo_VMware_Pre2.AutoSize = true;
            this.rdo_VMware_Pre2.Location = new System.Drawing.Point(79, 33);
            this.rdo_VMware_Pre2.Name = "rdo_VMware_Pre2";
            this.rdo_VMware_Pre2.Size = new System.Drawing.Size(232, 16);
            this.rdo_VMware_Pre2.TabIndex = 1;
            this.rdo_VMware_Pre2.TabStop = true;
            this.rdo_VMware_Pre2.Text = "Warn before connection to untrusted servers.";
            this.rdo_VMware_Pre2.UseVisualStyleBackColor = true;
            // 
            // rdo_VMware_Pre1
            // 
            this.rdo_VMware_Pre1.AutoSize = true;
            this.rdo_VMware_Pre1.Location = new System.Drawing.Point(79, 17);
            this.rdo_VMware_Pre1.Name = "rdo_VMware_Pre1";
            this.rdo_VMware_Pre1.Size = new System.Drawing.Size(186, 16);
            this.rdo_VMware_Pre1.TabIndex = 1;
            this.rdo_VMware_Pre1.TabStop = true;
            this.rdo_VMware_Pre1.Text = "Never connect to untrusted servers.";
            this.rdo_VMware_Pre1.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ADMConsole.Properties.Resources._18x18_tools;
            this.pictureBox1.Location = new System.Drawing.Point(22, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // DlgThinWiz_VMware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 398);
            this.Controls.Add(this.btn_VMware_Cancel);
            this.Controls.Add(this.btn_VMware_OK);
            this.Controls.Add(this.tab_VMware_Control);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DlgThinWiz_VMware";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "VMware";
            this.Load += new System.EventHandler(this.DlgThinWiz_VMware_Load);
            this.tab_VMware_Control.ResumeLayout(false);
            this.tp_VMware_General.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.tp_VMware_Display.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.tp_VMware_Resources.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.tp_VMware_Preferences.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
