/*
 * Implements a modal WinForms dialog that edits one RDP connection as a name array plus a
 * string-keyed settings dictionary. The constructor builds the controls, shows only the General
 * tab and applies default values. The Load handler then copies any supplied settings over those
 * defaults, or creates an empty name array and dictionary. The checkbox and radio handlers enable
 * or disable dependent controls while the user edits. After OK, the caller reads the results back
 * through Get_RDP_rtuData1 and Get_RDP_rtuData2, which write the control states into the same
 * array and dictionary and return them.
 */
namespace ADMConsole
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class DlgThinWiz_RDP : Form
    {
        private int m_nAutoStartup = -1;
        private TabPage tp_RDP_Resources;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private ComboBox cmb_RDP_disks_mapping;
        private TextBox txt_RDP_ConnectName;
        private TextBox txt_RDP_Computer;
        private PictureBox pictureBox4;
        private Label label4;
        private Label label1;
        private CheckBox chk_RDP_Autostartup;
        private CheckBox chk_RDP_Autoshutdown;
        private TabPage tp_RDP_General;
        private GroupBox groupBox1;
        private TabPage tp_RDP_Display;
        private TabControl tab_RDP_Control;
        private TabPage tp_RDP_Performance;
        private TabPage tp_RDP_Programs;
        private CheckBox chk_RDP_NoMotionEvents;
        private ComboBox cmb_RDP_FullMode;
        private ComboBox cmb_RDP_Resolution;
        private CheckBox chk_RDP_FullScreen;
        private CheckBox chk_RDP_BitmapCache;
        private CheckBox chk_RDP_EnableWMKeys;
        private ComboBox cmb_RDP_Colors;
        private CheckBox chk_RDP_Password;
        private GroupBox groupBox7;
        private GroupBox groupBox6;
        private RadioButton rdo_RDP_AudioDoNotRecord;
        private RadioButton rdo_RDP_AudioOntheLocal;
        private RadioButton rdo_RDP_DoNotPlay;
        private RadioButton rdo_RDP_OnTheRemote;
        private RadioButton rdo_RDP_OnTheLocal;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private CheckBox chk_RDP_Printer;
        private CheckBox chk_RDP_COM2;
        private CheckBox chk_RDP_COM1;
        private CheckBox chk_RDP_USBStorage;
        private PictureBox pictureBox3;
        private CheckBox chk_RDP_SmartCard;
        private TextBox txt_RDP_WorkingDir;
        private TextBox txt_RDP_AlternateShell;
        private Label label9;
        private Label label7;
        private CheckBox chk_RDP_StartPrograms;
        private GroupBox groupBox5;
        private CheckBox chk_RDP_HideWMDecorations;
        private CheckBox chk_RDP_EnableCompression;
        private GroupBox groupBox9;
        private PictureBox pictureBox8;
        private GroupBox groupBox8;
        private RadioButton rdo_RDP_SpecifiedColors;
        private RadioButton rdo_RDP_DefaultColors;
        private PictureBox pictureBox7;
        private GroupBox groupBox2;
        private RadioButton rdo_RDP_FullScreenMode;
        private RadioButton rdo_RDP_SpecifiedScreen;
        private RadioButton rdo_RDP_DefaultScreen;
        private CheckBox chk_RDP_FontSmoothing;
        private CheckBox chk_RDP_DisableNLA;
        private CheckBox chk_RDP_UsingRdesktop;
        private Label label8;
        private Label label3;
        private Label label2;
        private TextBox txt_RDP_Username;
        private TextBox txt_RDP_Domain;
        private TextBox txt_RDP_Password;
        private CheckBox chk_RDP_Advance;
        private int nThinWizMode;
        private Dictionary<string, string> cnntData;
        private string[] cnntName;
        /// <summary>
        /// Each entry is "width" + 'x' + "height", because Get_RDP_rtuData2 splits the chosen text
        /// on 'x' and the Load handler rebuilds it with the same separator.
        /// </summary>
        private string[] Local_Resolution = new string[] { 
            "640x480", "800x600", "1024x768", "1280x1024", "1280x720", "1280x768", "1280x800", "1280x960", "1360x768", "1366x768", "1440x900", "1400x1050", "1600x900", "1600x1200", "1600x1024", "1680x1050", 
            "1920x1080", "1920x1200", "1920x1440", "2048x1536"
         };
        /// <summary>
        /// A selected index here is stored directly as "OptFullScreen", so reordering these entries
        /// changes the meaning of saved values.
        /// </summary>
        private string[] Local_FullMode = new string[] { "Full Screen", "Primary Monitor", "Second Monitor" };
        /// <summary>
        /// Position plus one is stored as "ColorDepthID", with "0" reserved for the default-colors
        /// radio, so the order must stay fixed (for example, index 3 is saved as "4").
        /// </summary>
        private string[] Local_Color = new string[] { "256 Colors", "High Color (16 bit )", "True Color (24 bit )", "True Color (32 bit )" };
        private Button btn_RDP_Cancel;
        private Button btn_RDP_OK;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// With this overload cnntName and cnntData stay null until the Load handler creates them,
        /// so the dialog must be shown before the Get_RDP_rtuData methods are called.
        /// </summary>
        public DlgThinWiz_RDP(int nMode = 0)
        {
            this.nThinWizMode = nMode;
            this.InitializeComponent();
            this.Init_RDP();
        }

        /// <summary>
        /// The array must have at least four elements, because the Load handler reads indexes 0, 2
        /// and 3. The dictionary object is the one later filled in and returned by
        /// Get_RDP_rtuData2.
        /// </summary>
        public DlgThinWiz_RDP(string[] cnntName, Dictionary<string, string> cnntData, int nMode = 0)
        {
            this.nThinWizMode = nMode;
            this.cnntName = cnntName;
            this.cnntData = cnntData;
            // InitializeComponent must run first, because Init_RDP works on the controls it
            // creates.
            this.InitializeComponent();
            this.Init_RDP();
        }

        /// <summary>
        /// Only the server box is required. When it is empty, the method switches to the General
        /// tab (index 0), focuses the box, shows a message and returns false, so the OK handler
        /// leaves the dialog open.
        /// </summary>
        public bool check_RDP_Data()
        {
            bool flag = true;
            if (this.txt_RDP_Computer.Text.Length == 0)
            {
                flag = false;
                this.tab_RDP_Control.SelectedIndex = 0;
                this.ActiveControl = this.txt_RDP_Computer;
            }
            if (!flag)
            {
                MessageBox.Show("Parameter can not be empty.");
            }
            return flag;
        }

        /// <summary>
        /// Only the exact string "1" maps to true; null, "0", "" or any other value map to false.
        /// </summary>
        public bool turn(string str)
        {
            return (str == "1");
        }

        /// <summary>
        /// Produces the "1"/"0" flags that Get_RDP_rtuData2 writes and the Load handler compares
        /// against "1".
        /// </summary>
        public string turn(bool bl)
        {
            return (bl ? "1" : "0");
        }

        /// <summary>
        /// The designer adds all five tab pages. Clearing them and re-adding only General hides the
        /// advanced pages until the Advance checkbox puts them back.
        /// </summary>
        public void Init_RDP()
        {
            this.tab_RDP_Control.Enabled = true;
            this.tab_RDP_Control.Visible = true;
            this.tab_RDP_Control.Controls.Clear();
            this.tab_RDP_Control.Controls.Add(this.tp_RDP_General);
            // In mode 1 the connection name is fixed to "default" and cannot be edited. In every
            // other mode the auto startup and auto shutdown checkboxes are hidden, but their
            // values are still read and written.
            if (this.nThinWizMode == 1)
            {
                this.txt_RDP_ConnectName.Enabled = false;
                this.txt_RDP_ConnectName.Text = "default";
            }
            else
            {
                this.chk_RDP_Autostartup.Visible = false;
                this.chk_RDP_Autoshutdown.Visible = false;
            }
            // The combo lists must be filled before Set_RDP_DefaultValue sets their SelectedIndex
            // values, otherwise those indexes would be out of range.
            this.cmb_RDP_Resolution.Items.AddRange(this.Local_Resolution);
            this.cmb_RDP_FullMode.Items.AddRange(this.Local_FullMode);
            this.cmb_RDP_Colors.Items.AddRange(this.Local_Color);
            this.Set_RDP_DefaultValue();
        }

        /// <summary>
        /// Runs after the constructor, so values found in cnntData overwrite the defaults set by
        /// Set_RDP_DefaultValue. Any key that is missing leaves its default in place.
        /// </summary>
        private void DlgThinWiz_RDP_Load(object sender, EventArgs e)
        {
            if ((this.cnntName != null) && (this.cnntData != null))
            {
                // Index 0 holds the name, and a non-empty index 2 or 3 means auto startup or auto
                // shutdown is on. This matches how Get_RDP_rtuData1 writes "0" or "".
                if (this.cnntName[0].Length != 0)
                {
                    this.txt_RDP_ConnectName.Text = this.cnntName[0];
                }
                if (this.cnntName[2].Length != 0)
                {
                    this.chk_RDP_Autostartup.Checked = true;
                }
                if (this.cnntName[3].Length != 0)
                {
                    this.chk_RDP_Autoshutdown.Checked = true;
                }
                // Keys are handled independently, so dictionary order does not matter. Unknown
                // keys, such as the fixed ones written by Get_RDP_rtuData2, are ignored here.
                foreach (KeyValuePair<string, string> pair in this.cnntData)
                {
                    switch (pair.Key)
                    {
                        case "ServerName":
                            this.txt_RDP_Computer.Text = this.cnntData["ServerName"];
                            break;

                        case "UserName":
                            this.txt_RDP_Username.Text = this.cnntData["UserName"];
                            break;

                        // The "Save Password" box is derived from whether a password was stored.
                        // Checking it also enables the password box through its CheckedChanged
                        // handler.
                        case "Password":
                            this.txt_RDP_Password.Text = this.cnntData["Password"];
                            if (this.txt_RDP_Password.Text.Length <= 0)
                            {
                                this.chk_RDP_Password.Checked = false;
                            }
                            else
                            {
                                this.chk_RDP_Password.Checked = true;
                            }
                            break;

                        case "Domain":
                            this.txt_RDP_Domain.Text = this.cnntData["Domain"];
                            break;

                        // "2" selects full-screen mode and restores the monitor choice from
                        // "OptFullScreen". "1" with a non-zero width and height selects a
                        // specified size, for example width "1280" and height "1024" become
                        // "1280x1024". "1" with a zero width or height selects the default size.
                        // Any other value leaves the defaults unchanged.
                        case "ScreenMode":
                            if (this.cnntData["ScreenMode"] != "1")
                            {
                                if (this.cnntData["ScreenMode"] != "2")
                                {
                                    break;
                                }
                                this.rdo_RDP_FullScreenMode.Checked = true;
                                if (this.cnntData.ContainsKey("OptFullScreen"))
                                {
                                    this.cmb_RDP_FullMode.SelectedIndex = int.Parse(this.cnntData["OptFullScreen"]);
                                }
                                break;
                            }
                            if (this.cnntData.ContainsKey("desktopwidth") && this.cnntData.ContainsKey("desktopheight"))
                            {
                                if ((this.cnntData["desktopwidth"] != "0") && (this.cnntData["desktopheight"] != "0"))
                                {
                                    this.rdo_RDP_SpecifiedScreen.Checked = true;
                                    this.cmb_RDP_Resolution.Text = this.cnntData["desktopwidth"] + "x" + this.cnntData["desktopheight"];
                                    break;
                                }
                                this.rdo_RDP_DefaultScreen.Checked = true;
                            }
                            break;

                        case "LX_alternate_full":
                            this.chk_RDP_FullScreen.Checked = this.cnntData["LX_alternate_full"] == "1";
                            break;

                        // A stored "4" selects index 3, "True Color (32 bit )". A stored "0"
                        // selects the default-colors radio instead.
                        case "ColorDepthID":
                            if (this.cnntData["ColorDepthID"] != "0")
                            {
                                this.rdo_RDP_SpecifiedColors.Checked = true;
                                this.cmb_RDP_Colors.SelectedIndex = int.Parse(this.cnntData["ColorDepthID"]) - 1;
                                break;
                            }
                            this.rdo_RDP_DefaultColors.Checked = true;
                            break;

                        // The mapping is 0 for local playback, 1 for remote playback and 2 for no
                        // playback. Other values leave the default (local) selected.
                        case "AudioRedirectionMode":
                            if (this.cnntData["AudioRedirectionMode"] != "0")
                            {
                                if (this.cnntData["AudioRedirectionMode"] != "1")
                                {
                                    if (this.cnntData["AudioRedirectionMode"] != "2")
                                    {
                                        break;
                                    }
                                    this.rdo_RDP_DoNotPlay.Checked = true;
                                    break;
                                }
                                this.rdo_RDP_OnTheRemote.Checked = true;
                                break;
                            }
                            this.rdo_RDP_OnTheLocal.Checked = true;
                            break;

                        // Only "1" selects local recording; every other value selects "Do not
                        // record".
                        case "Audiocapturemode":
                            if (this.cnntData["Audiocapturemode"] != "1")
                            {
                                this.rdo_RDP_AudioDoNotRecord.Checked = true;
                                break;
                            }
                            this.rdo_RDP_AudioOntheLocal.Checked = true;
                            break;

                        case "EnablePrinterRedirection":
                            this.chk_RDP_Printer.Checked = this.cnntData["EnablePrinterRedirection"] == "1";
                            break;

                        case "EnableSCardRedirection":
                            this.chk_RDP_SmartCard.Checked = this.cnntData["EnableSCardRedirection"] == "1";
                            break;

                        case "com1_mapping":
                            this.chk_RDP_COM1.Checked = this.cnntData["com1_mapping"] == "1";
                            break;

                        case "com2_mapping":
                            this.chk_RDP_COM2.Checked = this.cnntData["com2_mapping"] == "1";
                            break;

                        case "EnableDriveRedirection":
                            this.chk_RDP_USBStorage.Checked = this.cnntData["EnableDriveRedirection"] == "1";
                            break;

                        case "disks_mapping":
                            this.cmb_RDP_disks_mapping.Text = this.cnntData["disks_mapping"];
                            break;

                        // Start programs is on only for "2", the same value Get_RDP_rtuData2
                        // writes when the box is checked. Checking it enables the shell and
                        // working-directory boxes through their handler.
                        case "Desktop":
                            this.chk_RDP_StartPrograms.Checked = this.cnntData["Desktop"] == "2";
                            break;

                        case "WorkingDir":
                            this.txt_RDP_WorkingDir.Text = this.cnntData["WorkingDir"];
                            break;

                        case "AlternateShell":
                            this.txt_RDP_AlternateShell.Text = this.cnntData["AlternateShell"];
                            break;

                        case "BitmapPersistenceEnabled":
                            this.chk_RDP_BitmapCache.Checked = this.cnntData["BitmapPersistenceEnabled"] == "1";
                            break;

                        case "no_motion_events":
                            this.chk_RDP_NoMotionEvents.Checked = this.cnntData["no_motion_events"] == "1";
                            break;

                        case "enable_wm_keys":
                            this.chk_RDP_EnableWMKeys.Checked = this.cnntData["enable_wm_keys"] == "1";
                            break;

                        case "hide_wm_decorations":
                            this.chk_RDP_HideWMDecorations.Checked = this.cnntData["hide_wm_decorations"] == "1";
                            break;

                        case "compression":
                            this.chk_RDP_EnableCompression.Checked = this.cnntData["compression"] == "1";
                            break;

                        case "Using_Rdesktop":
                            this.chk_RDP_UsingRdesktop.Checked = this.cnntData["Using_Rdesktop"] == "1";
                            break;

                        case "Disable_Nla":
                            this.chk_RDP_DisableNLA.Checked = this.cnntData["Disable_Nla"] == "1";
                            break;

                        case "Allow_Font_Smoothing":
                            this.chk_RDP_FontSmoothing.Checked = this.cnntData["Allow_Font_Smoothing"] == "1";
                            break;
                    }
                }
            }
            else
            {
                // For a new connection the array is created in the four-slot layout that
                // Get_RDP_rtuData1 fills, with slot 1 set to "RDP".
                this.cnntName = new string[] { this.txt_RDP_ConnectName.Text, "RDP", "", "" };
                this.cnntData = new Dictionary<string, string>();
            }
        }

        /// <summary>
        /// The Enabled states are set directly because setting Checked to its current value raises
        /// no CheckedChanged event. Password, start programs and USB storage all start unchecked,
        /// so their handlers would not disable the dependent boxes.
        /// </summary>
        private void Set_RDP_DefaultValue()
        {
            this.chk_RDP_Password.Checked = false;
            this.txt_RDP_Password.Enabled = false;
            this.cmb_RDP_Resolution.SelectedIndex = 0;
            // Checking these radios fires RDP_RemoteDesktopSizeChange and RDP_ColorChange, which
            // enable the full-mode combo and the colors combo. Index 3 is 32-bit colour.
            this.rdo_RDP_FullScreenMode.Checked = true;
            this.cmb_RDP_FullMode.SelectedIndex = 0;
            this.rdo_RDP_SpecifiedColors.Checked = true;
            this.cmb_RDP_Colors.SelectedIndex = 3;
            this.rdo_RDP_OnTheLocal.Checked = true;
            this.rdo_RDP_AudioDoNotRecord.Checked = true;
            this.chk_RDP_SmartCard.Checked = true;
            this.cmb_RDP_disks_mapping.Enabled = false;
            this.cmb_RDP_disks_mapping.Text = "D=/media";
            this.chk_RDP_StartPrograms.Checked = false;
            this.txt_RDP_AlternateShell.Enabled = false;
            this.txt_RDP_WorkingDir.Enabled = false;
            this.chk_RDP_EnableWMKeys.Checked = true;
            this.chk_RDP_FontSmoothing.Checked = true;
        }

        /// <summary>
        /// Updates and returns the same array held by the dialog, so the caller sees the change in
        /// its own reference. Slots 2 and 3 become "0" when checked and "" otherwise, which the
        /// Load handler reads back as checked and unchecked.
        /// </summary>
        public string[] Get_RDP_rtuData1()
        {
            this.cnntName[0] = this.txt_RDP_ConnectName.Text;
            this.cnntName[2] = this.chk_RDP_Autostartup.Checked ? "0" : "";
            this.cnntName[3] = this.chk_RDP_Autoshutdown.Checked ? "0" : "";
            return this.cnntName;
        }

        /// <summary>
        /// Overwrites entries in the existing dictionary rather than building a new one, so keys
        /// this method does not set keep their earlier values. The first eight keys are always
        /// given fixed values, whatever the controls show.
        /// </summary>
        public Dictionary<string, string> Get_RDP_rtuData2()
        {
            this.cnntData["EnablePortRedirection"] = "1";
            this.cnntData["EnableParallelRedirection"] = "0";
            this.cnntData["BBarEnabled"] = "0";
            this.cnntData["AutoReconnectEnabled"] = "0";
            this.cnntData["client_hostname"] = "";
            this.cnntData["desktop_size_id"] = "1";
            this.cnntData["keyboardhook"] = "0";
            this.cnntData["winposstr"] = "";
            this.cnntData["ServerName"] = this.txt_RDP_Computer.Text;
            this.cnntData["UserName"] = this.txt_RDP_Username.Text;
            this.cnntData["Password"] = this.chk_RDP_Password.Checked ? this.txt_RDP_Password.Text : "";
            this.cnntData["Domain"] = this.txt_RDP_Domain.Text;
            // Both the default-size and specified-size choices store "1"; they are told apart only
            // by whether desktopwidth and desktopheight are "0".
            this.cnntData["ScreenMode"] = this.rdo_RDP_FullScreenMode.Checked ? "2" : "1";
            if (this.rdo_RDP_SpecifiedScreen.Checked)
            {
                // For "1280x1024" this gives width "1280" and height "1024". If the text has no
                // 'x', the split yields fewer than two parts and the earlier size entries are
                // kept.
                string[] strArray = this.cmb_RDP_Resolution.Text.Split(new char[] { 'x' });
                if (strArray.Length >= 2)
                {
                    this.cnntData["desktopwidth"] = strArray[0];
                    this.cnntData["desktopheight"] = strArray[1];
                }
            }
            else
            {
                this.cnntData["desktopwidth"] = "0";
                this.cnntData["desktopheight"] = "0";
            }
            // Saved even when full-screen mode is not selected. An empty selection would store
            // "-1".
            this.cnntData["OptFullScreen"] = this.cmb_RDP_FullMode.SelectedIndex.ToString();
            this.cnntData["LX_alternate_full"] = this.turn(this.chk_RDP_FullScreen.Checked);
            // If neither colour radio is checked, "ColorDepthID" keeps its previous value or stays
            // absent.
            if (this.rdo_RDP_DefaultColors.Checked)
            {
                this.cnntData["ColorDepthID"] = "0";
            }
            else if (this.rdo_RDP_SpecifiedColors.Checked)
            {
                this.cnntData["ColorDepthID"] = (this.cmb_RDP_Colors.SelectedIndex + 1).ToString();
            }
            if (this.rdo_RDP_OnTheLocal.Checked)
            {
                this.cnntData["AudioRedirectionMode"] = "0";
            }
            else if (this.rdo_RDP_OnTheRemote.Checked)
            {
                this.cnntData["AudioRedirectionMode"] = "1";
            }
            else if (this.rdo_RDP_DoNotPlay.Checked)
            {
                this.cnntData["AudioRedirectionMode"] = "2";
            }
            if (this.rdo_RDP_AudioOntheLocal.Checked)
            {
                this.cnntData["Audiocapturemode"] = "1";
            }
            else
            {
                this.cnntData["Audiocapturemode"] = "0";
            }
            this.cnntData["EnablePrinterRedirection"] = this.turn(this.chk_RDP_Printer.Checked);
            this.cnntData["EnableSCardRedirection"] = this.turn(this.chk_RDP_SmartCard.Checked);
            this.cnntData["com1_mapping"] = this.turn(this.chk_RDP_COM1.Checked);
            this.cnntData["com2_mapping"] = this.turn(this.chk_RDP_COM2.Checked);
            this.cnntData["EnableDriveRedirection"] = this.turn(this.chk_RDP_USBStorage.Checked);
            this.cnntData["disks_mapping"] = this.cmb_RDP_disks_mapping.Text;
            this.cnntData["Desktop"] = this.chk_RDP_StartPrograms.Checked ? "2" : "0";
            this.cnntData["WorkingDir"] = this.txt_RDP_WorkingDir.Text;
            this.cnntData["AlternateShell"] = this.txt_RDP_AlternateShell.Text;
            this.cnntData["BitmapPersistenceEnabled"] = this.chk_RDP_BitmapCache.Checked ? "1" : "0";
            this.cnntData["no_motion_events"] = this.chk_RDP_NoMotionEvents.Checked ? "1" : "0";
            this.cnntData["enable_wm_keys"] = this.chk_RDP_EnableWMKeys.Checked ? "1" : "0";
            this.cnntData["hide_wm_decorations"] = this.chk_RDP_HideWMDecorations.Checked ? "1" : "0";
            this.cnntData["compression"] = this.chk_RDP_EnableCompression.Checked ? "1" : "0";
            this.cnntData["Using_Rdesktop"] = this.chk_RDP_UsingRdesktop.Checked ? "1" : "0";
            this.cnntData["Disable_Nla"] = this.chk_RDP_DisableNLA.Checked ? "1" : "0";
            this.cnntData["Allow_Font_Smoothing"] = this.chk_RDP_FontSmoothing.Checked ? "1" : "0";
            return this.cnntData;
        }

        /// <summary>
        /// Controls.Add appends, so the pages reappear after General in the order Display,
        /// Resources, Programs, Performance, and Remove hides them again. The values on hidden
        /// pages are still saved by Get_RDP_rtuData2.
        /// </summary>
        private void chk_RDP_Advance_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            if (box.Checked)
            {
                this.tab_RDP_Control.Controls.Add(this.tp_RDP_Display);
                this.tab_RDP_Control.Controls.Add(this.tp_RDP_Resources);
                this.tab_RDP_Control.Controls.Add(this.tp_RDP_Programs);
                this.tab_RDP_Control.Controls.Add(this.tp_RDP_Performance);
            }
            else
            {
                this.tab_RDP_Control.Controls.Remove(this.tp_RDP_Display);
                this.tab_RDP_Control.Controls.Remove(this.tp_RDP_Resources);
                this.tab_RDP_Control.Controls.Remove(this.tp_RDP_Programs);
                this.tab_RDP_Control.Controls.Remove(this.tp_RDP_Performance);
            }
        }

        /// <summary>
        /// Enabled only affects editing. Get_RDP_rtuData2 separately writes an empty password when
        /// the box is unchecked.
        /// </summary>
        private void chk_RDP_Password_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            if (box.Checked)
            {
                this.txt_RDP_Password.Enabled = true;
            }
            else
            {
                this.txt_RDP_Password.Enabled = false;
            }
        }

        private void chk_RDP_StartPrograms_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            if (box.Checked)
            {
                this.txt_RDP_AlternateShell.Enabled = true;
                this.txt_RDP_WorkingDir.Enabled = true;
            }
            else
            {
                this.txt_RDP_AlternateShell.Enabled = false;
                this.txt_RDP_WorkingDir.Enabled = false;
            }
        }

        /// <summary>
        /// Choosing rdesktop clears and locks the Disable NLA option, so "Disable_Nla" is saved as
        /// "0" whenever "Using_Rdesktop" is "1".
        /// </summary>
        private void chk_RDP_UsingRdesktop_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            if (box.Checked)
            {
                this.chk_RDP_DisableNLA.Checked = false;
                this.chk_RDP_DisableNLA.Enabled = false;
            }
            else
            {
                this.chk_RDP_DisableNLA.Enabled = true;
            }
        }

        private void chk_RDP_USBStorage_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox) sender;
            if (box.Checked)
            {
                this.cmb_RDP_disks_mapping.Enabled = true;
            }
            else
            {
                this.cmb_RDP_disks_mapping.Enabled = false;
            }
        }

        /// <summary>
        /// Wired to both colour radios and so fires twice per switch, once for the radio losing its
        /// check and once for the one gaining it. Reading the current radio states rather than the
        /// sender gives the same result either way.
        /// </summary>
        private void RDP_ColorChange(object sender, EventArgs e)
        {
            if (this.rdo_RDP_DefaultColors.Checked)
            {
                this.cmb_RDP_Colors.Enabled = false;
            }
            else if (this.rdo_RDP_SpecifiedColors.Checked)
            {
                this.cmb_RDP_Colors.Enabled = true;
            }
        }

        /// <summary>
        /// Shared by the three size radios. Only the specified-size choice enables the resolution
        /// list, and only full-screen mode enables the monitor list and the alternate full-screen
        /// checkbox.
        /// </summary>
        private void RDP_RemoteDesktopSizeChange(object sender, EventArgs e)
        {
            if (this.rdo_RDP_DefaultScreen.Checked)
            {
                this.cmb_RDP_Resolution.Enabled = false;
                this.cmb_RDP_FullMode.Enabled = false;
                this.chk_RDP_FullScreen.Enabled = false;
            }
            else if (this.rdo_RDP_SpecifiedScreen.Checked)
            {
                this.cmb_RDP_Resolution.Enabled = true;
                this.cmb_RDP_FullMode.Enabled = false;
                this.chk_RDP_FullScreen.Enabled = false;
            }
            else if (this.rdo_RDP_FullScreenMode.Checked)
            {
                this.cmb_RDP_Resolution.Enabled = false;
                this.cmb_RDP_FullMode.Enabled = true;
                this.chk_RDP_FullScreen.Enabled = true;
            }
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, with Cancel as the result.
        /// </summary>
        private void btn_RDP_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// When validation fails nothing is set, so the dialog stays open with focus on the empty
        /// server box.
        /// </summary>
        private void btn_RDP_OK_Click(object sender, EventArgs e)
        {
            if (this.check_RDP_Data())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the five tab pages and their controls, sets layouts and texts, and subscribes
        /// the CheckedChanged, Click and Load handlers. The size radios, resolution list and
        /// monitor list are created invisible, and Init_RDP later removes every page except General
        /// from the tab control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(DlgThinWiz_RDP));
            this.tab_RDP_Control = new TabControl();
            this.tp_RDP_General = new TabPage();
            this.groupBox4 = new GroupBox();
            this.pictureBox4 = new PictureBox();
            this.txt_RDP_ConnectName = new TextBox();
            this.label1 = new Label();
            this.label4 = new Label();
            this.txt_RDP_Computer = new TextBox();
            this.groupBox1 = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.chk_RDP_Autoshutdown = new CheckBox();
            this.chk_RDP_Password = new CheckBox();
            this.chk_RDP_Autostartup = new CheckBox();
            this.chk_RDP_Advance = new CheckBox();
            this.label8 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.txt_RDP_Username = new TextBox();
            this.txt_RDP_Domain = new TextBox();
            this.txt_RDP_Password = new TextBox();
            this.tp_RDP_Display = new TabPage();
            this.groupBox8 = new GroupBox();
            this.cmb_RDP_Colors = new ComboBox();
            this.rdo_RDP_SpecifiedColors = new RadioButton();
            this.rdo_RDP_DefaultColors = new RadioButton();
            this.pictureBox7 = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.rdo_RDP_FullScreenMode = new RadioButton();
            this.rdo_RDP_SpecifiedScreen = new RadioButton();
            this.rdo_RDP_DefaultScreen = new RadioButton();
            this.pictureBox2 = new PictureBox();
            this.cmb_RDP_FullMode = new ComboBox();
            this.cmb_RDP_Resolution = new ComboBox();
            this.chk_RDP_FullScreen = new CheckBox();
            this.tp_RDP_Resources = new TabPage();
            this.groupBox7 = new GroupBox();
            this.rdo_RDP_AudioDoNotRecord = new RadioButton();
            this.rdo_RDP_AudioOntheLocal = new RadioButton();
            this.pictureBox6 = new PictureBox();
            this.groupBox6 = new GroupBox();
            this.rdo_RDP_DoNotPlay = new RadioButton();
            this.rdo_RDP_OnTheRemote = new RadioButton();
            this.rdo_RDP_OnTheLocal = new RadioButton();
            this.pictureBox5 = new PictureBox();
            this.groupBox3 = new GroupBox();
            this.cmb_RDP_disks_mapping = new ComboBox();
            this.pictureBox3 = new PictureBox();
            this.chk_RDP_SmartCard = new CheckBox();
            this.chk_RDP_Printer = new CheckBox();
            this.chk_RDP_COM2 = new CheckBox();
            this.chk_RDP_COM1 = new CheckBox();
            this.chk_RDP_USBStorage = new CheckBox();
            this.tp_RDP_Programs = new TabPage();
            this.groupBox5 = new GroupBox();
            this.txt_RDP_WorkingDir = new TextBox();
            this.txt_RDP_AlternateShell = new TextBox();
            this.label9 = new Label();
            this.label7 = new Label();
            this.chk_RDP_StartPrograms = new CheckBox();
            this.tp_RDP_Performance = new TabPage();
            this.groupBox9 = new GroupBox();
            this.pictureBox8 = new PictureBox();
            this.chk_RDP_HideWMDecorations = new CheckBox();
            this.chk_RDP_BitmapCache = new CheckBox();
            this.chk_RDP_FontSmoothing = new CheckBox();
            this.chk_RDP_DisableNLA = new CheckBox();
            this.chk_RDP_UsingRdesktop = new CheckBox();
            this.chk_RDP_EnableCompression = new CheckBox();
            this.chk_RDP_NoMotionEvents = new CheckBox();
            this.chk_RDP_EnableWMKeys = new CheckBox();
            this.btn_RDP_Cancel = new Button();
            this.btn_RDP_OK = new Button();
            this.tab_RDP_Control.SuspendLayout();
            this.tp_RDP_General.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox4).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox1).BeginInit();
            this.tp_RDP_Display.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox7).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox2).BeginInit();
            this.tp_RDP_Resources.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox6).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox5).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox3).BeginInit();
            this.tp_RDP_Programs.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tp_RDP_Performance.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox8).BeginInit();
            base.SuspendLayout();
            this.tab_RDP_Control.Controls.Add(this.tp_RDP_General);
            this.tab_RDP_Control.Controls.Add(this.tp_RDP_Display);
            this.tab_RDP_Control.Controls.Add(this.tp_RDP_Resources);
            this.tab_RDP_Control.Controls.Add(this.tp_RDP_Programs);
            this.tab_RDP_Control.Controls.Add(this.tp_RDP_Performance);
            this.tab_RDP_Control.Dock = DockStyle.Top;
            this.tab_RDP_Control.Location = new Point(0, 0);
            this.tab_RDP_Control.Name = "tab_RDP_Control";
            this.tab_RDP_Control.SelectedIndex = 0;
            this.tab_RDP_Control.Size = new Size(370, 0x168);
            this.tab_RDP_Control.TabIndex = 0;
            this.tp_RDP_General.Controls.Add(this.groupBox4);
            this.tp_RDP_General.Controls.Add(this.groupBox1);
            this.tp_RDP_General.Location = new Point(4, 0x16);
            this.tp_RDP_General.Name = "tp_RDP_General";
            this.tp_RDP_General.Padding = new Padding(3);
            this.tp_RDP_General.Size = new Size(362, 0x14E);
            this.tp_RDP_General.TabIndex = 0;
            this.tp_RDP_General.Text = "General";
            this.tp_RDP_General.UseVisualStyleBackColor = true;
            this.groupBox4.Controls.Add(this.pictureBox4);
            this.groupBox4.Controls.Add(this.txt_RDP_ConnectName);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.txt_RDP_Computer);
            this.groupBox4.Location = new Point(9, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x157, 0x60);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Connection";
            this.pictureBox4.Image = Properties.Resources.Remote2;
            this.pictureBox4.Location = new Point(0x11, 0x1d);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(40, 0x2d);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 0x17;
            this.pictureBox4.TabStop = false;
            this.txt_RDP_ConnectName.Location = new Point(0x7a, 30);
            this.txt_RDP_ConnectName.Name = "txt_RDP_ConnectName";
            this.txt_RDP_ConnectName.Size = new Size(0x6f, 0x16);
            this.txt_RDP_ConnectName.TabIndex = 2;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x49, 0x3e);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x26, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Server:";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x49, 0x21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x23, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Name:";
            this.txt_RDP_Computer.Location = new Point(0x7a, 0x3b);
            this.txt_RDP_Computer.Name = "txt_RDP_Computer";
            this.txt_RDP_Computer.Size = new Size(0xa4, 0x16);
            this.txt_RDP_Computer.TabIndex = 3;
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.chk_RDP_Autoshutdown);
            this.groupBox1.Controls.Add(this.chk_RDP_Password);
            this.groupBox1.Controls.Add(this.chk_RDP_Autostartup);
            this.groupBox1.Controls.Add(this.chk_RDP_Advance);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_RDP_Username);
            this.groupBox1.Controls.Add(this.txt_RDP_Domain);
            this.groupBox1.Controls.Add(this.txt_RDP_Password);
            this.groupBox1.Location = new Point(9, 0x6c);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x15a, 0xd8);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Logon       ";
            this.pictureBox1.Image = Properties.Resources.User2;
            this.pictureBox1.Location = new Point(0x11, 0x1a);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(40, 40);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.chk_RDP_Autoshutdown.AutoSize = true;
            this.chk_RDP_Autoshutdown.Location = new Point(0x49, 0x94);
            this.chk_RDP_Autoshutdown.Name = "chk_RDP_Autoshutdown";
            this.chk_RDP_Autoshutdown.Size = new Size(0x79, 0x10);
            this.chk_RDP_Autoshutdown.TabIndex = 5;
            this.chk_RDP_Autoshutdown.Text = "Start Auto Shutdown";
            this.chk_RDP_Autoshutdown.UseVisualStyleBackColor = true;
            this.chk_RDP_Password.AutoSize = true;
            this.chk_RDP_Password.Location = new Point(0x88, 0x4f);
            this.chk_RDP_Password.Name = "chk_RDP_Password";
            this.chk_RDP_Password.Size = new Size(0x5c, 0x10);
            this.chk_RDP_Password.TabIndex = 1;
            this.chk_RDP_Password.Text = "Save Password";
            this.chk_RDP_Password.UseVisualStyleBackColor = true;
            this.chk_RDP_Password.CheckedChanged += new EventHandler(this.chk_RDP_Password_CheckedChanged);
            this.chk_RDP_Autostartup.AutoSize = true;
            this.chk_RDP_Autostartup.Location = new Point(0x49, 0x7e);
            this.chk_RDP_Autostartup.Name = "chk_RDP_Autostartup";
            this.chk_RDP_Autostartup.Size = new Size(0x6b, 0x10);
            this.chk_RDP_Autostartup.TabIndex = 4;
            this.chk_RDP_Autostartup.Text = "Start Auto Startup";
            this.chk_RDP_Autostartup.UseVisualStyleBackColor = true;
            this.chk_RDP_Advance.AutoSize = true;
            this.chk_RDP_Advance.Location = new Point(6, 0xc2);
            this.chk_RDP_Advance.Name = "chk_RDP_Advance";
            this.chk_RDP_Advance.Size = new Size(0x41, 0x10);
            this.chk_RDP_Advance.TabIndex = 6;
            this.chk_RDP_Advance.Text = "Advance";
            this.chk_RDP_Advance.UseVisualStyleBackColor = true;
            this.chk_RDP_Advance.CheckedChanged += new EventHandler(this.chk_RDP_Advance_CheckedChanged);
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x49, 0x6a);
            this.label8.Name = "label8";
            this.label8.Size = new Size(42, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "Domain";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x49, 0x38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x30, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Password";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x49, 30);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x38, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "User Name";
            this.txt_RDP_Username.Location = new Point(0x88, 0x19);
            this.txt_RDP_Username.Name = "txt_RDP_Username";
            this.txt_RDP_Username.Size = new Size(100, 0x16);
            this.txt_RDP_Username.TabIndex = 0;
            this.txt_RDP_Domain.Location = new Point(0x88, 0x65);
            this.txt_RDP_Domain.Name = "txt_RDP_Domain";
            this.txt_RDP_Domain.Size = new Size(100, 0x16);
            this.txt_RDP_Domain.TabIndex = 3;
            this.txt_RDP_Password.Location = new Point(0x88, 0x33);
            this.txt_RDP_Password.Name = "txt_RDP_Password";
            this.txt_RDP_Password.PasswordChar = '*';
            this.txt_RDP_Password.Size = new Size(100, 0x16);
            this.txt_RDP_Password.TabIndex = 2;
            this.tp_RDP_Display.Controls.Add(this.groupBox8);
            this.tp_RDP_Display.Controls.Add(this.groupBox2);
            this.tp_RDP_Display.Location = new Point(4, 0x16);
            this.tp_RDP_Display.Name = "tp_RDP_Display";
            this.tp_RDP_Display.Padding = new Padding(3);
            this.tp_RDP_Display.Size = new Size(362, 0x14E);
            this.tp_RDP_Display.TabIndex = 1;
            this.tp_RDP_Display.Text = "Display";
            this.tp_RDP_Display.UseVisualStyleBackColor = true;
            this.groupBox8.Controls.Add(this.cmb_RDP_Colors);
            this.groupBox8.Controls.Add(this.rdo_RDP_SpecifiedColors);
            this.groupBox8.Controls.Add(this.rdo_RDP_DefaultColors);
            this.groupBox8.Controls.Add(this.pictureBox7);
            this.groupBox8.Location = new Point(9, 0xa5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new Size(300, 0x6b);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Colors";
            this.cmb_RDP_Colors.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_RDP_Colors.FormattingEnabled = true;
            this.cmb_RDP_Colors.Location = new Point(0x63, 0x4b);
            this.cmb_RDP_Colors.Name = "cmb_RDP_Colors";
            this.cmb_RDP_Colors.Size = new Size(0x7f, 20);
            this.cmb_RDP_Colors.TabIndex = 8;
            this.rdo_RDP_SpecifiedColors.AutoSize = true;
            this.rdo_RDP_SpecifiedColors.Location = new Point(0x4f, 0x35);
            this.rdo_RDP_SpecifiedColors.Name = "rdo_RDP_SpecifiedColors";
            this.rdo_RDP_SpecifiedColors.Size = new Size(140, 0x10);
            this.rdo_RDP_SpecifiedColors.TabIndex = 7;
            this.rdo_RDP_SpecifiedColors.TabStop = true;
            this.rdo_RDP_SpecifiedColors.Text = "Use specified color depth";
            this.rdo_RDP_SpecifiedColors.UseVisualStyleBackColor = true;
            this.rdo_RDP_SpecifiedColors.CheckedChanged += new EventHandler(this.RDP_ColorChange);
            this.rdo_RDP_DefaultColors.AutoSize = true;
            this.rdo_RDP_DefaultColors.Location = new Point(0x4f, 0x1f);
            this.rdo_RDP_DefaultColors.Name = "rdo_RDP_DefaultColors";
            this.rdo_RDP_DefaultColors.Size = new Size(0x83, 0x10);
            this.rdo_RDP_DefaultColors.TabIndex = 7;
            this.rdo_RDP_DefaultColors.TabStop = true;
            this.rdo_RDP_DefaultColors.Text = "Use default color depth";
            this.rdo_RDP_DefaultColors.UseVisualStyleBackColor = true;
            this.rdo_RDP_DefaultColors.CheckedChanged += new EventHandler(this.RDP_ColorChange);
            this.pictureBox7.Image = Properties.Resources._40x40_colors;
            this.pictureBox7.Location = new Point(20, 0x1f);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(40, 40);
            this.pictureBox7.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 6;
            this.pictureBox7.TabStop = false;
            this.groupBox2.Controls.Add(this.rdo_RDP_FullScreenMode);
            this.groupBox2.Controls.Add(this.rdo_RDP_SpecifiedScreen);
            this.groupBox2.Controls.Add(this.rdo_RDP_DefaultScreen);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.cmb_RDP_FullMode);
            this.groupBox2.Controls.Add(this.cmb_RDP_Resolution);
            this.groupBox2.Controls.Add(this.chk_RDP_FullScreen);
            this.groupBox2.Location = new Point(9, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(300, 0x99);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Remote Desktop Size";
            this.rdo_RDP_FullScreenMode.AutoSize = true;
            this.rdo_RDP_FullScreenMode.Location = new Point(0x4f, 0x56);
            this.rdo_RDP_FullScreenMode.Name = "rdo_RDP_FullScreenMode";
            this.rdo_RDP_FullScreenMode.Size = new Size(0x97, 0x10);
            this.rdo_RDP_FullScreenMode.TabIndex = 7;
            this.rdo_RDP_FullScreenMode.TabStop = true;
            this.rdo_RDP_FullScreenMode.Text = "Operate in full screen mode";
            this.rdo_RDP_FullScreenMode.UseVisualStyleBackColor = true;
            this.rdo_RDP_FullScreenMode.Visible = false;
            this.rdo_RDP_FullScreenMode.CheckedChanged += new EventHandler(this.RDP_RemoteDesktopSizeChange);
            this.rdo_RDP_SpecifiedScreen.AutoSize = true;
            this.rdo_RDP_SpecifiedScreen.Location = new Point(0x4f, 0x2a);
            this.rdo_RDP_SpecifiedScreen.Name = "rdo_RDP_SpecifiedScreen";
            this.rdo_RDP_SpecifiedScreen.Size = new Size(0x8b, 0x10);
            this.rdo_RDP_SpecifiedScreen.TabIndex = 7;
            this.rdo_RDP_SpecifiedScreen.TabStop = true;
            this.rdo_RDP_SpecifiedScreen.Text = "Use specified screen size ";
            this.rdo_RDP_SpecifiedScreen.UseVisualStyleBackColor = true;
            this.rdo_RDP_SpecifiedScreen.Visible = false;
            this.rdo_RDP_SpecifiedScreen.CheckedChanged += new EventHandler(this.RDP_RemoteDesktopSizeChange);
            this.rdo_RDP_DefaultScreen.AutoSize = true;
            this.rdo_RDP_DefaultScreen.Location = new Point(0x4f, 20);
            this.rdo_RDP_DefaultScreen.Name = "rdo_RDP_DefaultScreen";
            this.rdo_RDP_DefaultScreen.Size = new Size(0x7f, 0x10);
            this.rdo_RDP_DefaultScreen.TabIndex = 7;
            this.rdo_RDP_DefaultScreen.TabStop = true;
            this.rdo_RDP_DefaultScreen.Text = "Use default screen size";
            this.rdo_RDP_DefaultScreen.UseVisualStyleBackColor = true;
            this.rdo_RDP_DefaultScreen.Visible = false;
            this.rdo_RDP_DefaultScreen.CheckedChanged += new EventHandler(this.RDP_RemoteDesktopSizeChange);
            this.pictureBox2.Image = Properties.Resources.mycomputer;
            this.pictureBox2.Location = new Point(20, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(40, 40);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            this.cmb_RDP_FullMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_RDP_FullMode.FormattingEnabled = true;
            this.cmb_RDP_FullMode.Location = new Point(0x63, 0x68);
            this.cmb_RDP_FullMode.Name = "cmb_RDP_FullMode";
            this.cmb_RDP_FullMode.Size = new Size(0x7f, 20);
            this.cmb_RDP_FullMode.TabIndex = 1;
            this.cmb_RDP_FullMode.Visible = false;
            this.cmb_RDP_Resolution.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_RDP_Resolution.FormattingEnabled = true;
            this.cmb_RDP_Resolution.Location = new Point(0x63, 60);
            this.cmb_RDP_Resolution.Name = "cmb_RDP_Resolution";
            this.cmb_RDP_Resolution.Size = new Size(0x7f, 20);
            this.cmb_RDP_Resolution.TabIndex = 1;
            this.cmb_RDP_Resolution.Visible = false;
            this.chk_RDP_FullScreen.AutoSize = true;
            this.chk_RDP_FullScreen.Location = new Point(0x63, 130);
            this.chk_RDP_FullScreen.Name = "chk_RDP_FullScreen";
            this.chk_RDP_FullScreen.Size = new Size(0xbb, 0x10);
            this.chk_RDP_FullScreen.TabIndex = 0;
            this.chk_RDP_FullScreen.Text = "Use alternate full screen switch (-F)";
            this.chk_RDP_FullScreen.UseVisualStyleBackColor = true;
            this.tp_RDP_Resources.Controls.Add(this.groupBox7);
            this.tp_RDP_Resources.Controls.Add(this.groupBox6);
            this.tp_RDP_Resources.Controls.Add(this.groupBox3);
            this.tp_RDP_Resources.Location = new Point(4, 0x16);
            this.tp_RDP_Resources.Name = "tp_RDP_Resources";
            this.tp_RDP_Resources.Size = new Size(362, 0x14E);
            this.tp_RDP_Resources.TabIndex = 2;
            this.tp_RDP_Resources.Text = "Local Resources";
            this.tp_RDP_Resources.UseVisualStyleBackColor = true;
            this.groupBox7.Controls.Add(this.rdo_RDP_AudioDoNotRecord);
            this.groupBox7.Controls.Add(this.rdo_RDP_AudioOntheLocal);
            this.groupBox7.Controls.Add(this.pictureBox6);
            this.groupBox7.Location = new Point(9, 0x55);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(0x11c, 0x44);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Remote Audio Record";
            this.rdo_RDP_AudioDoNotRecord.AutoSize = true;
            this.rdo_RDP_AudioDoNotRecord.Location = new Point(0x4e, 0x27);
            this.rdo_RDP_AudioDoNotRecord.Name = "rdo_RDP_AudioDoNotRecord";
            this.rdo_RDP_AudioDoNotRecord.Size = new Size(0x58, 0x10);
            this.rdo_RDP_AudioDoNotRecord.TabIndex = 1;
            this.rdo_RDP_AudioDoNotRecord.TabStop = true;
            this.rdo_RDP_AudioDoNotRecord.Text = "Do not record";
            this.rdo_RDP_AudioDoNotRecord.UseVisualStyleBackColor = true;
            this.rdo_RDP_AudioOntheLocal.AutoSize = true;
            this.rdo_RDP_AudioOntheLocal.Location = new Point(0x4e, 0x17);
            this.rdo_RDP_AudioOntheLocal.Name = "rdo_RDP_AudioOntheLocal";
            this.rdo_RDP_AudioOntheLocal.Size = new Size(0x7e, 0x10);
            this.rdo_RDP_AudioOntheLocal.TabIndex = 1;
            this.rdo_RDP_AudioOntheLocal.TabStop = true;
            this.rdo_RDP_AudioOntheLocal.Text = "On the local computer";
            this.rdo_RDP_AudioOntheLocal.UseVisualStyleBackColor = true;
            this.pictureBox6.Image = Properties.Resources.rsz_microfon_stand;
            this.pictureBox6.Location = new Point(0x16, 0x15);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(40, 40);
            this.pictureBox6.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            this.groupBox6.Controls.Add(this.rdo_RDP_DoNotPlay);
            this.groupBox6.Controls.Add(this.rdo_RDP_OnTheRemote);
            this.groupBox6.Controls.Add(this.rdo_RDP_OnTheLocal);
            this.groupBox6.Controls.Add(this.pictureBox5);
            this.groupBox6.Location = new Point(9, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(0x11c, 0x4c);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Remote Computer Sound";
            this.rdo_RDP_DoNotPlay.AutoSize = true;
            this.rdo_RDP_DoNotPlay.Location = new Point(0x4f, 0x31);
            this.rdo_RDP_DoNotPlay.Name = "rdo_RDP_DoNotPlay";
            this.rdo_RDP_DoNotPlay.Size = new Size(0x4e, 0x10);
            this.rdo_RDP_DoNotPlay.TabIndex = 1;
            this.rdo_RDP_DoNotPlay.TabStop = true;
            this.rdo_RDP_DoNotPlay.Text = "Do not play";
            this.rdo_RDP_DoNotPlay.UseVisualStyleBackColor = true;
            this.rdo_RDP_OnTheRemote.AutoSize = true;
            this.rdo_RDP_OnTheRemote.Location = new Point(0x4f, 0x21);
            this.rdo_RDP_OnTheRemote.Name = "rdo_RDP_OnTheRemote";
            this.rdo_RDP_OnTheRemote.Size = new Size(0x88, 0x10);
            this.rdo_RDP_OnTheRemote.TabIndex = 1;
            this.rdo_RDP_OnTheRemote.TabStop = true;
            this.rdo_RDP_OnTheRemote.Text = "On the remote computer";
            this.rdo_RDP_OnTheRemote.UseVisualStyleBackColor = true;
            this.rdo_RDP_OnTheLocal.AutoSize = true;
            this.rdo_RDP_OnTheLocal.Location = new Point(0x4f, 0x11);
            this.rdo_RDP_OnTheLocal.Name = "rdo_RDP_OnTheLocal";
            this.rdo_RDP_OnTheLocal.Size = new Size(0x7e, 0x10);
            this.rdo_RDP_OnTheLocal.TabIndex = 1;
            this.rdo_RDP_OnTheLocal.TabStop = true;
            this.rdo_RDP_OnTheLocal.Text = "On the local computer";
            this.rdo_RDP_OnTheLocal.UseVisualStyleBackColor = true;
            this.pictureBox5.Image = Properties.Resources.Speaker;
            this.pictureBox5.Location = new Point(0x16, 0x15);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(40, 40);
            this.pictureBox5.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            this.groupBox3.Controls.Add(this.cmb_RDP_disks_mapping);
            this.groupBox3.Controls.Add(this.pictureBox3);
            this.groupBox3.Controls.Add(this.chk_RDP_SmartCard);
            this.groupBox3.Controls.Add(this.chk_RDP_Printer);
            this.groupBox3.Controls.Add(this.chk_RDP_COM2);
            this.groupBox3.Controls.Add(this.chk_RDP_COM1);
            this.groupBox3.Controls.Add(this.chk_RDP_USBStorage);
            this.groupBox3.Location = new Point(9, 0xa5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x11c, 0x6b);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "USB Setting";
            this.cmb_RDP_disks_mapping.FormattingEnabled = true;
            this.cmb_RDP_disks_mapping.Items.AddRange(new object[] { "D=/media", "A=/media", "A=/media/sda1", "A=/media/sda2", "D=/mnt/nfs" });
            this.cmb_RDP_disks_mapping.Location = new Point(0x4e, 0x4d);
            this.cmb_RDP_disks_mapping.Name = "cmb_RDP_disks_mapping";
            this.cmb_RDP_disks_mapping.Size = new Size(0x89, 20);
            this.cmb_RDP_disks_mapping.TabIndex = 9;
            this.cmb_RDP_disks_mapping.Text = "D=/media";
            this.pictureBox3.Image = (Image) manager.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(0x16, 0x15);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(40, 40);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            this.chk_RDP_SmartCard.AutoSize = true;
            this.chk_RDP_SmartCard.Location = new Point(0x9c, 11);
            this.chk_RDP_SmartCard.Name = "chk_RDP_SmartCard";
            this.chk_RDP_SmartCard.Size = new Size(0x4d, 0x10);
            this.chk_RDP_SmartCard.TabIndex = 1;
            this.chk_RDP_SmartCard.Text = "Smart Card";
            this.chk_RDP_SmartCard.UseVisualStyleBackColor = true;
            this.chk_RDP_Printer.AutoSize = true;
            this.chk_RDP_Printer.Location = new Point(0x4e, 11);
            this.chk_RDP_Printer.Name = "chk_RDP_Printer";
            this.chk_RDP_Printer.Size = new Size(0x37, 0x10);
            this.chk_RDP_Printer.TabIndex = 1;
            this.chk_RDP_Printer.Text = "Printer";
            this.chk_RDP_Printer.UseVisualStyleBackColor = true;
            this.chk_RDP_COM2.AutoSize = true;
            this.chk_RDP_COM2.Location = new Point(0x9c, 0x21);
            this.chk_RDP_COM2.Name = "chk_RDP_COM2";
            this.chk_RDP_COM2.Size = new Size(0x38, 0x10);
            this.chk_RDP_COM2.TabIndex = 1;
            this.chk_RDP_COM2.Text = "COM2";
            this.chk_RDP_COM2.UseVisualStyleBackColor = true;
            this.chk_RDP_COM1.AutoSize = true;
            this.chk_RDP_COM1.Location = new Point(0x4e, 0x21);
            this.chk_RDP_COM1.Name = "chk_RDP_COM1";
            this.chk_RDP_COM1.Size = new Size(0x38, 0x10);
            this.chk_RDP_COM1.TabIndex = 1;
            this.chk_RDP_COM1.Text = "COM1";
            this.chk_RDP_COM1.UseVisualStyleBackColor = true;
            this.chk_RDP_USBStorage.AutoSize = true;
            this.chk_RDP_USBStorage.Location = new Point(0x4e, 0x37);
            this.chk_RDP_USBStorage.Name = "chk_RDP_USBStorage";
            this.chk_RDP_USBStorage.Size = new Size(0x7e, 0x10);
            this.chk_RDP_USBStorage.TabIndex = 0;
            this.chk_RDP_USBStorage.Text = "USB Storage Redirect";
            this.chk_RDP_USBStorage.UseVisualStyleBackColor = true;
            this.chk_RDP_USBStorage.CheckedChanged += new EventHandler(this.chk_RDP_USBStorage_CheckedChanged);
            this.tp_RDP_Programs.Controls.Add(this.groupBox5);
            this.tp_RDP_Programs.Location = new Point(4, 0x16);
            this.tp_RDP_Programs.Name = "tp_RDP_Programs";
            this.tp_RDP_Programs.Size = new Size(0x16a, 0x14e);
            this.tp_RDP_Programs.TabIndex = 3;
            this.tp_RDP_Programs.Text = "Programs";
            this.tp_RDP_Programs.UseVisualStyleBackColor = true;
            this.groupBox5.Controls.Add(this.txt_RDP_WorkingDir);
            this.groupBox5.Controls.Add(this.txt_RDP_AlternateShell);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.chk_RDP_StartPrograms);
            this.groupBox5.Location = new Point(9, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0x123, 0x93);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "                                              ";
            this.txt_RDP_WorkingDir.Location = new Point(0x1a, 100);
            this.txt_RDP_WorkingDir.Name = "txt_RDP_WorkingDir";
            this.txt_RDP_WorkingDir.Size = new Size(0xeb, 0x16);
            this.txt_RDP_WorkingDir.TabIndex = 2;
            this.txt_RDP_AlternateShell.Location = new Point(0x1a, 0x2d);
            this.txt_RDP_AlternateShell.Name = "txt_RDP_AlternateShell";
            this.txt_RDP_AlternateShell.Size = new Size(0xeb, 0x16);
            this.txt_RDP_AlternateShell.TabIndex = 2;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(0x18, 0x55);
            this.label9.Name = "label9";
            this.label9.Size = new Size(150, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "Start in the following programs";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x18, 30);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x87, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "Programs path and filename";
            this.chk_RDP_StartPrograms.AutoSize = true;
            this.chk_RDP_StartPrograms.BackColor = Color.White;
            this.chk_RDP_StartPrograms.Location = new Point(0x10, 0);
            this.chk_RDP_StartPrograms.Name = "chk_RDP_StartPrograms";
            this.chk_RDP_StartPrograms.Size = new Size(0xd3, 0x10);
            this.chk_RDP_StartPrograms.TabIndex = 0;
            this.chk_RDP_StartPrograms.Text = "Start the follow programs on connection";
            this.chk_RDP_StartPrograms.UseVisualStyleBackColor = false;
            this.chk_RDP_StartPrograms.CheckedChanged += new EventHandler(this.chk_RDP_StartPrograms_CheckedChanged);
            this.tp_RDP_Performance.Controls.Add(this.groupBox9);
            this.tp_RDP_Performance.Location = new Point(4, 0x16);
            this.tp_RDP_Performance.Name = "tp_RDP_Performance";
            this.tp_RDP_Performance.Size = new Size(0x16a, 0x14E);
            this.tp_RDP_Performance.TabIndex = 4;
            this.tp_RDP_Performance.Text = "Performance";
            this.tp_RDP_Performance.UseVisualStyleBackColor = true;
            this.groupBox9.Controls.Add(this.pictureBox8);
            this.groupBox9.Controls.Add(this.chk_RDP_HideWMDecorations);
            this.groupBox9.Controls.Add(this.chk_RDP_BitmapCache);
            this.groupBox9.Controls.Add(this.chk_RDP_FontSmoothing);
            this.groupBox9.Controls.Add(this.chk_RDP_DisableNLA);
            this.groupBox9.Controls.Add(this.chk_RDP_UsingRdesktop);
            this.groupBox9.Controls.Add(this.chk_RDP_EnableCompression);
            this.groupBox9.Controls.Add(this.chk_RDP_NoMotionEvents);
            this.groupBox9.Controls.Add(this.chk_RDP_EnableWMKeys);
            this.groupBox9.Location = new Point(9, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new Size(0x154, 0x11a);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Optimize Performance";
            this.pictureBox8.Image = (Image) manager.GetObject("pictureBox8.Image");
            this.pictureBox8.Location = new Point(0x16, 0x15);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(40, 40);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 8;
            this.pictureBox8.TabStop = false;
            this.chk_RDP_HideWMDecorations.AutoSize = true;
            this.chk_RDP_HideWMDecorations.Location = new Point(0x4e, 0x85);
            this.chk_RDP_HideWMDecorations.Name = "chk_RDP_HideWMDecorations";
            this.chk_RDP_HideWMDecorations.Size = new Size(0xbf, 0x10);
            this.chk_RDP_HideWMDecorations.TabIndex = 1;
            this.chk_RDP_HideWMDecorations.Text = "Hide window manager's decorations";
            this.chk_RDP_HideWMDecorations.UseVisualStyleBackColor = true;
            this.chk_RDP_BitmapCache.AutoSize = true;
            this.chk_RDP_BitmapCache.Location = new Point(0x4e, 0x43);
            this.chk_RDP_BitmapCache.Name = "chk_RDP_BitmapCache";
            this.chk_RDP_BitmapCache.Size = new Size(130, 0x10);
            this.chk_RDP_BitmapCache.TabIndex = 1;
            this.chk_RDP_BitmapCache.Text = "Enable bitmap caching";
            this.chk_RDP_BitmapCache.UseVisualStyleBackColor = true;
            this.chk_RDP_FontSmoothing.AutoSize = true;
            this.chk_RDP_FontSmoothing.Location = new Point(0x4e, 221);
            this.chk_RDP_FontSmoothing.Name = "chk_RDP_FontSmoothing";
            this.chk_RDP_FontSmoothing.Size = new Size(0x72, 0x10);
            this.chk_RDP_FontSmoothing.TabIndex = 1;
            this.chk_RDP_FontSmoothing.Text = "Turn on ClearType";
            this.chk_RDP_FontSmoothing.UseVisualStyleBackColor = true;
            this.chk_RDP_DisableNLA.AutoSize = true;
            this.chk_RDP_DisableNLA.Location = new Point(0x4e, 0xc7);
            this.chk_RDP_DisableNLA.Name = "chk_RDP_DisableNLA";
            this.chk_RDP_DisableNLA.Size = new Size(0xa1, 0x10);
            this.chk_RDP_DisableNLA.TabIndex = 1;
            this.chk_RDP_DisableNLA.Text = "Disable NLA (FreeRDP only)";
            this.chk_RDP_DisableNLA.UseVisualStyleBackColor = true;
            this.chk_RDP_UsingRdesktop.AutoSize = true;
            this.chk_RDP_UsingRdesktop.Location = new Point(0x4e, 0xb1);
            this.chk_RDP_UsingRdesktop.Name = "chk_RDP_UsingRdesktop";
            this.chk_RDP_UsingRdesktop.Size = new Size(0x5e, 0x10);
            this.chk_RDP_UsingRdesktop.TabIndex = 1;
            this.chk_RDP_UsingRdesktop.Text = "Using rdesktop";
            this.chk_RDP_UsingRdesktop.UseVisualStyleBackColor = true;
            this.chk_RDP_UsingRdesktop.CheckedChanged += new EventHandler(this.chk_RDP_UsingRdesktop_CheckedChanged);
            this.chk_RDP_EnableCompression.AutoSize = true;
            this.chk_RDP_EnableCompression.Location = new Point(0x4e, 0x9b);
            this.chk_RDP_EnableCompression.Name = "chk_RDP_EnableCompression";
            this.chk_RDP_EnableCompression.Size = new Size(142, 0x10);
            this.chk_RDP_EnableCompression.TabIndex = 1;
            this.chk_RDP_EnableCompression.Text = "Enable RDP compression";
            this.chk_RDP_EnableCompression.UseVisualStyleBackColor = true;
            this.chk_RDP_NoMotionEvents.AutoSize = true;
            this.chk_RDP_NoMotionEvents.Location = new Point(0x4e, 0x59);
            this.chk_RDP_NoMotionEvents.Name = "chk_RDP_NoMotionEvents";
            this.chk_RDP_NoMotionEvents.Size = new Size(0x94, 0x10);
            this.chk_RDP_NoMotionEvents.TabIndex = 1;
            this.chk_RDP_NoMotionEvents.Text = "Do not send motion events";
            this.chk_RDP_NoMotionEvents.UseVisualStyleBackColor = true;
            this.chk_RDP_EnableWMKeys.AutoSize = true;
            this.chk_RDP_EnableWMKeys.Location = new Point(0x4e, 0x6f);
            this.chk_RDP_EnableWMKeys.Name = "chk_RDP_EnableWMKeys";
            this.chk_RDP_EnableWMKeys.Size = new Size(0xd0, 0x10);
            this.chk_RDP_EnableWMKeys.TabIndex = 0;
            this.chk_RDP_EnableWMKeys.Text = "Enable window manager's key bindings";
            this.chk_RDP_EnableWMKeys.UseVisualStyleBackColor = true;
            this.btn_RDP_Cancel.Location = new Point(0x131, 0x16e);
            this.btn_RDP_Cancel.Name = "btn_RDP_Cancel";
            this.btn_RDP_Cancel.Size = new Size(0x3d, 0x17);
            this.btn_RDP_Cancel.TabIndex = 2;
            this.btn_RDP_Cancel.Text = "Cancel";
            this.btn_RDP_Cancel.UseVisualStyleBackColor = true;
            this.btn_RDP_Cancel.Click += new EventHandler(this.btn_RDP_Cancel_Click);
            this.btn_RDP_OK.Location = new Point(0xee, 0x16e);
            this.btn_RDP_OK.Name = "btn_RDP_OK";
            this.btn_RDP_OK.Size = new Size(0x3d, 0x17);
            this.btn_RDP_OK.TabIndex = 1;
            this.btn_RDP_OK.Text = "OK";
            this.btn_RDP_OK.UseVisualStyleBackColor = true;
            this.btn_RDP_OK.Click += new EventHandler(this.btn_RDP_OK_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(370, 0x18e);
            base.Controls.Add(this.btn_RDP_Cancel);
            base.Controls.Add(this.btn_RDP_OK);
            base.Controls.Add(this.tab_RDP_Control);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.HelpButton = true;
            base.ImeMode = ImeMode.On;
            base.Name = "DlgThinWiz_RDP";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RDP";
            base.Load += new EventHandler(this.DlgThinWiz_RDP_Load);
            this.tab_RDP_Control.ResumeLayout(false);
            this.tp_RDP_General.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox4).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox1).EndInit();
            this.tp_RDP_Display.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox7).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox2).EndInit();
            this.tp_RDP_Resources.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox6).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox5).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox3).EndInit();
            this.tp_RDP_Programs.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tp_RDP_Performance.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.pictureBox8).EndInit();
            base.ResumeLayout(false);
        }
    }
}
