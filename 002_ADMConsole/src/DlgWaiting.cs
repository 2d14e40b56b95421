using System;
using System.Drawing;
using System.Windows.Forms;
using ADM.ServerObjects;

namespace ADMConsole
{
    /// <summary>
    /// Waits, modal, for a reply the source flags: mode 1 nEditControlPanelEvent, 2
    /// nEditConnectionEvent, 4 nEditUndefinedEvent (CADMHostClients), 3 nEditTemplateEvent
    /// (CADMHostFiles), 5 nRecvEvent, 6 REPORT_FLAG (CADMHostLog), 7 EDITSCHEDULEEVENT
    /// (CADMHostSchedule), 8 nEditServerEvent (ADMHost). OK when the flag is set,
    /// Cancel when the user cancels or 30 seconds pass.
    /// </summary>
    public partial class DlgWaiting : Form
    {
        private object m_xSource;
        private int m_nMode;
        /// <summary>
        /// Set when the form is built, not when shown, so any delay before ShowDialog counts toward
        /// the 30-second limit.
        /// </summary>
        private DateTime m_timeStart = DateTime.Now;

        public DlgWaiting(string strTitle, object xSource, int nMode)
        {
            InitializeComponent();
            this.Text = strTitle;
            m_xSource = xSource;
            m_nMode = nMode;
        }

        private bool IsReceived()
        {
            // Each mode casts the source to one fixed type, so a source of another type throws
            // InvalidCastException on the first tick.
            switch (m_nMode)
            {
                case 1: return ((CADMHostClients)m_xSource).nEditControlPanelEvent == 1;
                case 2: return ((CADMHostClients)m_xSource).nEditConnectionEvent == 1;
                case 3: return ((CADMHostFiles)m_xSource).nEditTemplateEvent == 1;
                case 4: return ((CADMHostClients)m_xSource).nEditUndefinedEvent == 1;
                case 5: return ((CADMHostLog)m_xSource).nRecvEvent == 1;
                case 6: return ((CADMHostLog)m_xSource).REPORT_FLAG == 1;
                case 7: return ((CADMHostSchedule)m_xSource).EDITSCHEDULEEVENT == 1;
                case 8: return ((ADMHost)m_xSource).nEditServerEvent == 1;
            }
            // Any other mode never reports a reply, so the dialog ends only by timeout or Cancel.
            return false;
        }

        /// <summary>
        /// Polled every 100 ms; if the flag is set on the tick the limit passes, OK still wins.
        /// </summary>
        private void timerCheck_Tick(object sender, EventArgs e)
        {
            if (IsReceived())
            {
                timerCheck.Enabled = false;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else if ((DateTime.Now - m_timeStart).TotalSeconds > 30)
            {
                timerCheck.Enabled = false;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            timerCheck.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
