/*
 * Shows a dialog for reading and editing a device's remote desktop connection settings and its
 * stored connection profiles over HTTP. On load it checks the session with GetReSession and, if
 * the reply is "OK", fills the connection page from a GET of /oem/settings/connection and keeps a
 * snapshot in OrignList. The OK button runs checkData, which posts the settings only when a field
 * or flag differs from that snapshot and reports the outcome through pb_SaveFailed. The profile
 * page is swapped in and out of taConn instead of staying as a second tab. ListClsPF01 and
 * listBox_PF hold the same profiles in the same order, and the device is sent the row position
 * plus one.
 */
#pragma warning disable SYSLIB1054 // DllImport を LibraryImport に変換する
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using ADM.ServerObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DataGridViewColT = System.Windows.Forms.DataGridViewTextBoxColumn;

namespace ADMConsole.Connection
{
    public class DlgConn_A810_RDP : Form
    {
        /// <summary>
        /// Snapshot of the settings as loaded; checkData compares against it. If the GET reply has
        /// no host_name, its four text fields stay null, so any text box compares unequal and
        /// checkData posts.
        /// </summary>
        private SetList OrignList;
        /// <summary>
        /// Only the four flag fields are used; checkData rebuilds them from the checkboxes on every
        /// call.
        /// </summary>
        private SetList ChgedList;

        /// <summary>
        /// Device address used to build every request URL; the MAC is passed only to the session
        /// check on load.
        /// </summary>
        private string pb_JalbevioDevIp = "";
        private string pb_JalbevioDevMac = "";
        /// <summary>
        /// Name of the last profile in the list, copied into the profile name box when the profile
        /// page opens.
        /// </summary>
        private string pfn_last = "";
        /// <summary>
        /// Written by checkData and read right after it by btn_RDP_OK_Click.
        /// </summary>
        private bool pb_SaveFailed = false;

        /// <summary>
        /// Kept in the same order as listBox_PF items, so a list box index reads the matching
        /// profile here.
        /// </summary>
        List<DlgRDP_A8ProBase> ListClsPF01 = new List<DlgRDP_A8ProBase>();

        AHttpSipExc SipExc01 = new AHttpSipExc();
        AHttpFuncTab AHttpFuncTab01 = new AHttpFuncTab();

        /// <summary>
        /// Only stores the device identity and builds the controls; no request is made until the
        /// Load event.
        /// </summary>
        public DlgConn_A810_RDP(string JalbevioDevIp, string JalbevioDevMac)
        {
            this.pb_JalbevioDevIp = JalbevioDevIp;
            this.pb_JalbevioDevMac = JalbevioDevMac;
            InitializeComponent();
        }

        #region All Setting Pparameters
        /// <summary>
        /// Every value is a string, including the flags, which hold "true" or "false".
        /// </summary>
        private struct SetList
        {
            public string HostName;
            public string UserName;
            public string Password;
            public string Domain;
            public string AutoLogon;
            public string AutoReConn;
            public string RememberMe;
            public string SavingPwd;
        }
        #endregion

        #region Profile Setting

        /// <summary>
        /// Carries the current connection fields into the profile edit boxes, reloads the profile
        /// list and puts the last profile's name in the name box without selecting a row. Clearing
        /// taConn removes both pages, so only the profile page is shown.
        /// </summary>
        private void btn_ProfileSetting_Click(object sender, EventArgs e)
        {
            txp_Ip.Text = txt_Ip.Text;
            txp_UserName.Text = txt_UserName.Text;
            txp_Password.Text = txt_Password.Text;
            txp_Domain.Text = txt_Domain.Text;

            setDataForPF_GET();

            // With an empty list, pfn_last and the name box keep their earlier values, which is
            // the designer text "Cnn01" on first use.
            if (listBox_PF.Items.Count > 0)
            {
                int z = listBox_PF.Items.Count - 1;
                pfn_last = listBox_PF.Items[z].ToString();
                txp_ProfileName.Text = pfn_last;
            }

            taConn.Focus(); // Mono: removing the page holding the focus re-enters the emptied tab control and throws
            taConn.Controls.Clear();            
            taConn.Controls.Add(this.tp_ProfileSetting);
            taConn.SelectTab("tp_ProfileSetting");
        }

        /// <summary>
        /// Both lists are cleared first, so a reply without profile_name leaves them empty. The
        /// reply is expected to be a JSON array and is wrapped under profile_list so it can be
        /// parsed as a JObject; for example [{"profile_name":"A",...}] becomes
        /// {"profile_list":[{"profile_name":"A",...}]}. This request sends no session id.
        /// </summary>
        private void setDataForPF_GET()
        {
            listBox_PF.Items.Clear();
            ListClsPF01.Clear();
            string rztx = AHttpFuncTab01.GetFunc("http://" + pb_JalbevioDevIp + "/api/profile/get", "", "");
            rztx = "{  \"profile_list\": " + rztx + "}";

            // An empty array or error text has no profile_name and skips parsing. Each entry must
            // carry all five keys, because each value is read with ToString.
            if (rztx.IndexOf("profile_name") >= 0)
            {
                JObject jdy = (JObject)JsonConvert.DeserializeObject(rztx);

                for (int i = 0; i < (jdy["profile_list"]).Count(); i++)
                {
                    string wA8P_profile_name = (jdy["profile_list"][i]["profile_name"]).ToString();
                    string wA8P_ip = (jdy["profile_list"][i]["ip"]).ToString();
                    string wA8P_username = (jdy["profile_list"][i]["username"]).ToString();
                    string wA8P_password = (jdy["profile_list"][i]["password"]).ToString();
                    string wA8P_domain = (jdy["profile_list"][i]["domain"]).ToString();

                    ListClsPF01.Add(new DlgRDP_A8ProBase(wA8P_profile_name, wA8P_ip,
                                        wA8P_username, wA8P_password, wA8P_domain));
                }

                // Row n of the list box names ListClsPF01[n], which the selection handler depends
                // on.
                for (int n = 0; n < ListClsPF01.Count(); n++)
                {
                    listBox_PF.Items.Add(ListClsPF01[n].A8P_profile_name);
                }
            }
        }

        /// <summary>
        /// Copies the profile edit boxes back to the connection page; nothing is posted until OK
        /// runs checkData.
        /// </summary>
        private void btn_ApplyRDP_Click(object sender, EventArgs e)
        {
            txt_Ip.Text = txp_Ip.Text;
            txt_UserName.Text = txp_UserName.Text;
            txt_Password.Text = txp_Password.Text;
            txt_Domain.Text = txp_Domain.Text;

            taConn.Focus(); // Mono: as in btn_ProfileSetting_Click
            // Remove is enough here, because the connection page left taConn through the Clear in
            // btn_ProfileSetting_Click.
            taConn.Controls.Remove(this.tp_ProfileSetting);
            taConn.Controls.Add(this.tp_ConnectRDP);
            taConn.SelectTab("tp_ConnectRDP");
        }

        #endregion


        /// <summary>
        /// On a failed session check OK is disabled, so settings cannot be posted, but the profile
        /// page still works because its requests carry no session id. The profile page is removed
        /// in both cases, so the dialog opens showing only the connection page.
        /// </summary>
        private void DlgConn_A810_Load(object sender, EventArgs e)
        {

            // Only the exact reply "OK" counts as success; any other text is shown in the message
            // box.
            string strReply = SipExc01.GetReSession(pb_JalbevioDevIp, pb_JalbevioDevMac, AHttpFuncTab.tx_JalbevioSessId);

            if (strReply == "OK") // A810 
            {
                lb_mag.Text = "Re Authorized get session id!";
                btn_RDP_OK.Enabled = true;
                Load_JalbevioFormDefault();
            }
            else
            {
                MessageBox.Show("API Authorize Session Not OK!! Msg: " + strReply, "A810 Setting Console Message");
                btn_RDP_OK.Enabled = false;
                lb_mag.Text = "no Authorized session id! may be 作業逾時";
            }

            taConn.Controls.Remove(this.tp_ProfileSetting);
        }


        /// <summary>
        /// Blanks the fields and sets every flag to false before the request, so a failed or
        /// partial reply leaves those defaults. An unchecked box then compares equal to the "false"
        /// snapshot in checkData.
        /// </summary>
        private void Load_JalbevioFormDefault()
        {
            // data default set
            txt_Ip.Text = "";
            txt_UserName.Text = "";
            txt_Password.Text = "";
            txt_Domain.Text = "";

            chk_auto_connect.Checked = false;
            chk_auto_reconnect.Checked = false;
            chk_remember_me.Checked = false;
            chk_saving_pwd.Checked = false;

            OrignList.SavingPwd = "false";
            OrignList.AutoLogon = "false";
            OrignList.AutoReConn = "false";
            OrignList.RememberMe = "false";

            #region API Func
            string rztx = AHttpFuncTab01.GetFunc("http://" + pb_JalbevioDevIp + "/oem/settings/connection", AHttpFuncTab.tx_JalbevioSessId, "");

            // The host_name check gates all parsing; without it, the text boxes and the OrignList
            // flags stay at the defaults set above.
            if(rztx.IndexOf("host_name") >=0)
            {
                txt_Ip.Text =  AHttpFuncTab01.SerhJtxt( rztx , "host_name");
                txt_UserName.Text =  AHttpFuncTab01.SerhJtxt( rztx , "user_name");
                txt_Password.Text = AHttpFuncTab01.SerhJtxt(rztx,  "password");
                txt_Domain.Text =  AHttpFuncTab01.SerhJtxt( rztx , "domain");

                OrignList.HostName = txt_Ip.Text;
                OrignList.UserName = txt_UserName.Text;
                OrignList.Password = txt_Password.Text;
                OrignList.Domain = txt_Domain.Text;

                // Each call pairs a key with the key after it in this sequence, ending with "}";
                // the result is tested only for containing "true".
                string chkAtConn = AHttpFuncTab01.SerhJtxA(rztx , "auto_connect" , "auto_reconnect");
                string chkAtRCn  = AHttpFuncTab01.SerhJtxA(rztx , "auto_reconnect", "remember_me");
                string chkRmbMe  = AHttpFuncTab01.SerhJtxA(rztx , "remember_me", "saving_pwd");
                string chkSavePd = AHttpFuncTab01.SerhJtxA(rztx , "saving_pwd", "}");

                // Any extracted text that contains "true" checks the box and sets the snapshot
                // flag; anything else leaves both false.
                if (chkAtConn.IndexOf("true") >= 0)
                {
                    chk_auto_connect.Checked = true;
                    OrignList.AutoLogon = "true";
                }

                if (chkAtRCn.IndexOf("true") >= 0)
                {
                    chk_auto_reconnect.Checked = true;
                    OrignList.AutoReConn = "true";
                }

                if (chkRmbMe.IndexOf("true") >= 0)
                {
                    chk_remember_me.Checked = true;
                    OrignList.RememberMe = "true";
                }

                if (chkSavePd.IndexOf("true") >= 0)
                {
                    chk_saving_pwd.Checked = true;
                    OrignList.SavingPwd = "true";
                }

            }
            #endregion 
        }


        #region button event
        /// <summary>
        /// Rejects a blank name and an exact, case-sensitive, untrimmed match with an existing row,
        /// so " A" and "A" both pass. A create is posted with create_flag 1 and index 0.
        /// </summary>
        private void btnPf_Add_Click(object sender, EventArgs e)
        {
            if (txp_ProfileName.Text.Trim() == "")
            {
                MessageBox.Show(" Profile name is Empty or space !!", "ADM Profile Message");
                txp_ProfileName.Focus();
                return;
            }

            //duplicate 
            for (int c = 0; c < listBox_PF.Items.Count; c++)
            {
                if (listBox_PF.Items[c].ToString() == txp_ProfileName.Text)
                {
                    MessageBox.Show(" Profile name duplicate!!", "ADM Profile Message");
                    txp_ProfileName.Focus();
                    return;
                }
            }

            string Addcm = new JObject
            {
                { "create_flag", 1 },
                { "index", 0 },
                { "profile_name", txp_ProfileName.Text },
                { "ip", txp_Ip.Text },
                { "username", txp_UserName.Text },
                { "password", txp_Password.Text },
                { "domain", txp_Domain.Text }
            }.ToString(Formatting.None);

            // Success is recognised only when the reply contains "cc": 0 with exactly that
            // spacing. On success the list is reloaded and the last row is selected, which fires
            // the selection handler and refills the edit boxes.
            string strReply = AHttpFuncTab01.PostFunc("http://" + pb_JalbevioDevIp + "/api/profile/set", "", Addcm);

            if (strReply.IndexOf("\"cc\": 0") >= 0)
            {
                setDataForPF_GET();  //  profile show in listBox
                // Success text is appended to lb_mag, so messages build up across actions; errors
                // replace the whole label.
                lb_mag.Text += "Profile Add Succ!";
                listBox_PF.SetSelected(listBox_PF.Items.Count - 1, true);  // 選取最後一個 index
            }
            else   lb_mag.Text = "Error Msg: " + strReply;
        }

        /// <summary>
        /// Checks for an empty list, then for a selected row, then asks for confirmation. The
        /// device index is the row plus one, so the third row (index 2) sends index 3.
        /// </summary>
        private void btnPf_Del_Click(object sender, EventArgs e)
        {
            if (listBox_PF.Items.Count == 0)
            {
                MessageBox.Show(" Empty of left profile ListBox !!", "ADM Profile Message");  //20200611
                return;
            }

            if (listBox_PF.Items.Count > 0 && listBox_PF.SelectedIndex == -1)
            {
                MessageBox.Show(" Please Select one profile from Connection Profile of left ListBox !!", "ADM Profile Message");
                return;
            }

            if (MessageBox.Show("  Are you sure delete the Conn Profile ?", "ADM Profile Message", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            int inpfIndx = listBox_PF.SelectedIndex + 1;

            string Delcm = " { 'index': " + inpfIndx.ToString() + "  } ";
            string strReply = AHttpFuncTab01.PostFunc("http://" + pb_JalbevioDevIp + "/api/profile/delete", "", Delcm);

            if (strReply.IndexOf("\"cc\": 0") >= 0)
            {
                setDataForPF_GET();  //  profile show in listBox
                lb_mag.Text += "Profile Del Succ!";

                // The reload changes the rows, so the last remaining row is selected, if there is
                // one.
                if (listBox_PF.Items.Count > 0) listBox_PF.SetSelected(listBox_PF.Items.Count - 1, true);  // 選取最後一個 index
                return;
            }
            else if (strReply.IndexOf("\"cc\": 161") >= 0)
            {
                MessageBox.Show(" Profile_name in Device not find  !!", "ADM Profile Message");
                return;
            }

            lb_mag.Text = "Error Msg: " + strReply;
        }

        /// <summary>
        /// Fills the edit boxes from ListClsPF01 at the selected row. Index -1 occurs when a reload
        /// clears the list box and returns early.
        /// </summary>
        private void list_Profile_SelectedIndexChanged(object sender, EventArgs e) //  show  txp_
        {
            // An index at or past ListClsPF01.Count means the list box and ListClsPF01 have fallen
            // out of step.
            if (listBox_PF.SelectedIndex < ListClsPF01.Count)
            {
                if (listBox_PF.SelectedIndex == -1) return;

                txp_ProfileName.Text = ListClsPF01[listBox_PF.SelectedIndex].A8P_profile_name;
                txp_Ip.Text = ListClsPF01[listBox_PF.SelectedIndex].A8P_ip;
                txp_UserName.Text = ListClsPF01[listBox_PF.SelectedIndex].A8P_username;
                txp_Password.Text = ListClsPF01[listBox_PF.SelectedIndex].A8P_password;
                txp_Domain.Text = ListClsPF01[listBox_PF.SelectedIndex].A8P_domain;
            }
            else
                MessageBox.Show(" The Profile  Out of index   ListCnnPF= " + ListClsPF01.Count + " !!", "ADM Conn Profile");
        }


        /// <summary>
        /// Posts create_flag 0 with the row plus one as index, using whatever the edit boxes hold,
        /// including a changed name. No duplicate check is made. After the reload it reselects the
        /// same row.
        /// </summary>
        private void btnPf_Modify_Click(object sender, EventArgs e)
        {
            if (listBox_PF.Items.Count == 0)
            {
                MessageBox.Show(" Empty of left profile ListBox !!", "ADM Profile Message");  //20200611
                return;
            }

            if (listBox_PF.Items.Count > 0 && listBox_PF.SelectedIndex == -1)
            {
                MessageBox.Show(" Please Select one profile from Connection Profile of left ListBox !!", "ADM Profile Message");
                return;
            }

            int inpfIndx = listBox_PF.SelectedIndex + 1;

            string Modcm = new JObject
            {
                { "create_flag", 0 },
                { "index", inpfIndx },
                { "profile_name", txp_ProfileName.Text },
                { "ip", txp_Ip.Text },
                { "username", txp_UserName.Text },
                { "password", txp_Password.Text },
                { "domain", txp_Domain.Text }
            }.ToString(Formatting.None);

            string strReply = AHttpFuncTab01.PostFunc("http://" + pb_JalbevioDevIp + "/api/profile/set", "", Modcm);

            if (strReply.IndexOf("\"cc\": 0") >= 0)
            {
                setDataForPF_GET();  //  profile show in listBox
                lb_mag.Text += "Profile Modify Succ!";

                listBox_PF.SetSelected(inpfIndx - 1, true);
                return;
            }
            else if (strReply.IndexOf("\"cc\": 161") >= 0)
            {
                MessageBox.Show(" Profile_name in Device not find  !!", "ADM Profile Message");
                return;
            }

            lb_mag.Text = "Error Msg: " + strReply;
        }


        /// <summary>
        /// If nothing changed, checkData posts nothing and pb_SaveFailed stays false, so the
        /// completion prompt still appears. Choosing Cancel in that prompt leaves the dialog open.
        /// </summary>
        private void btn_RDP_OK_Click(object sender, EventArgs e)
        {
            checkData();

            if (pb_SaveFailed)
            {
                MessageBox.Show("  Update Failed!! " + lb_mag.Text, "A810 Console Message");
                return;
            }

            if (MessageBox.Show("  Update Completed , \r\n    End Setting!!", "A810 Console Message",
                                 MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // ActiveForm is the application's active form, which is this dialog when its OK
                // button was just clicked.
                if (ActiveForm != null) ActiveForm.Close();
            }
        }

        /// <summary>
        /// Resets the failure flag, rebuilds the flags from the checkboxes and compares all eight
        /// values with OrignList. Any single difference posts the full settings; for example,
        /// toggling only Remember Me sends every field with remember_me true.
        /// </summary>
        private void checkData()
        {
            pb_SaveFailed = false;
            ChgedList.SavingPwd = "false";
            ChgedList.AutoLogon = "false";
            ChgedList.AutoReConn = "false";
            ChgedList.RememberMe = "false";

            if (chk_saving_pwd.Checked) ChgedList.SavingPwd = "true";
            if (chk_auto_connect.Checked) ChgedList.AutoLogon = "true";
            if (chk_auto_reconnect.Checked) ChgedList.AutoReConn = "true";
            if (chk_remember_me.Checked) ChgedList.RememberMe = "true";




            if (txt_Ip.Text != OrignList.HostName ||
                txt_UserName.Text != OrignList.UserName ||
                txt_Password.Text != OrignList.Password ||
                txt_Domain.Text != OrignList.Domain ||
                ChgedList.SavingPwd != OrignList.SavingPwd ||
                ChgedList.AutoLogon != OrignList.AutoLogon ||
                ChgedList.AutoReConn != OrignList.AutoReConn ||
                ChgedList.RememberMe != OrignList.RememberMe)
            {
              
               // SetList holds the flags as strings, but they are posted as JSON booleans here.
               string Setcm = new JObject
               {
                   { "id", 1 },
                   { "host_name", txt_Ip.Text },
                   { "user_name", txt_UserName.Text },
                   { "password", txt_Password.Text },
                   { "domain", txt_Domain.Text },
                   { "auto_connect", ChgedList.AutoLogon == "true" },
                   { "auto_reconnect", ChgedList.AutoReConn == "true" },
                   { "remember_me", ChgedList.RememberMe == "true" },
                   { "saving_pwd", ChgedList.SavingPwd == "true" }
               }.ToString(Formatting.None);

                // The post carries the session id, and the reply counts as success when it
                // contains host_name. OrignList is not refreshed afterwards, so pressing OK again
                // posts the same values again.
                string strReply = AHttpFuncTab01.PostFunc("http://" + pb_JalbevioDevIp + "/oem/settings/connection", AHttpFuncTab.tx_JalbevioSessId, Setcm);

                if (strReply.IndexOf("host_name") >= 0)
                {
                    lb_mag.Text += "host_name change Succ!";
                }
                else
                {
                    pb_SaveFailed = true;
                    lb_mag.Text = "Error Msg: " + strReply;
                }

            }
        }
        #endregion

        /// <summary>
        /// Setting DialogResult closes the form when it was shown with ShowDialog.
        /// </summary>
        private void btn_RDP_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 程式畫面產生的程式碼

        /// <summary>
        /// Controls named txt_ belong to the connection page and controls named txp_ to the profile
        /// page; the two buttons copy values between them.
        /// </summary>
        private Button btn_RDP_OK;
        private Button btn_RDP_Cancel;
        private GroupBox groupBox1;
        private PictureBox pictureBox1;
        private CheckBox chk_remember_me;
        private CheckBox chk_auto_reconnect;
        private CheckBox chk_saving_pwd;
        private CheckBox chk_auto_connect;
        private Label label8;
        private Label label3;
        private Label label2;
        private TextBox txt_UserName;
        private TextBox txt_Domain;
        private TextBox txt_Password;
        private GroupBox groupBox4;
        private PictureBox pictureBox4;
        private Label label1;
        private TextBox txt_Ip;
        private Button btn_ProfileSetting;
        private ListBox listBox_PF;
        private Button btnPf_Modify;
        private GroupBox groupBox2;
        private PictureBox pictureBox2;
        private Label label4;
        private Label label5;
        private Label label6;
        private TextBox txp_UserName;
        private TextBox txp_Domain;
        private TextBox txp_Password;
        private GroupBox groupBox3;
        private PictureBox pictureBox3;
        private Label label7;
        private TextBox txp_Ip;
        private Button btn_ApplyRDP;
        private Label lb_mag;
        private Button btnPf_Del;
        private Button btnPf_Add;
        private Label label9;
        private TextBox txp_ProfileName;
        private Label label10;

        #region windows from code



        private System.ComponentModel.IContainer components;
        private TabControl taConn;
        private TabPage tp_ConnectRDP;
        private TabPage tp_ProfileSetting;

        #endregion //windows from code

        #region 在設計工具中修改此函式的程式碼
        /// <summary>
        /// Designer layout. It adds both tab pages to taConn, which the Load handler then trims to
        /// the connection page, and wires every click, selection and Load handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgConn_A810_RDP));
            taConn = new TabControl();
            tp_ConnectRDP = new TabPage();
            btn_ProfileSetting = new Button();
            btn_RDP_Cancel = new Button();
            btn_RDP_OK = new Button();
            groupBox1 = new GroupBox();
            pictureBox1 = new PictureBox();
            chk_remember_me = new CheckBox();
            chk_auto_reconnect = new CheckBox();
            chk_saving_pwd = new CheckBox();
            chk_auto_connect = new CheckBox();
            label8 = new Label();
            label3 = new Label();
            label2 = new Label();
            txt_UserName = new TextBox();
            txt_Domain = new TextBox();
            txt_Password = new TextBox();
            groupBox4 = new GroupBox();
            pictureBox4 = new PictureBox();
            label1 = new Label();
            txt_Ip = new TextBox();
            tp_ProfileSetting = new TabPage();
            btnPf_Del = new Button();
            btnPf_Add = new Button();
            btn_ApplyRDP = new Button();
            label10 = new Label();
            label9 = new Label();
            txp_ProfileName = new TextBox();
            listBox_PF = new ListBox();
            btnPf_Modify = new Button();
            groupBox2 = new GroupBox();
            pictureBox2 = new PictureBox();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            txp_UserName = new TextBox();
            txp_Domain = new TextBox();
            txp_Password = new TextBox();
            groupBox3 = new GroupBox();
            pictureBox3 = new PictureBox();
            label7 = new Label();
            txp_Ip = new TextBox();
            lb_mag = new Label();
            taConn.SuspendLayout();
            tp_ConnectRDP.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            tp_ProfileSetting.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            SuspendLayout();
            // 
            // taConn
            // 
            taConn.Controls.Add(tp_ConnectRDP);
            taConn.Controls.Add(tp_ProfileSetting);
            taConn.Location = new System.Drawing.Point(12, 14);
            taConn.Name = "taConn";
            taConn.SelectedIndex = 0;
            taConn.Size = new System.Drawing.Size(442, 396);
            taConn.TabIndex = 0;
            // 
            // tp_ConnectRDP
            // 
            tp_ConnectRDP.Controls.Add(btn_ProfileSetting);
            tp_ConnectRDP.Controls.Add(btn_RDP_Cancel);
            tp_ConnectRDP.Controls.Add(btn_RDP_OK);
            tp_ConnectRDP.Controls.Add(groupBox1);
            tp_ConnectRDP.Controls.Add(groupBox4);
            tp_ConnectRDP.Location = new System.Drawing.Point(4, 22);
            tp_ConnectRDP.Name = "tp_ConnectRDP";
            tp_ConnectRDP.Padding = new System.Windows.Forms.Padding(3);
            tp_ConnectRDP.Size = new System.Drawing.Size(434, 370);
            tp_ConnectRDP.TabIndex = 0;
            tp_ConnectRDP.Text = "ConnectRDP";
            tp_ConnectRDP.UseVisualStyleBackColor = true;
            // 
            // btn_ProfileSetting
            // 
            btn_ProfileSetting.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            btn_ProfileSetting.ForeColor = System.Drawing.SystemColors.HotTrack;
            btn_ProfileSetting.Image = (System.Drawing.Image)resources.GetObject("btn_ProfileSetting.Image");
            btn_ProfileSetting.Location = new System.Drawing.Point(330, 328);
            btn_ProfileSetting.Name = "btn_ProfileSetting";
            btn_ProfileSetting.RightToLeft = System.Windows.Forms.RightToLeft.No;
            btn_ProfileSetting.Size = new System.Drawing.Size(60, 39);
            btn_ProfileSetting.TabIndex = 9;
            btn_ProfileSetting.Text = "Profile Setting";
            btn_ProfileSetting.UseVisualStyleBackColor = true;
            btn_ProfileSetting.Click += btn_ProfileSetting_Click;
            // 
            // btn_RDP_Cancel
            // 
            btn_RDP_Cancel.Location = new System.Drawing.Point(210, 337);
            btn_RDP_Cancel.Name = "btn_RDP_Cancel";
            btn_RDP_Cancel.Size = new System.Drawing.Size(61, 23);
            btn_RDP_Cancel.TabIndex = 8;
            btn_RDP_Cancel.Text = "Cancel";
            btn_RDP_Cancel.UseVisualStyleBackColor = true;
            btn_RDP_Cancel.Click += btn_RDP_Cancel_Click;
            // 
            // btn_RDP_OK
            // 
            btn_RDP_OK.Location = new System.Drawing.Point(143, 337);
            btn_RDP_OK.Name = "btn_RDP_OK";
            btn_RDP_OK.Size = new System.Drawing.Size(61, 23);
            btn_RDP_OK.TabIndex = 7;
            btn_RDP_OK.Text = "OK";
            btn_RDP_OK.UseVisualStyleBackColor = true;
            btn_RDP_OK.Click += btn_RDP_OK_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(pictureBox1);
            groupBox1.Controls.Add(chk_remember_me);
            groupBox1.Controls.Add(chk_auto_reconnect);
            groupBox1.Controls.Add(chk_saving_pwd);
            groupBox1.Controls.Add(chk_auto_connect);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txt_UserName);
            groupBox1.Controls.Add(txt_Domain);
            groupBox1.Controls.Add(txt_Password);
            groupBox1.Location = new System.Drawing.Point(63, 125);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(318, 197);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "Logon       ";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.User2;
            pictureBox1.Location = new System.Drawing.Point(17, 26);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(40, 40);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            // 
            // chk_remember_me
            // 
            chk_remember_me.AutoSize = true;
            chk_remember_me.Location = new System.Drawing.Point(73, 170);
            chk_remember_me.Name = "chk_remember_me";
            chk_remember_me.Size = new System.Drawing.Size(93, 16);
            chk_remember_me.TabIndex = 5;
            chk_remember_me.Text = "Remember Me";
            chk_remember_me.UseVisualStyleBackColor = true;
            // 
            // chk_auto_reconnect
            // 
            chk_auto_reconnect.AutoSize = true;
            chk_auto_reconnect.Location = new System.Drawing.Point(73, 148);
            chk_auto_reconnect.Name = "chk_auto_reconnect";
            chk_auto_reconnect.Size = new System.Drawing.Size(102, 16);
            chk_auto_reconnect.TabIndex = 5;
            chk_auto_reconnect.Text = "Auto ReConnect";
            chk_auto_reconnect.UseVisualStyleBackColor = true;
            // 
            // chk_saving_pwd
            // 
            chk_saving_pwd.AutoSize = true;
            chk_saving_pwd.Location = new System.Drawing.Point(77, 79);
            chk_saving_pwd.Name = "chk_saving_pwd";
            chk_saving_pwd.Size = new System.Drawing.Size(92, 16);
            chk_saving_pwd.TabIndex = 1;
            chk_saving_pwd.Text = "Save Password";
            chk_saving_pwd.UseVisualStyleBackColor = true;
            // 
            // chk_auto_connect
            // 
            chk_auto_connect.AutoSize = true;
            chk_auto_connect.Location = new System.Drawing.Point(73, 126);
            chk_auto_connect.Name = "chk_auto_connect";
            chk_auto_connect.Size = new System.Drawing.Size(126, 16);
            chk_auto_connect.TabIndex = 4;
            chk_auto_connect.Text = "Auto Login after boot";
            chk_auto_connect.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(73, 106);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(45, 12);
            label8.TabIndex = 2;
            label8.Text = "Domain:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(73, 56);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 12);
            label3.TabIndex = 1;
            label3.Text = "Password";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(73, 30);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(56, 12);
            label2.TabIndex = 0;
            label2.Text = "User Name";
            // 
            // txt_UserName
            // 
            txt_UserName.Location = new System.Drawing.Point(136, 25);
            txt_UserName.Name = "txt_UserName";
            txt_UserName.Size = new System.Drawing.Size(100, 22);
            txt_UserName.TabIndex = 0;
            // 
            // txt_Domain
            // 
            txt_Domain.Location = new System.Drawing.Point(136, 101);
            txt_Domain.Name = "txt_Domain";
            txt_Domain.Size = new System.Drawing.Size(100, 22);
            txt_Domain.TabIndex = 3;
            // 
            // txt_Password
            // 
            txt_Password.Location = new System.Drawing.Point(136, 51);
            txt_Password.Name = "txt_Password";
            txt_Password.PasswordChar = '*';
            txt_Password.Size = new System.Drawing.Size(100, 22);
            txt_Password.TabIndex = 2;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(pictureBox4);
            groupBox4.Controls.Add(label1);
            groupBox4.Controls.Add(txt_Ip);
            groupBox4.Location = new System.Drawing.Point(63, 23);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(318, 96);
            groupBox4.TabIndex = 5;
            groupBox4.TabStop = false;
            groupBox4.Text = "Connection";
            // 
            // pictureBox4
            // 
            pictureBox4.Image = Properties.Resources.Remote2;
            pictureBox4.Location = new System.Drawing.Point(17, 29);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(40, 45);
            pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 23;
            pictureBox4.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(73, 62);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(85, 12);
            label1.TabIndex = 1;
            label1.Text = "Ip or Host Name:";
            // 
            // txt_Ip
            // 
            txt_Ip.Location = new System.Drawing.Point(164, 59);
            txt_Ip.Name = "txt_Ip";
            txt_Ip.Size = new System.Drawing.Size(131, 22);
            txt_Ip.TabIndex = 3;
            // 
            // tp_ProfileSetting
            // 
            tp_ProfileSetting.Controls.Add(btnPf_Del);
            tp_ProfileSetting.Controls.Add(btnPf_Add);
            tp_ProfileSetting.Controls.Add(btn_ApplyRDP);
            tp_ProfileSetting.Controls.Add(label10);
            tp_ProfileSetting.Controls.Add(label9);
            tp_ProfileSetting.Controls.Add(txp_ProfileName);
            tp_ProfileSetting.Controls.Add(listBox_PF);
            tp_ProfileSetting.Controls.Add(btnPf_Modify);
            tp_ProfileSetting.Controls.Add(groupBox2);
            tp_ProfileSetting.Controls.Add(groupBox3);
            tp_ProfileSetting.Location = new System.Drawing.Point(4, 22);
            tp_ProfileSetting.Name = "tp_ProfileSetting";
            tp_ProfileSetting.Padding = new System.Windows.Forms.Padding(3);
            tp_ProfileSetting.Size = new System.Drawing.Size(434, 370);
            tp_ProfileSetting.TabIndex = 1;
            tp_ProfileSetting.Text = "ProfileSetting";
            tp_ProfileSetting.UseVisualStyleBackColor = true;
            // 
            // btnPf_Del
            // 
            btnPf_Del.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            btnPf_Del.Image = Properties.Resources.MarkMinus_sml;
            btnPf_Del.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnPf_Del.Location = new System.Drawing.Point(81, 309);
            btnPf_Del.Name = "btnPf_Del";
            btnPf_Del.Size = new System.Drawing.Size(50, 49);
            btnPf_Del.TabIndex = 30;
            btnPf_Del.Text = "Delete";
            btnPf_Del.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnPf_Del.UseVisualStyleBackColor = true;
            btnPf_Del.Click += btnPf_Del_Click;
            // 
            // btnPf_Add
            // 
            btnPf_Add.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            btnPf_Add.Image = Properties.Resources.MarkPlus_sml1;
            btnPf_Add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnPf_Add.Location = new System.Drawing.Point(12, 309);
            btnPf_Add.Name = "btnPf_Add";
            btnPf_Add.Size = new System.Drawing.Size(63, 50);
            btnPf_Add.TabIndex = 29;
            btnPf_Add.Text = "Add";
            btnPf_Add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnPf_Add.UseVisualStyleBackColor = true;
            btnPf_Add.Click += btnPf_Add_Click;
            // 
            // btn_ApplyRDP
            // 
            btn_ApplyRDP.ForeColor = System.Drawing.SystemColors.HotTrack;
            btn_ApplyRDP.Image = Properties.Resources.doc;
            btn_ApplyRDP.Location = new System.Drawing.Point(336, 322);
            btn_ApplyRDP.Name = "btn_ApplyRDP";
            btn_ApplyRDP.Size = new System.Drawing.Size(60, 36);
            btn_ApplyRDP.TabIndex = 28;
            btn_ApplyRDP.Text = "Apply to RDP";
            btn_ApplyRDP.UseVisualStyleBackColor = true;
            btn_ApplyRDP.Click += btn_ApplyRDP_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(16, 15);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(93, 12);
            label10.TabIndex = 26;
            label10.Text = "Connection Profile";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(184, 25);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(69, 12);
            label9.TabIndex = 26;
            label9.Text = "Profile Name:";
            // 
            // txp_ProfileName
            // 
            txp_ProfileName.Location = new System.Drawing.Point(263, 22);
            txp_ProfileName.Name = "txp_ProfileName";
            txp_ProfileName.Size = new System.Drawing.Size(133, 22);
            txp_ProfileName.TabIndex = 27;
            txp_ProfileName.Text = "Cnn01";
            // 
            // listBox_PF
            // 
            listBox_PF.FormattingEnabled = true;
            listBox_PF.ItemHeight = 12;
            listBox_PF.Location = new System.Drawing.Point(12, 34);
            listBox_PF.Name = "listBox_PF";
            listBox_PF.Size = new System.Drawing.Size(105, 256);
            listBox_PF.TabIndex = 13;
            listBox_PF.SelectedIndexChanged += list_Profile_SelectedIndexChanged;
            // 
            // btnPf_Modify
            // 
            btnPf_Modify.Font = new System.Drawing.Font("新細明體", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            btnPf_Modify.Image = (System.Drawing.Image)resources.GetObject("btnPf_Modify.Image");
            btnPf_Modify.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btnPf_Modify.Location = new System.Drawing.Point(146, 314);
            btnPf_Modify.Name = "btnPf_Modify";
            btnPf_Modify.Size = new System.Drawing.Size(61, 45);
            btnPf_Modify.TabIndex = 11;
            btnPf_Modify.Text = "Modify Save";
            btnPf_Modify.UseVisualStyleBackColor = true;
            btnPf_Modify.Click += btnPf_Modify_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pictureBox2);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(txp_UserName);
            groupBox2.Controls.Add(txp_Domain);
            groupBox2.Controls.Add(txp_Password);
            groupBox2.Location = new System.Drawing.Point(129, 159);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(286, 136);
            groupBox2.TabIndex = 10;
            groupBox2.TabStop = false;
            groupBox2.Text = "Logon       ";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.User2;
            pictureBox2.Location = new System.Drawing.Point(17, 26);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(40, 40);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 5;
            pictureBox2.TabStop = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(80, 106);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(45, 12);
            label4.TabIndex = 2;
            label4.Text = "Domain:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(73, 56);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(48, 12);
            label5.TabIndex = 1;
            label5.Text = "Password";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(73, 30);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(56, 12);
            label6.TabIndex = 0;
            label6.Text = "User Name";
            // 
            // txp_UserName
            // 
            txp_UserName.Location = new System.Drawing.Point(145, 25);
            txp_UserName.Name = "txp_UserName";
            txp_UserName.Size = new System.Drawing.Size(100, 22);
            txp_UserName.TabIndex = 0;
            // 
            // txp_Domain
            // 
            txp_Domain.Location = new System.Drawing.Point(145, 102);
            txp_Domain.Name = "txp_Domain";
            txp_Domain.Size = new System.Drawing.Size(100, 22);
            txp_Domain.TabIndex = 3;
            // 
            // txp_Password
            // 
            txp_Password.Location = new System.Drawing.Point(145, 51);
            txp_Password.Name = "txp_Password";
            txp_Password.PasswordChar = '*';
            txp_Password.Size = new System.Drawing.Size(100, 22);
            txp_Password.TabIndex = 2;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(pictureBox3);
            groupBox3.Controls.Add(label7);
            groupBox3.Controls.Add(txp_Ip);
            groupBox3.Location = new System.Drawing.Point(129, 57);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(286, 96);
            groupBox3.TabIndex = 9;
            groupBox3.TabStop = false;
            groupBox3.Text = "Connection";
            // 
            // pictureBox3
            // 
            pictureBox3.Image = Properties.Resources.Remote2;
            pictureBox3.Location = new System.Drawing.Point(17, 29);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(40, 45);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 23;
            pictureBox3.TabStop = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(73, 62);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(85, 12);
            label7.TabIndex = 1;
            label7.Text = "Ip or Host Name:";
            // 
            // txp_Ip
            // 
            txp_Ip.Location = new System.Drawing.Point(167, 59);
            txp_Ip.Name = "txp_Ip";
            txp_Ip.Size = new System.Drawing.Size(98, 22);
            txp_Ip.TabIndex = 3;
            // 
            // lb_mag
            // 
            lb_mag.AutoSize = true;
            lb_mag.ForeColor = System.Drawing.Color.DarkGray;
            lb_mag.Location = new System.Drawing.Point(32, 413);
            lb_mag.Name = "lb_mag";
            lb_mag.Size = new System.Drawing.Size(24, 12);
            lb_mag.TabIndex = 10;
            lb_mag.Text = "msg";
            // 
            // DlgConn_A810_RDP
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(464, 428);
            Controls.Add(lb_mag);
            Controls.Add(taConn);
            Name = "DlgConn_A810_RDP";
            Text = "Connection Manager_A810_RDP";
            Load += DlgConn_A810_Load;
            taConn.ResumeLayout(false);
            tp_ConnectRDP.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            tp_ProfileSetting.ResumeLayout(false);
            tp_ProfileSetting.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #endregion

    }
}
