/*
 * Collects a server address, port, username and password for an ADM host, then connects and
 * reports the result. The constructor fills the fields, either from an existing ADMHost or with
 * localhost and port 8635. Clicking OK checks the fields, builds and starts an ADMHost, and locks
 * the inputs. After that, the timer tick polls the host and closes the dialog with OK, or sets
 * Retry on a timeout or a failed login. Load prepares the clients file and the branding labels. On
 * close, any host not accepted with OK is stopped, and the caller reads the kept host through
 * returnHost.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ADM;
using ADM.ServerObjects;
using System.Net.Sockets;
using System.Diagnostics;
using System.IO;

namespace ADMConsole
{
    public partial class CDialogHost : Form
    {
        /// <summary>
        /// These public values are written by buttonOK_Click for the caller to read after the
        /// dialog ends.
        /// </summary>
        public string sServerIP = null;
        public int nPort;
        public string sUsername = null;
        public string sPassword = null;
        public int nAutoStart = 1;

        /// <summary>
        /// Set when OK starts a connection, and compared with the current time on each tick to
        /// detect a timeout.
        /// </summary>
        private DateTime mTime_start;
        private DateTime mTime_end;

        /// <summary>
        /// Stays null until OK passes validation.
        /// </summary>
        private ADMHost host;

        /// <summary>
        /// True when the dialog was built without a host; only then does OK reject an address that
        /// already exists.
        /// </summary>
        private bool blAddNew = true;
        /// <summary>
        /// True while a started connection is awaiting its outcome; it arms the checks in
        /// timerRefresh_Tick.
        /// </summary>
        private bool blSettings = false;
        private bool focusOnceSW = true; // SW for first time focus Textbox 'TextPass' when activate CDialogHost;
        public COptions m_xOptions = new COptions();

        public CDialogHost(string strTitle, ADMHost xADMHost)
        {
            InitializeComponent();
            
            // focus once SW
            if (focusOnceSW == true)
            {
                // The handler stays attached, so every activation of the form, not just the first,
                // moves focus to the password box.
                Activated += (object o, EventArgs e) =>
                {
                    textPassword.Focus();

                };
                focusOnceSW = false;
            }
            // focus once SW


            if (xADMHost == null)
            {
                blAddNew = true;

                comboServer.Enabled = true;
                comboServer.SelectedIndex = 0;
                // Defaults to 8635, one of the two ports listed in the designer.
                comboPort.Text = 8635.ToString();// "8635";
                textPassword.Text = "";
            }
            else
            {
                blAddNew = false;

                // The list is replaced so the only choice is this host's address. Loopback uses
                // the same label that buttonOK_Click maps back to 127.0.0.1.
                comboServer.Items.Clear();
                if (xADMHost.HostIP == "127.0.0.1")
                {
                    comboServer.Items.AddRange(new Object[] { "localhost(127.0.0.1)" });
                }
                else
                {
                    comboServer.Items.AddRange(new Object[] { xADMHost.HostIP });
                }
                comboServer.SelectedIndex = 0;
                comboServer.Enabled = false;

                comboPort.Text = xADMHost.nPort.ToString();
                comboUsername.Text = xADMHost.Username;
                textPassword.Text = xADMHost.Password;
            }
            this.Text = strTitle;

            // Centers on the screen when there is no parent form or the parent is minimized;
            // otherwise centers on the parent.
            if (this.Parent == null || ((Form)this.Parent).WindowState == FormWindowState.Minimized)
            {
                this.StartPosition = FormStartPosition.CenterScreen;

            }
            else
            {
                this.StartPosition = FormStartPosition.CenterParent;
            }
            
            textPassword.Focus();

        }

        /// <summary>
        /// Each field is checked in order, and the first invalid one is selected and focused before
        /// returning with nothing started.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //chk
            if (comboServer.Text.Trim() == "")
            {
                comboServer.SelectAll();
                comboServer.Focus();
                return;
            }
            //chk
            int nPortValue;
            // Rejects blank text, text that int.TryParse can't read, and a port of 0.
            if (comboPort.Text.Trim() == "" ||
                !int.TryParse(comboPort.Text, out nPortValue) || nPortValue == 0)
            {
                comboPort.SelectAll();
                comboPort.Focus();
                return;
            }
            //chk
            if (comboUsername.Text.Trim() == "")
            {
                comboUsername.SelectAll();
                comboUsername.Focus();
                return;
            }
            //chk
            if (textPassword.Text.Trim() == "")
            {
                textPassword.SelectAll();
                textPassword.Focus();
                return;
            }

            // Finds the main form by its name in OpenForms; its m_xADMServerObjects holds the
            // hosts already known.
            ADMConsole xADMConsole = (ADMConsole)System.Windows.Forms.Application.OpenForms["ADMConsole"];

            if (blAddNew == true)
            {
                sServerIP = comboServer.Text.Trim();
                if (sServerIP == "localhost(127.0.0.1)")
                {
                    sServerIP = "127.0.0.1";
                }
                // A non-null result means this IP is already registered, so a new entry for it is
                // refused.
                if (xADMConsole.m_xADMServerObjects.GetHostByIP(sServerIP, false) != null)
                {

                    String strMessage = "Server " + sServerIP + " already exist !";
                    MessageBox.Show(
                        strMessage,
                        "ADM Console",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);

                    comboServer.SelectAll();
                    comboServer.Focus();
                    return;
                }
            }
            sServerIP = comboServer.Text.Trim();
            if (sServerIP == "localhost(127.0.0.1)")
            {
                sServerIP = "127.0.0.1";
            }
            // Can't throw here, because the same text already passed TryParse above.
            nPort = int.Parse(comboPort.Text.Trim());
            sUsername = comboUsername.Text.Trim();
            sPassword = textPassword.Text.Trim();

            CADMHostTaskes.t_task_info xTaskInfo = new CADMHostTaskes.t_task_info();

            host = new ADMHost(xADMConsole.m_xADMServerObjects, xTaskInfo,
                                sServerIP, nPort, sUsername, sPassword);

            // Action1 is filled in after construction, because it uses the host's name and IP.
            xTaskInfo.Action1 = "Host(" + host.HostName + " " + host.HostIP + ")";

            // Only starts the connection; the timer learns the outcome later through isConnectOK
            // and isConnectFail.
            host.start(true);

            // Arms the timeout and status checks in the tick. WindowLock then disables OK so a
            // second connection can't be started.
            blSettings = true;
            mTime_start = DateTime.Now;

            WindowLock();
        }
        private void lnkl_open_www_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the configured link in iexplore.exe, and only when the link string is
            // non-empty.
            if (!Trial2.strLnkl_open_www.Equals(""))
            {
                System.Diagnostics.Process.Start("iexplore.exe", Trial2.strLnkl_open_www);
            }
        }
        /// <summary>
        /// Runs every 3000 ms once Load has enabled the timer. Each tick refreshes the broadcast
        /// server list and adds a dot to the loading label, so "Loading." becomes "Loading..".
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            ADMConsole xADMConsole = (ADMConsole)System.Windows.Forms.Application.OpenForms["ADMConsole"];
            if (xADMConsole != null && xADMConsole.m_xADMServerObjects.m_xBroadcastServers != null)
            {
                xADMConsole.m_xADMServerObjects.m_xBroadcastServers.Reflash();
            }

            labelLoadding.Text += ".";
            
            if (blSettings == true)
            {
                mTime_end = DateTime.Now;
                TimeSpan dif = mTime_end - mTime_start;
                // Compares the Seconds component of the elapsed span with 10. Past that, the
                // checks are disarmed, the result is set to Retry, and a not-connected message is
                // shown.
                if (dif.Seconds > 10)
                {
                    blSettings = false;
                    this.DialogResult = DialogResult.Retry;

                    String strMessage = "ADM server is not connected.";
                    MessageBox.Show(
                        strMessage,
                        "ADM Authentication",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                }

                // The status checks still run in the same tick, even after the timeout branch.
                if (host.isConnectOK() == true)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (host.isConnectFail() == true)
                {
                    // A failed login disarms the checks, sets Retry, explains the failure and
                    // closes the form.
                    blSettings = false;
                    this.DialogResult = DialogResult.Retry;

                    String strMessage = "Password is incorrect.";
                    MessageBox.Show(
                        strMessage,
                        "ADM Authentication",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);

                    this.Close();

                }

            }
        }

        /// <summary>
        /// If more than one process named ADMConsole is running, ProcKillReve is called on that
        /// name. ClientsAmi.ADM is then created in the current directory with an empty Clients
        /// element when it is missing or zero length.
        /// </summary>
        private void CDialogHost_Load(object sender, EventArgs e)
        {
            // 滅火器: clear multi process old ADMConsole
            AHttpSipExc _aHttpSipExc = new AHttpSipExc();
            int _retCnt = _aHttpSipExc.ProcCnt("ADMConsole");
            if (_retCnt > 1) { _aHttpSipExc.ProcKillReve("ADMConsole"); }
            AHttpFuncTab.ClientsAmiFpath= ".\\";
            string _ClientsAmiFname = AHttpFuncTab.ClientsAmiFpath + "ClientsAmi.ADM";
            FileInfo _fileInfo = new FileInfo(_ClientsAmiFname);
            if (!File.Exists(_ClientsAmiFname) || _fileInfo.Length == 0L)
            {
                StreamWriter _strmWri01 = new StreamWriter(_ClientsAmiFname);
                _strmWri01.Write("<Clients>\r\n </Clients>");
                _strmWri01.Close();
            }
            labelLoadding.Visible = false;
            blSettings = false;
            // The 3000 ms interval set here replaces the designer's 5000.
            timerReflash.Enabled = true;
            timerReflash.Interval = 3000;

            // Forced to "admin"; the designer leaves this combo disabled.
            comboUsername.Text = "admin";            
            
            // Labels come from Trial2, and the link shows only when its text is non-empty.
            lb_AdmFullName.Text = Trial2.strAdmFullName;
            lb_AdmFullver.Text = Trial2.strAdmFullver;
            lb_msg01.Text = Trial2.strCopyright;
            lnkl_open_www.Text = Trial2.strLnkl_open_www;
            if (!Trial2.strLnkl_open_www.Equals(""))
            {
                lnkl_open_www.Visible = true;
            }
        }

        /// <summary>
        /// The list is rebuilt on each opening: the localhost entry first, then every value in
        /// m_listADMHostIP.
        /// </summary>
        private void comboServer_DropDown(object sender, EventArgs e)
        {
            ADMConsole xADMConsole = (ADMConsole)System.Windows.Forms.Application.OpenForms["ADMConsole"];

            comboServer.Items.Clear();
            comboServer.Items.AddRange(new Object[] { "localhost(127.0.0.1)" });
            foreach (KeyValuePair<string, string> item in xADMConsole.m_xADMServerObjects.m_xBroadcastServers.m_listADMHostIP)
            {
                comboServer.Items.AddRange(new Object[] { item.Value.ToString() });
            }
        }

        /// <summary>
        /// Shows the loading label and disables every input and button while a connection is
        /// pending.
        /// </summary>
        public void WindowLock()
        {
            labelLoadding.Visible = true;
            comboPort.Enabled = false;

            comboServer.Enabled = false;
            comboUsername.Enabled = false;
            textPassword.Enabled = false;
            buttonOK.Enabled = false;
            buttonCancel.Enabled = false;
        }

        /// <summary>
        /// Reverses WindowLock, re-enabling the same controls and hiding the loading label.
        /// </summary>
        public void WindowUnlock()
        {
            labelLoadding.Visible = false;
            comboPort.Enabled = true;

            comboServer.Enabled = true;
            comboUsername.Enabled = true;
            textPassword.Enabled = true;
            buttonOK.Enabled = true;
            buttonCancel.Enabled = true;
        }

        private void comboUsername_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void CDialogHost_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// A host is stopped unless the result is OK, so only an accepted host stays running for
        /// the caller. Disabling the timer stops further polling.
        /// </summary>
        private void CDialogHost_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && host != null)
            {
                host.stop(false);
            }

            timerReflash.Enabled = false;

        }

        /// <summary>
        /// Returns the host built by the last valid OK click, or null if none was built.
        /// </summary>
        public ADMHost returnHost()
        {
            return host;
        }

    }
}
