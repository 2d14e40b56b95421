using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// A new schedule (title, host) or an existing one to edit (title, host, id; the entry in
    /// xSchedule.SCHEDULES filled by ScheduleInfo): description, action, the clients it runs on,
    /// when it runs ("Once yyyy-MM-dd HH:mm", "Daily HH:mm", "Weekly Day HH:mm") and the
    /// firmware file for UpdateImage. OK sends "Add Schedule" / "Modify Schedule".
    /// </summary>
    public partial class DlgSchedule : Form
    {
        private ADMHost m_xADMHost;
        private ulong m_nScheduleID = 0;
        private List<string> m_listMAC = new List<string>();

        public DlgSchedule(string strTitle, ADMHost xADMHost)
            : this(strTitle, xADMHost, 0)
        {
        }

        public DlgSchedule(string strTitle, ADMHost xADMHost, ulong nScheduleID)
        {
            m_xADMHost = xADMHost;
            m_nScheduleID = nScheduleID;
            InitializeComponent();
            this.Text = strTitle;
        }

        private void DlgSchedule_Load(object sender, EventArgs e)
        {
            CADMHostSchedule.t_schedule_info xInfo = null;
            // An id of 0, or one missing from SCHEDULES, starts a new entry: Reboot, once, one
            // hour from now.
            if (m_nScheduleID == 0 || !m_xADMHost.xSchedule.SCHEDULES.TryGetValue(m_nScheduleID, out xInfo))
            {
                xInfo = new CADMHostSchedule.t_schedule_info();
                xInfo.strAction = "Reboot";
                xInfo.strSchedule = "Once " + DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            }
            foreach (KeyValuePair<string, CADMHostClients.t_client_info> pair in new Dictionary<string, CADMHostClients.t_client_info>(m_xADMHost.xClients.CLIENTS))
            {
                if (pair.Value.isDeleted())
                    continue;
                // m_listMAC runs parallel to chkListClients: item i shows the MAC at index i.
                // btnOK maps checked indices back through it, so both must always be appended
                // together.
                m_listMAC.Add(pair.Value.MAC);
                chkListClients.Items.Add(pair.Value.NAME + " (" + pair.Value.MAC + ")", xInfo.listClients.Contains(pair.Value.MAC));
            }
            foreach (CADMHostFiles.t_file_info xFile in new List<CADMHostFiles.t_file_info>(m_xADMHost.xFirmware.FILES.Values))
            {
                if (!xFile.isDeleted())
                    cbFirmware.Items.Add(xFile.strFilename);
            }

            txtDescription.Text = xInfo.strDescription;
            // An unknown action falls back to index 0.
            cbAction.SelectedIndex = Math.Max(0, cbAction.Items.IndexOf(xInfo.strAction));
            // IndexOf gives -1 when no firmware file matches, which leaves nothing selected.
            cbFirmware.SelectedIndex = cbFirmware.Items.IndexOf(xInfo.m_ParamFilename);
            cbDay.SelectedIndex = 0;

            // "Weekly Monday 08:30" splits into three tokens, and "Daily 08:30" into two. Repeated
            // spaces give no empty tokens.
            string[] arrWhen = xInfo.strSchedule.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            DateTime timeWhen;
            // An empty or unknown kind falls back to Once.
            cbWhen.SelectedIndex = Math.Max(0, cbWhen.Items.IndexOf(arrWhen.Length > 0 ? arrWhen[0] : ""));
            if (arrWhen.Length == 3 && arrWhen[0] == "Once"
                && DateTime.TryParseExact(arrWhen[1] + " " + arrWhen[2], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out timeWhen))
                dtpDate.Value = timeWhen;
            if (arrWhen.Length == 3 && arrWhen[0] == "Weekly")
                cbDay.SelectedIndex = Math.Max(0, cbDay.Items.IndexOf(arrWhen[1]));
            // The time is always the last token, whatever the kind.
            if (arrWhen.Length >= 2
                && DateTime.TryParseExact(arrWhen[arrWhen.Length - 1], "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out timeWhen))
                dtpTime.Value = timeWhen;
        }

        private void cbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            // btnOK sends a firmware name only while this is enabled, so other actions send "".
            cbFirmware.Enabled = (cbAction.Text == "UpdateImage");
        }

        private void cbWhen_SelectedIndexChanged(object sender, EventArgs e)
        {
            dtpDate.Enabled = (cbWhen.Text == "Once");
            cbDay.Enabled = (cbWhen.Text == "Weekly");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtDescription.Text.Trim().Length == 0)
            {
                MessageBox.Show(this, "Please enter a description.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescription.Focus();
                return;
            }
            List<string> listMAC = new List<string>();
            foreach (int nIndex in chkListClients.CheckedIndices)
            {
                listMAC.Add(m_listMAC[nIndex]);
            }
            // Builds the same format Load parses: "Once" + date + time, "Weekly" + day + time,
            // "Daily" + time.
            string strWhen = cbWhen.Text;
            if (cbWhen.Text == "Once")
                strWhen += " " + dtpDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            else if (cbWhen.Text == "Weekly")
                strWhen += " " + cbDay.Text;
            strWhen += " " + dtpTime.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
            // m_nScheduleID is 0 for a new schedule.
            m_xADMHost.xSchedule.Send_EditSchedule(m_nScheduleID, txtDescription.Text.Trim(), cbAction.Text, strWhen,
                cbFirmware.Enabled ? cbFirmware.Text : "", listMAC);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
