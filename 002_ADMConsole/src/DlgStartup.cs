using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// Sets whether one connection starts with the client (rtuStartup) and what the client does
    /// when the startup connection ends: AutoShutdown 1 acts, AutoSHMode 0 shuts down and 1 locks
    /// the screen (offered after SetSupportLockScreen). OK writes the two values into the action
    /// dictionary it was given (a new one when none), which rtuAutoShutdownCtrl returns.
    /// </summary>
    public partial class DlgStartup : Form
    {
        private Dictionary<string, int> AutoStartupAction;

        public DlgStartup(string[] cnnName, Dictionary<string, int> AutoStartupAction)
        {
            this.AutoStartupAction = (AutoStartupAction != null) ? AutoStartupAction : new Dictionary<string, int>();
            InitializeComponent();
            chk_Startup_Startup.Checked = cnnName[2] != "";
            chk_Startup_AutoShutdown.Checked = this.AutoStartupAction.ContainsKey("AutoShutdown") && this.AutoStartupAction["AutoShutdown"] == 1;
            rdo_Startup_LockScreen.Checked = this.AutoStartupAction.ContainsKey("AutoSHMode") && this.AutoStartupAction["AutoSHMode"] == 1;
            rdo_Startup_Shutdown.Checked = !rdo_Startup_LockScreen.Checked;
            this.Text = "Startup - " + cnnName[0];
            SetSupportLockScreen(false);
        }

        public void SetSupportLockScreen(bool blState = true)
        {
            chk_Startup_AutoShutdown.Text = blState ? "When the connection ends:" : "Shut down the client when the connection ends";
            rdo_Startup_Shutdown.Visible = blState;
            rdo_Startup_LockScreen.Visible = blState;
        }

        public bool rtuStartup()
        {
            return chk_Startup_Startup.Checked;
        }

        public Dictionary<string, int> rtuAutoShutdownCtrl()
        {
            return AutoStartupAction;
        }

        private void btn_Startup_OK_Click(object sender, EventArgs e)
        {
            AutoStartupAction["AutoShutdown"] = chk_Startup_AutoShutdown.Checked ? 1 : 0;
            if (rdo_Startup_LockScreen.Visible)
                AutoStartupAction["AutoSHMode"] = rdo_Startup_LockScreen.Checked ? 1 : 0;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
