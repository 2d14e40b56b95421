/*
 * Shows the console options held in a shared ADM.COptions object as a settings dialog and writes
 * them back when OK passes validation. The constructor only keeps the options object, and the Load
 * handler reads each key, sets the check boxes and text fields, and enables the dependent
 * controls. CheckedChanged handlers keep those dependencies current while the user edits. The OK
 * handler stores flags as "1" or "0" and numbers as the entered text. It stops at the first
 * invalid number without closing, and only a full pass closes with DialogResult.OK, while Cancel
 * and Escape close with DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ADM;

namespace ADMConsole
{
    /// <summary>
    /// 客户端设置
    /// </summary>
    public class CDialogConsoleSetting : Form
    {
        /// <summary>
        /// Options store shared with the caller. Load reads it and OK writes to it through
        /// GetValue/SetValue, and this class never replaces the reference.
        /// </summary>
        private ADM.COptions m_xOptions;

        /// <summary>
        /// Designer container released in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl csetTab;
        private System.Windows.Forms.TabPage csetOption;
        private System.Windows.Forms.GroupBox csetOptGupWindows;
        private System.Windows.Forms.CheckBox csetOptChkWinMinStartup;
        private System.Windows.Forms.CheckBox csetOptChkWinMaxStartup;
        private System.Windows.Forms.Button csetBtnOK;
        private System.Windows.Forms.Button csetBtnCancel;
        private System.Windows.Forms.TabPage csetAdvance;
        private System.Windows.Forms.GroupBox csetOptGupRDPWindow;
        private System.Windows.Forms.TextBox csetOptTxtRDPHeight;
        private System.Windows.Forms.TextBox csetOptTxtRDPWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox csetOptChkRDPFullSceen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox csetConnGupReconn;
        private System.Windows.Forms.DomainUpDown csetConnUpdnReconnTime;
        private System.Windows.Forms.CheckBox csetConnChkAutoReconnect;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox csetConnGupAutoConn;
        private System.Windows.Forms.CheckBox csetConnChkSaveServerList;
        private System.Windows.Forms.CheckBox csetConnChkAutoStartup;
        private System.Windows.Forms.CheckBox csetConnChkLoadServerList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox csetOptChkSaveData;

        public CDialogConsoleSetting(ADM.COptions xOptions)
        {
            // Stored before InitializeComponent so the reference is already set by the time the
            // Load event reads it.
            this.m_xOptions = xOptions;
            InitializeComponent();
        }

        /// <summary>
        /// Writes each setting straight into m_xOptions as it goes, in the order of the tabs. A
        /// failed number check returns early, so keys written before that point keep their new
        /// values while the dialog stays open.
        /// </summary>
        private void csetBtnOK_Click(object sender, System.EventArgs e)
        {
            // 连接 项
            // 加载列表时，自动连接 选项
            if (this.csetConnChkLoadServerList.Checked)
            {
                m_xOptions.SetValue("LoadServerList", "1");
            }
            else
            {
                m_xOptions.SetValue("LoadServerList", "0");
            }
            // Reused only to decide whether the auto-start flag is written at all.
            Boolean bIsLoadServerList = this.csetConnChkLoadServerList.Checked;

            // 服务器名则自动启动
            if (bIsLoadServerList)
            {
                // Auto-start is only written while "load server list" is checked. With it
                // unchecked, the stored ServerAutoStart keeps its old value even if the disabled
                // box shows something else.
                if (this.csetConnChkAutoStartup.Checked)
                {
                    m_xOptions.SetValue("ServerAutoStart", "1");
                }
                else
                {
                    m_xOptions.SetValue("ServerAutoStart", "0");
                }
            }
            // 退出时保存服务器列表
            if (this.csetConnChkSaveServerList.Checked)
            {
                m_xOptions.SetValue("SaveServerList", "1");
            }
            else
            {
                m_xOptions.SetValue("SaveServerList", "0");
            }
            // 是否在连接断开时，自动重新连接
            if (this.csetConnChkAutoReconnect.Checked)
            {
                m_xOptions.SetValue("ServerAutoReconnect", "1");
            }
            else
            {
                m_xOptions.SetValue("ServerAutoReconnect", "0");
            }
            // The interval is validated and saved only when auto-reconnect is on. Otherwise the
            // stored interval is left untouched.
            Boolean bIsAutoReconnect = this.csetConnChkAutoReconnect.Checked;
            // 自动连接的时间间隔(sec)
            if (bIsAutoReconnect)
            {
                int nInterval;
                // Any text that does not parse as an int, for example "abc", keeps the dialog
                // open. Zero and negative numbers pass this check, unlike the width and height
                // checks below.
                if (!int.TryParse(this.csetConnUpdnReconnTime.Text, out nInterval))
                {
                    // Switches by tab name to the Option page, which holds the reconnect group, so
                    // the focused field is visible.
                    this.csetTab.SelectTab("csetOption");
                    this.csetConnUpdnReconnTime.Focus();
                    return;
                }
                // Saves the raw text rather than nInterval, so the value is stored exactly as
                // typed.
                m_xOptions.SetValue("ServerAutoReconnectInterval", this.csetConnUpdnReconnTime.Text);
            }
            // 窗口 项
            // 最大化窗口启动
            if (this.csetOptChkWinMaxStartup.Checked)
            {
                m_xOptions.SetValue("StartMaximized", "1");
            }
            else
            {
                m_xOptions.SetValue("StartMaximized", "0");
            }
            // 最小化程序启动
            if (this.csetOptChkWinMinStartup.Checked)
            {
                m_xOptions.SetValue("StartMinimized", "1");
            }
            else
            {
                m_xOptions.SetValue("StartMinimized", "0");
            }
            // RDP 窗口 项
            // 开启 全屏
            if (this.csetOptChkRDPFullSceen.Checked)
            {
                m_xOptions.SetValue("RDPFullScreen", "1");
            }
            else
            {
                m_xOptions.SetValue("RDPFullScreen", "0");
            }
            // 窗口的宽
            int nWidth;
            // Width must parse and be positive, so "800" is saved while "0", "-5" or "" fail. It
            // is checked whether or not full screen is on.
            if (int.TryParse(this.csetOptTxtRDPWidth.Text, out nWidth) && nWidth > 0)
            {
                m_xOptions.SetValue("RDPWinWidth", this.csetOptTxtRDPWidth.Text);
            }
            else
            {
                // The RDP fields live on the Advance page. Selecting the text lets the user
                // overtype the bad value at once.
                this.csetTab.SelectTab("csetAdvance");
                this.csetOptTxtRDPWidth.SelectAll();
                this.csetOptTxtRDPWidth.Focus();
                return;
            }
            // 窗口的高
            int nHeight;
            // Same positive-integer rule as width. Because width is checked first, a bad width
            // reports before a bad height.
            if (int.TryParse(csetOptTxtRDPHeight.Text, out nHeight) && nHeight > 0)
            {
                m_xOptions.SetValue("RDPWinHeight", this.csetOptTxtRDPHeight.Text);
            }
            else
            {
                this.csetTab.SelectTab("csetAdvance");
                this.csetOptTxtRDPHeight.SelectAll();
                this.csetOptTxtRDPHeight.Focus();
                return;
            }
            if(this.csetOptChkSaveData.Checked)
            {
                m_xOptions.SetValue("SaveData", "1");
            }
            else
            {
                m_xOptions.SetValue("SaveData", "0");
            }

            // Reached only after every check above succeeded. This is the only path that returns
            // DialogResult.OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void csetBtnCancel_Click(object sender, System.EventArgs e)
        {
            // Same result as the button's own DialogResult property and the form's CancelButton.
            // Values already written by an earlier failed OK are not rolled back.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Fills the controls from m_xOptions. Flags are parsed as integers, and any value above
        /// zero counts as checked, so "1" and "2" both tick the box.
        /// </summary>
        private void CDialogConsoleSetting_Load(object sender, System.EventArgs e)
        {
            // 由检查所有控件的多语言开始替换
            if(LangParAry.getParentAry02 != null)
            {
                // Runs only when LangParAry.getParentAry02 is non-null. It passes this form's Name
                // and its top-level controls to FindCtl00.
                ExcReadToolsB g = new ExcReadToolsB();
                g.FindCtl00(this.Name, this.Controls);
            }

            // 连接 项
            // 加载列表时，自动连接 选项
            if (int.Parse(m_xOptions.GetValue("LoadServerList")) > 0)
            {
                this.csetConnChkLoadServerList.Checked = true;
            }
            else
            {
                this.csetConnChkLoadServerList.Checked = false;
            }
            // Set after the load-list box so the auto-start box starts enabled only when loading
            // the list is on. The CheckedChanged handler keeps this in step afterwards.
            this.csetConnChkAutoStartup.Enabled = this.csetConnChkLoadServerList.Checked;

            // 服务器名则自动启动
            if (int.Parse(m_xOptions.GetValue("ServerAutoStart")) > 0)
            {
                this.csetConnChkAutoStartup.Checked = true;
            }
            else
            {
                this.csetConnChkAutoStartup.Checked = false;
            }
            // 退出时保存服务器列表
            if (int.Parse(m_xOptions.GetValue("SaveServerList")) > 0)
            {
                this.csetConnChkSaveServerList.Checked = true;
            }
            else
            {
                this.csetConnChkSaveServerList.Checked = false;
            }
            // 是否在连接断开时，自动重新连接
            if (int.Parse(m_xOptions.GetValue("ServerAutoReconnect")) > 0)
            {
                this.csetConnChkAutoReconnect.Checked = true;
            }
            else
            {
                this.csetConnChkAutoReconnect.Checked = false;
            }
            // 自动连接的时间间隔(sec)
            string sTime = m_xOptions.GetValue("ServerAutoReconnectInterval");
            // A stored interval of 0 or less shows "5" instead. The designer's "10" is always
            // overwritten here.
            if(int.Parse(sTime) > 0)
            {
                this.csetConnUpdnReconnTime.Text = sTime;
            }
            else
            {
                this.csetConnUpdnReconnTime.Text = "5";
            }
            // Applied after the auto-reconnect box is set, mirroring
            // csetConnChkAutoReconnect_CheckedChanged for the initial state.
            this.csetConnUpdnReconnTime.Enabled = this.csetConnChkAutoReconnect.Checked;
            // 窗口 项
            // 最大化窗口启动
            if (int.Parse(m_xOptions.GetValue("StartMaximized")) > 0)
            {
                // If both start flags are stored as on, ticking Max then Min fires the exclusivity
                // handlers, so only Minimized remains checked.
                this.csetOptChkWinMaxStartup.Checked = true;
            }
            else
            {
                this.csetOptChkWinMaxStartup.Checked = false;
            }
            // 最小化程序启动
            if (int.Parse(m_xOptions.GetValue("StartMinimized")) > 0)
            {
                this.csetOptChkWinMinStartup.Checked = true;
            }
            else
            {
                this.csetOptChkWinMinStartup.Checked = false;
            }
            // RDP 窗口 项
            // 开启 全屏
            if(int.Parse(m_xOptions.GetValue("RDPFullScreen")) > 0)
            {
                this.csetOptChkRDPFullSceen.Checked = true;
            }
            else
            {
                this.csetOptChkRDPFullSceen.Checked = false;
            }
            // 窗口的宽
            this.csetOptTxtRDPWidth.Text = m_xOptions.GetValue("RDPWinWidth");
            // Width and height can only be edited when full screen is off. This matches
            // csetOptChkRDPFullSceen_CheckedChanged.
            this.csetOptTxtRDPWidth.Enabled = ! this.csetOptChkRDPFullSceen.Checked;
            // 窗口的高
            this.csetOptTxtRDPHeight.Text = m_xOptions.GetValue("RDPWinHeight");
            this.csetOptTxtRDPHeight.Enabled = !this.csetOptChkRDPFullSceen.Checked;
            // 除错模式
            if (int.Parse(m_xOptions.GetValue("SaveData")) > 0)
            {
                this.csetOptChkSaveData.Checked = true;
            }
            else
            {
                this.csetOptChkSaveData.Checked = false;
            }
        }

        /// <summary>
        /// Keeps at most one of Max/Min checked. Clearing Min fires its own handler, which finds
        /// the pair no longer both checked and stops there.
        /// </summary>
        private void csetOptChkWinMaxStartup_CheckedChanged(object sender, System.EventArgs e)
        {
            //两个复选框逻辑关系为互斥的
            if (this.csetOptChkWinMaxStartup.Checked && this.csetOptChkWinMinStartup.Checked)
                this.csetOptChkWinMinStartup.Checked = false;
        }

        /// <summary>
        /// Mirror of the handler above. The box just ticked wins, and the other is cleared.
        /// </summary>
        private void csetOptChkWinMinStartup_CheckedChanged(object sender, System.EventArgs e)
        {
            //两个复选框逻辑关系为互斥的
            if (this.csetOptChkWinMaxStartup.Checked && this.csetOptChkWinMinStartup.Checked)
                this.csetOptChkWinMaxStartup.Checked = false;
        }

        /// <summary>
        /// Full screen makes width and height irrelevant to editing, but OK still validates both
        /// fields.
        /// </summary>
        private void csetOptChkRDPFullSceen_CheckedChanged(object sender, System.EventArgs e)
        {
            this.csetOptTxtRDPWidth.Enabled = !this.csetOptChkRDPFullSceen.Checked;
            this.csetOptTxtRDPHeight.Enabled = !this.csetOptChkRDPFullSceen.Checked;
        }

        private void csetConnChkAutoReconnect_CheckedChanged(object sender, System.EventArgs e)
        {
            this.csetConnUpdnReconnTime.Enabled = this.csetConnChkAutoReconnect.Checked;
        }

        private void csetConnChkLoadServerList_CheckedChanged(object sender, System.EventArgs e)
        {
            this.csetConnChkAutoStartup.Enabled = this.csetConnChkLoadServerList.Checked;
        }

        /// <summary>
        /// Attached to both the form and the tab control's KeyDown, so Escape closes the dialog as
        /// Cancel from either.
        /// </summary>
        private void eventKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #region 自动生成的 -- 请不要更改此方法的内容 
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.csetTab = new System.Windows.Forms.TabControl();
            this.csetOption = new System.Windows.Forms.TabPage();
            this.csetConnGupReconn = new System.Windows.Forms.GroupBox();
            this.csetConnUpdnReconnTime = new System.Windows.Forms.DomainUpDown();
            this.csetConnChkAutoReconnect = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.csetConnGupAutoConn = new System.Windows.Forms.GroupBox();
            this.csetConnChkLoadServerList = new System.Windows.Forms.CheckBox();
            this.csetConnChkSaveServerList = new System.Windows.Forms.CheckBox();
            this.csetConnChkAutoStartup = new System.Windows.Forms.CheckBox();
            this.csetOptGupWindows = new System.Windows.Forms.GroupBox();
            this.csetOptChkWinMinStartup = new System.Windows.Forms.CheckBox();
            this.csetOptChkWinMaxStartup = new System.Windows.Forms.CheckBox();
            this.csetAdvance = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.csetOptChkSaveData = new System.Windows.Forms.CheckBox();
            this.csetOptGupRDPWindow = new System.Windows.Forms.GroupBox();
            this.csetOptTxtRDPHeight = new System.Windows.Forms.TextBox();
            this.csetOptTxtRDPWidth = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.csetOptChkRDPFullSceen = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.csetBtnOK = new System.Windows.Forms.Button();
            this.csetBtnCancel = new System.Windows.Forms.Button();
            this.csetTab.SuspendLayout();
            this.csetOption.SuspendLayout();
            this.csetConnGupReconn.SuspendLayout();
            this.csetConnGupAutoConn.SuspendLayout();
            this.csetOptGupWindows.SuspendLayout();
            this.csetAdvance.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.csetOptGupRDPWindow.SuspendLayout();
            this.SuspendLayout();
            // 
            // csetTab
            // 
            this.csetTab.Controls.Add(this.csetOption);
            this.csetTab.Controls.Add(this.csetAdvance);
            this.csetTab.Location = new System.Drawing.Point(2, 2);
            this.csetTab.Name = "csetTab";
            this.csetTab.SelectedIndex = 0;
            this.csetTab.Size = new System.Drawing.Size(430, 307);
            this.csetTab.TabIndex = 1;
            this.csetTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eventKeyDown);
            // 
            // csetOption
            // 
            this.csetOption.Controls.Add(this.csetConnGupReconn);
            this.csetOption.Controls.Add(this.csetConnGupAutoConn);
            this.csetOption.Controls.Add(this.csetOptGupWindows);
            this.csetOption.Location = new System.Drawing.Point(4, 22);
            this.csetOption.Name = "csetOption";
            this.csetOption.Padding = new System.Windows.Forms.Padding(3);
            this.csetOption.Size = new System.Drawing.Size(422, 281);
            this.csetOption.TabIndex = 0;
            this.csetOption.Text = "Option";
            this.csetOption.UseVisualStyleBackColor = true;
            // 
            // csetConnGupReconn
            // 
            this.csetConnGupReconn.Controls.Add(this.csetConnUpdnReconnTime);
            this.csetConnGupReconn.Controls.Add(this.csetConnChkAutoReconnect);
            this.csetConnGupReconn.Controls.Add(this.label8);
            this.csetConnGupReconn.Location = new System.Drawing.Point(18, 114);
            this.csetConnGupReconn.Name = "csetConnGupReconn";
            this.csetConnGupReconn.Size = new System.Drawing.Size(386, 80);
            this.csetConnGupReconn.TabIndex = 2;
            this.csetConnGupReconn.TabStop = false;
            this.csetConnGupReconn.Text = "Reconnect";
            // 
            // csetConnUpdnReconnTime
            // 
            this.csetConnUpdnReconnTime.Location = new System.Drawing.Point(190, 44);
            this.csetConnUpdnReconnTime.Name = "csetConnUpdnReconnTime";
            this.csetConnUpdnReconnTime.Size = new System.Drawing.Size(63, 22);
            this.csetConnUpdnReconnTime.TabIndex = 2;
            this.csetConnUpdnReconnTime.Text = "10";
            this.csetConnUpdnReconnTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // csetConnChkAutoReconnect
            // 
            this.csetConnChkAutoReconnect.AutoSize = true;
            this.csetConnChkAutoReconnect.Location = new System.Drawing.Point(23, 27);
            this.csetConnChkAutoReconnect.Name = "csetConnChkAutoReconnect";
            this.csetConnChkAutoReconnect.Size = new System.Drawing.Size(196, 16);
            this.csetConnChkAutoReconnect.TabIndex = 0;
            this.csetConnChkAutoReconnect.Text = "Auto reconnect when lost connection";
            this.csetConnChkAutoReconnect.UseVisualStyleBackColor = true;
            this.csetConnChkAutoReconnect.CheckedChanged += new System.EventHandler(this.csetConnChkAutoReconnect_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "Reconnect Time Interval (sec) :";
            // 
            // csetConnGupAutoConn
            // 
            this.csetConnGupAutoConn.Controls.Add(this.csetConnChkLoadServerList);
            this.csetConnGupAutoConn.Controls.Add(this.csetConnChkSaveServerList);
            this.csetConnGupAutoConn.Controls.Add(this.csetConnChkAutoStartup);
            this.csetConnGupAutoConn.Location = new System.Drawing.Point(18, 18);
            this.csetConnGupAutoConn.Name = "csetConnGupAutoConn";
            this.csetConnGupAutoConn.Size = new System.Drawing.Size(386, 90);
            this.csetConnGupAutoConn.TabIndex = 1;
            this.csetConnGupAutoConn.TabStop = false;
            this.csetConnGupAutoConn.Text = "Server";
            // 
            // csetConnChkLoadServerList
            // 
            this.csetConnChkLoadServerList.AutoSize = true;
            this.csetConnChkLoadServerList.Location = new System.Drawing.Point(23, 21);
            this.csetConnChkLoadServerList.Name = "csetConnChkLoadServerList";
            this.csetConnChkLoadServerList.Size = new System.Drawing.Size(186, 16);
            this.csetConnChkLoadServerList.TabIndex = 2;
            this.csetConnChkLoadServerList.Text = "&Load Server list at Console startup.";
            this.csetConnChkLoadServerList.UseVisualStyleBackColor = true;
            this.csetConnChkLoadServerList.CheckedChanged += new System.EventHandler(this.csetConnChkLoadServerList_CheckedChanged);
            // 
            // csetConnChkSaveServerList
            // 
            this.csetConnChkSaveServerList.AutoSize = true;
            this.csetConnChkSaveServerList.Location = new System.Drawing.Point(23, 64);
            this.csetConnChkSaveServerList.Name = "csetConnChkSaveServerList";
            this.csetConnChkSaveServerList.Size = new System.Drawing.Size(165, 16);
            this.csetConnChkSaveServerList.TabIndex = 2;
            this.csetConnChkSaveServerList.Text = "&Save Server list when Closing.";
            this.csetConnChkSaveServerList.UseVisualStyleBackColor = true;
            // 
            // csetConnChkAutoStartup
            // 
            this.csetConnChkAutoStartup.AutoSize = true;
            this.csetConnChkAutoStartup.Location = new System.Drawing.Point(23, 42);
            this.csetConnChkAutoStartup.Name = "csetConnChkAutoStartup";
            this.csetConnChkAutoStartup.Size = new System.Drawing.Size(241, 16);
            this.csetConnChkAutoStartup.TabIndex = 0;
            this.csetConnChkAutoStartup.Text = "&Auto connect to server after loading server list.";
            this.csetConnChkAutoStartup.UseVisualStyleBackColor = true;
            // 
            // csetOptGupWindows
            // 
            this.csetOptGupWindows.Controls.Add(this.csetOptChkWinMinStartup);
            this.csetOptGupWindows.Controls.Add(this.csetOptChkWinMaxStartup);
            this.csetOptGupWindows.Location = new System.Drawing.Point(18, 200);
            this.csetOptGupWindows.Name = "csetOptGupWindows";
            this.csetOptGupWindows.Size = new System.Drawing.Size(386, 75);
            this.csetOptGupWindows.TabIndex = 0;
            this.csetOptGupWindows.TabStop = false;
            this.csetOptGupWindows.Text = "Windows";
            // 
            // csetOptChkWinMinStartup
            // 
            this.csetOptChkWinMinStartup.AutoSize = true;
            this.csetOptChkWinMinStartup.Location = new System.Drawing.Point(23, 42);
            this.csetOptChkWinMinStartup.Name = "csetOptChkWinMinStartup";
            this.csetOptChkWinMinStartup.Size = new System.Drawing.Size(214, 16);
            this.csetOptChkWinMinStartup.TabIndex = 1;
            this.csetOptChkWinMinStartup.Text = "Minimized window when console startup";
            this.csetOptChkWinMinStartup.UseVisualStyleBackColor = true;
            this.csetOptChkWinMinStartup.CheckedChanged += new System.EventHandler(this.csetOptChkWinMinStartup_CheckedChanged);
            // 
            // csetOptChkWinMaxStartup
            // 
            this.csetOptChkWinMaxStartup.AutoSize = true;
            this.csetOptChkWinMaxStartup.Location = new System.Drawing.Point(23, 21);
            this.csetOptChkWinMaxStartup.Name = "csetOptChkWinMaxStartup";
            this.csetOptChkWinMaxStartup.Size = new System.Drawing.Size(216, 16);
            this.csetOptChkWinMaxStartup.TabIndex = 0;
            this.csetOptChkWinMaxStartup.Text = "Maximized window when console startup";
            this.csetOptChkWinMaxStartup.UseVisualStyleBackColor = true;
            this.csetOptChkWinMaxStartup.CheckedChanged += new System.EventHandler(this.csetOptChkWinMaxStartup_CheckedChanged);
            // 
            // csetAdvance
            // 
            this.csetAdvance.Controls.Add(this.groupBox1);
            this.csetAdvance.Controls.Add(this.csetOptGupRDPWindow);
            this.csetAdvance.Location = new System.Drawing.Point(4, 22);
            this.csetAdvance.Margin = new System.Windows.Forms.Padding(2);
            this.csetAdvance.Name = "csetAdvance";
            this.csetAdvance.Padding = new System.Windows.Forms.Padding(2);
            this.csetAdvance.Size = new System.Drawing.Size(422, 281);
            this.csetAdvance.TabIndex = 3;
            this.csetAdvance.Text = "Advance";
            this.csetAdvance.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.csetOptChkSaveData);
            this.groupBox1.Location = new System.Drawing.Point(16, 122);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 68);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Debug Mode";
            // 
            // csetOptChkSaveData
            // 
            this.csetOptChkSaveData.AutoSize = true;
            this.csetOptChkSaveData.Location = new System.Drawing.Point(25, 30);
            this.csetOptChkSaveData.Name = "csetOptChkSaveData";
            this.csetOptChkSaveData.Size = new System.Drawing.Size(96, 16);
            this.csetOptChkSaveData.TabIndex = 0;
            this.csetOptChkSaveData.Text = "Save Error Log";
            this.csetOptChkSaveData.UseVisualStyleBackColor = true;
            // 
            // csetOptGupRDPWindow
            // 
            this.csetOptGupRDPWindow.Controls.Add(this.csetOptTxtRDPHeight);
            this.csetOptGupRDPWindow.Controls.Add(this.csetOptTxtRDPWidth);
            this.csetOptGupRDPWindow.Controls.Add(this.label3);
            this.csetOptGupRDPWindow.Controls.Add(this.csetOptChkRDPFullSceen);
            this.csetOptGupRDPWindow.Controls.Add(this.label2);
            this.csetOptGupRDPWindow.Location = new System.Drawing.Point(16, 14);
            this.csetOptGupRDPWindow.Name = "csetOptGupRDPWindow";
            this.csetOptGupRDPWindow.Size = new System.Drawing.Size(387, 100);
            this.csetOptGupRDPWindow.TabIndex = 1;
            this.csetOptGupRDPWindow.TabStop = false;
            this.csetOptGupRDPWindow.Text = "RDP Window";
            // 
            // csetOptTxtRDPHeight
            // 
            this.csetOptTxtRDPHeight.Location = new System.Drawing.Point(209, 61);
            this.csetOptTxtRDPHeight.Name = "csetOptTxtRDPHeight";
            this.csetOptTxtRDPHeight.Size = new System.Drawing.Size(69, 22);
            this.csetOptTxtRDPHeight.TabIndex = 1;
            this.csetOptTxtRDPHeight.Text = "600";
            this.csetOptTxtRDPHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // csetOptTxtRDPWidth
            // 
            this.csetOptTxtRDPWidth.Location = new System.Drawing.Point(81, 61);
            this.csetOptTxtRDPWidth.Name = "csetOptTxtRDPWidth";
            this.csetOptTxtRDPWidth.Size = new System.Drawing.Size(68, 22);
            this.csetOptTxtRDPWidth.TabIndex = 1;
            this.csetOptTxtRDPWidth.Text = "800";
            this.csetOptTxtRDPWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(170, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Height";
            // 
            // csetOptChkRDPFullSceen
            // 
            this.csetOptChkRDPFullSceen.AutoSize = true;
            this.csetOptChkRDPFullSceen.Location = new System.Drawing.Point(25, 32);
            this.csetOptChkRDPFullSceen.Name = "csetOptChkRDPFullSceen";
            this.csetOptChkRDPFullSceen.Size = new System.Drawing.Size(76, 16);
            this.csetOptChkRDPFullSceen.TabIndex = 0;
            this.csetOptChkRDPFullSceen.Text = "Full Screen";
            this.csetOptChkRDPFullSceen.UseVisualStyleBackColor = true;
            this.csetOptChkRDPFullSceen.CheckedChanged += new System.EventHandler(this.csetOptChkRDPFullSceen_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Width";
            // 
            // csetBtnOK
            // 
            this.csetBtnOK.Location = new System.Drawing.Point(255, 315);
            this.csetBtnOK.Name = "csetBtnOK";
            this.csetBtnOK.Size = new System.Drawing.Size(75, 23);
            this.csetBtnOK.TabIndex = 2;
            this.csetBtnOK.Text = "OK";
            this.csetBtnOK.UseVisualStyleBackColor = true;
            this.csetBtnOK.Click += new System.EventHandler(this.csetBtnOK_Click);
            // 
            // csetBtnCancel
            // 
            this.csetBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.csetBtnCancel.Location = new System.Drawing.Point(344, 315);
            this.csetBtnCancel.Name = "csetBtnCancel";
            this.csetBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.csetBtnCancel.TabIndex = 2;
            this.csetBtnCancel.Text = "Cancel";
            this.csetBtnCancel.UseVisualStyleBackColor = true;
            this.csetBtnCancel.Click += new System.EventHandler(this.csetBtnCancel_Click);
            // 
            // CDialogConsoleSetting
            // 
            this.AcceptButton = this.csetBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.csetBtnCancel;
            this.ClientSize = new System.Drawing.Size(432, 343);
            this.Controls.Add(this.csetBtnCancel);
            this.Controls.Add(this.csetBtnOK);
            this.Controls.Add(this.csetTab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDialogConsoleSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Console Settings";
            this.Load += new System.EventHandler(this.CDialogConsoleSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eventKeyDown);
            this.csetTab.ResumeLayout(false);
            this.csetOption.ResumeLayout(false);
            this.csetConnGupReconn.ResumeLayout(false);
            this.csetConnGupReconn.PerformLayout();
            this.csetConnGupAutoConn.ResumeLayout(false);
            this.csetConnGupAutoConn.PerformLayout();
            this.csetOptGupWindows.ResumeLayout(false);
            this.csetOptGupWindows.PerformLayout();
            this.csetAdvance.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.csetOptGupRDPWindow.ResumeLayout(false);
            this.csetOptGupRDPWindow.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
