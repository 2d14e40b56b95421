/*
 * Edits one connection's settings, held as a name array and a key/value dictionary. The
 * constructors store the mode and any supplied data, build the controls, then Init_Citrix shows
 * only the General tab and applies defaults. The Load handler then overrides those defaults from
 * the supplied data, or creates a fresh array and an empty dictionary when none was given. After
 * OK, which requires a non-empty server, callers read results through Get_Citrix_rtuData1 and
 * Get_Citrix_rtuData2. Those two methods write the control values back into the same array and
 * dictionary and return them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ADMConsole
{
    public partial class DlgThinWiz_Citrix : Form
    {
        /// <summary>
        /// Only the value 1 is tested. It fixes the connection name to "default" and keeps the auto
        /// startup and shutdown boxes; any other value hides those boxes.
        /// </summary>
        int nThinWizMode = 0;
        /// <summary>
        /// Keys used are ServerName, UserName, Password, Domain, EnableFullScreen, EnableAudio,
        /// EnablePrinter and EnableSmartCard, with flags stored as "1" or "0".
        /// </summary>
        private Dictionary<string , string> cnntData;
        /// <summary>
        /// Index 0 holds the connection name; a non-empty index 2 or 3 marks auto startup or
        /// shutdown as on. Load reads indexes 0, 2 and 3, so a supplied array needs at least four
        /// elements.
        /// </summary>
        private string[] cnntName;
        private int m_nAutoStartup = -1;

        private string[] Local_Resolution = {"640x480", "800x600", "1024x768", "1280x1024", "1280x720", "1280x768", "1280x800", "1280x960", "1360x768",
                                              "1366x768", "1440x900" ,"1400x1050", "1600x900","1600x1200","1600x1024", "1680x1050", "1920x1080" ,"1920x1200" ,
                                               "1920x1440" , "2048x1536" };
        private string[] Local_FullMode = { "Full Screen", "Primary Monitor", "Second Monitor" };
        private string[] Local_Color = { "256 Colors", "High Color (16 bit )", "True Color (24 bit )", "True Color (32 bit )" };

        public DlgThinWiz_Citrix(int nMode = 0)
        {
            nThinWizMode = nMode;
            // Must come before Init_Citrix, which reads and changes the controls created here.
            InitializeComponent();
            Init_Citrix();
        }
        /// <summary>
        /// Arrays and dictionaries are reference types, so the Get_ methods later write into the
        /// caller's own objects.
        /// </summary>
        public DlgThinWiz_Citrix(string[] cnntName, Dictionary<string , string> cnntData , int nMode = 0)
        {
            nThinWizMode = nMode;
            this.cnntName = cnntName;
            this.cnntData = cnntData;
            InitializeComponent();
            Init_Citrix();
        }
        /// <summary>
        /// Only the server box is validated. When it is empty, the General tab is selected and the
        /// server box gets focus before the message appears.
        /// </summary>
        public bool check_Citrix_Data()
        {
            bool bRtn = true;

            if (txt_Citrix_Computer.Text.Length == 0)
            {
                bRtn = false;
                tab_Citrix_Control.SelectedIndex = 0;
                this.ActiveControl = txt_Citrix_Computer;
            }

            if (!bRtn)
            {
                System.Windows.Forms.MessageBox.Show("Parameter can not be empty.");
            }

            return bRtn;
        }

        /// <summary>
        /// Only exactly "1" yields true; "", "true" or "0" yield false.
        /// </summary>
        public bool turn(string str)
        {
            return (str == "1") ? true : false;
        }

        public string turn(bool bl)
        {
            return (bl == false) ? "0" : "1";
        }

        public void Init_Citrix()
        {
            tab_Citrix_Control.Enabled = true;
            tab_Citrix_Control.Visible = true;

            if (nThinWizMode == 1)
            {
                txt_Citrix_ConnectName.Enabled = false;
                txt_Citrix_ConnectName.Text = "default";
            }
            else
            {
                chk_Citrix_Autostartup.Visible = false;
                chk_Citrix_Autoshutdown.Visible = false;
            }

            // Removes every page and re-adds General, so other pages appear only when a handler
            // adds them back.
            tab_Citrix_Control.Controls.Clear();
            tab_Citrix_Control.Controls.Add(tp_Citrix_General);
            // Load runs after this, so supplied data overrides these defaults.
            Set_Citrix_DefaultValue();
        }
        private void DlgThinWiz_Citrix_Load(object sender, EventArgs e)
        {
            // Both must be non-null; if either is missing, fresh objects are built instead and any
            // supplied one is discarded.
            if ((cnntName != null) && (cnntData != null))
            {
                if (cnntName[0].Length != 0)
                {
                    txt_Citrix_ConnectName.Text = cnntName[0];
                }
                if (cnntName[2].Length != 0)
                {
                    m_nAutoStartup = 2;
                    chk_Citrix_Autostartup.Checked = true ;
                }
                if (cnntName[3].Length != 0)
                {
                    chk_Citrix_Autoshutdown.Checked = true;
                }
                // Only keys present change controls; unknown keys are ignored. For example, a
                // dictionary without EnableAudio keeps the default "Do not record".
                foreach (KeyValuePair<string, string> data in cnntData)
                {
                    switch (data.Key)
                    {
                        case "ServerName":
                            this.txt_Citrix_Computer.Text = cnntData["ServerName"];
                            break;
                        case "UserName":
                            this.txt_Citrix_Username.Text = cnntData["UserName"];
                            break;
                        case "Password":
                            this.txt_Citrix_Password.Text = cnntData["Password"];
                            // Checking Save Password raises its handler, which enables the
                            // password box; an empty stored password leaves it disabled.
                            if (txt_Citrix_Password.Text.Length != 0)
                            {
                                this.chk_Citrix_Password.Checked = true;
                            }
                            else
                            {
                                this.chk_Citrix_Password.Checked = false;
                            }
                            break;
                        case "Domain":
                            this.txt_Citrix_Domain.Text = cnntData["Domain"];
                            break;
                        case "EnableFullScreen":
                            // Any value other than "1", such as "0" or "", selects windowed.
                            if (cnntData["EnableFullScreen"] == "1")
                            {
                                this.rdo_Citrix_Fullscreen.Checked = true;
                            }
                            else
                            {
                                this.rdo_Citrix_Windowed.Checked = true;
                            }
                            break;
                        case "EnableAudio":
                            if (cnntData["EnableAudio"] == "1")
                            {
                                this.rdo_Citrix_AudioOntheLocal.Checked = true;
                            }
                            else
                            {
                                this.rdo_Citrix_AudioDoNotRecord.Checked = true;
                            }
                            break;
                        case "EnablePrinter":
                            this.chk_Citrix_Printer.Checked = (cnntData["EnablePrinter"] == "1") ? true : false;
                            break;
                        case "EnableSmartCard":
                            this.chk_Citrix_SmartCard.Checked = (cnntData["EnableSmartCard"] == "1") ? true : false;
                            break;
                    }
                }
             }
            else
            {
                // Takes the name box as it stands at load time, which is "default" in mode 1 and
                // otherwise the designer's empty text.
                cnntName = new string[] {  txt_Citrix_ConnectName.Text
                                                    , "ICA"
                                                    , ""
                                                    , ""
                                                    };

                cnntData = new Dictionary<string, string>();
            }
        }
        private void Set_Citrix_DefaultValue()
        {
            chk_Citrix_Password.Checked = false;
            // Set directly because assigning false to an already unchecked box raises no
            // CheckedChanged event.
            txt_Citrix_Password.Enabled = false;
            rdo_Citrix_Fullscreen.Checked = true;
            rdo_Citrix_AudioDoNotRecord.Checked = true;
            chk_Citrix_SmartCard.Checked = true;
            chk_Citrix_Printer.Checked = true;
        }
        /// <summary>
        /// Valid only after Load has run, since cnntName may be null before then. A checked box
        /// writes "0", and Load treats any non-empty marker as checked, so the values round-trip.
        /// </summary>
        public string[] Get_Citrix_rtuData1()
        {
            cnntName[0] = txt_Citrix_ConnectName.Text;
            cnntName[2] = chk_Citrix_Autostartup.Checked ? "0" : "";
            cnntName[3] = chk_Citrix_Autoshutdown.Checked ? "0" : "";
            return cnntName;
        }
        /// <summary>
        /// All eight keys are overwritten, while other keys already in the dictionary are kept. The
        /// password is saved only while Save Password is checked; otherwise "" is stored.
        /// </summary>
        public Dictionary<string, string> Get_Citrix_rtuData2()
        {
            cnntData["ServerName"] = txt_Citrix_Computer.Text;
            cnntData["UserName"] = txt_Citrix_Username.Text;
            cnntData["Password"] = chk_Citrix_Password.Checked ? txt_Citrix_Password.Text : "";
            cnntData["Domain"] = txt_Citrix_Domain.Text;
            cnntData["EnableFullScreen"] = this.rdo_Citrix_Fullscreen.Checked ? "1" : "0";
            cnntData["EnableAudio"] = this.rdo_Citrix_AudioOntheLocal.Checked ? "1" : "0";
            cnntData["EnablePrinter"] = this.chk_Citrix_Printer.Checked ? "1" : "0";
            cnntData["EnableSmartCard"] = this.chk_Citrix_SmartCard.Checked ? "1" : "0";

            return cnntData;
        }


        /// <summary>
        /// Adds the Local Resources page after the existing pages, or removes it again.
        /// </summary>
        private void chk_Citrix_Advance_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk_Citrix_Advance_Tmp = (CheckBox)sender;

            if (chk_Citrix_Advance_Tmp.Checked)
                tab_Citrix_Control.Controls.Add(tp_Citrix_Resources);
            else
                tab_Citrix_Control.Controls.Remove(tp_Citrix_Resources);
        }

        private void chk_Citrix_Password_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk_Penetration_Tmp = (CheckBox)sender;

            if (chk_Penetration_Tmp.Checked)
                this.txt_Citrix_Password.Enabled = true;
            else
                this.txt_Citrix_Password.Enabled = false;
        }


        private void btn_Citrix_Cancel_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btn_Citrix_OK_Click(object sender, EventArgs e)
        {
            // A failed check leaves the dialog open and DialogResult unchanged.
            if (check_Citrix_Data())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


    }
}
