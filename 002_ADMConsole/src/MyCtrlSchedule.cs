/*
 * Shows one schedule entry for a host as a selectable row. Clicking the row background flips its
 * checkbox, and the checkbox handler recolors the row, so Selected and SetSelected both work
 * through that one checkbox state. A 500 ms timer makes the picture blink while
 * vIconBlinking(true) is in effect. CheckUpdate tells the caller whether the schedule info needs
 * redrawing and clears its change flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ADMConsole
{
    public partial class MyCtrlSchedule : UserControl
    {
        public ADM.ServerObjects.ADMHost m_xHost;
        public ADM.ServerObjects.CADMHostSchedule.t_schedule_info m_xScheduleInfo;

        private int m_nCurrImageIndex = -1;
        public int m_nImageIndex = 0;
        public string EWFKeyword = "XP";
        public MyCtrlSchedule(ADM.ServerObjects.ADMHost xHost, ADM.ServerObjects.CADMHostSchedule.t_schedule_info xScheduleInfo)
        {
            m_xHost = xHost;
            m_xScheduleInfo = xScheduleInfo;
            InitializeComponent();
            pic.Image = imageList1.Images[2];            
            MyCtrlScheduleBtnEWF.Image = global::ADMConsole.Properties.Resources._24x24_ewf_readonly_hard_disk;
        }
        /// <summary>
        /// Returns 1 when refresh is needed, else 0. Because &amp;&amp; binds before ||, a forced
        /// refresh returns 1 even for a deleted entry. Example: changed and deleted, not forced,
        /// gives 0 and leaves the flag set. A null schedule info always gives 0, even when forced.
        /// </summary>
        public int CheckUpdate(bool blForceRefresh)
        {
            int nErrorCode = 0;
            if (m_xScheduleInfo != null)
            {
                if (m_xScheduleInfo.isChanged() && !m_xScheduleInfo.isDeleted() || blForceRefresh)
                {
                    nErrorCode = 1;
                    m_xScheduleInfo.resetChanged();
                }
            }
            return nErrorCode;
        }

        private void MyHost_Load(object sender, EventArgs e)
        {
            // The first load always forces a refresh, so a control with schedule info reports 1
            // once.
            CheckUpdate(true);
        }


        public void vIconBlinking(bool blBlinking)
        {
            if (blBlinking)
            {
                timerIconBlinking.Enabled = true;
            }
            else
            {
                timerIconBlinking.Enabled = false;
                // Stopping the timer can happen while the picture is hidden mid-blink, so it is
                // shown again here.
                if (pic.Visible == false)
                    pic.Show();
            }
        }

        private void timerIconBlinking_Tick(object sender, EventArgs e)
        {
            if (pic.Visible)
            {
                pic.Hide();
            }
            else
            {
                pic.Show();
            }
        }

        public bool Selected()
        {            
            return MyCtrlChkSelected.Checked;
        }

        private void MyCtrlSchedule_Click(object sender, EventArgs e)
        {
            MyCtrlChkSelected.Checked = !MyCtrlChkSelected.Checked;
        }

        private void MyCtrlChkSelected_CheckedChanged(object sender, EventArgs e)
        {            
            if (MyCtrlChkSelected.Checked)
            {
                // A checked row gets a yellow checkbox on a blue background; unchecking restores
                // black.
                MyCtrlChkSelected.BackColor = System.Drawing.Color.FromArgb(255, 255, 255, 0);
                this.BackColor = System.Drawing.Color.FromArgb(255, 20, 20, 200);
            }
            else
            {
                this.BackColor = System.Drawing.Color.Black;
                MyCtrlChkSelected.BackColor = System.Drawing.Color.Black;
            }
        }

        public void SetSelected(bool bState)
        {
            // Setting Checked raises CheckedChanged only when the value actually changes, and that
            // handler updates the colors.
            MyCtrlChkSelected.Checked = bState;
        }

    }
}
