/*
 * Shows event-log entries in a dockable six-column list: an icon by event type, host IP, client
 * MAC, time, owner and message. Events come from the local event store and from each host's event
 * store in the shared server-object collection, and each row keeps its event object in Tag.
 * RefreshData rebuilds every row, while a timer calls CheckUpdate, which drops rows whose events
 * are deleted, then rewrites rows whose events changed, then appends changed events that have no
 * row yet. The changed flag on each event links these steps: each pass that handles an event
 * clears it, so the order of the three passes decides which one sees a change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MyUILib.WinFormsUI.Docking;
using ADM.ServerObjects;

namespace ADMConsole
{
	public partial class OutputEvents : DockContent
	{
        /// <summary>
        /// Read by every refresh and update pass; a null value would fail as soon as Load runs
        /// RefreshData while the main console form is open.
        /// </summary>
        public ADM.ServerObjects.ADMServerObjects m_xADMServerObjects = null;

		public OutputEvents(ADM.ServerObjects.ADMServerObjects xADMServerObjects)
		{
            m_xADMServerObjects = xADMServerObjects;

            InitializeComponent();
		}

        /// <summary>
        /// Builds one row for an event, with xHost null for local events so the Server cell stays
        /// empty, and clears the event's changed flag so the update passes do not treat it as new.
        /// </summary>
        public void AddNewOne(ADMHost xHost, CADMHostEventLog.t_event_info xEventInfo)
        {

            GlacialComponents.Controls.GLItem item = new GlacialComponents.Controls.GLItem();
            GlacialComponents.Controls.GLSubItem[] subItems = new GlacialComponents.Controls.GLSubItem[6];

            subItems[0] = new GlacialComponents.Controls.GLSubItem();
            // Icon indices follow the image list order set in the designer: 0 information, 1
            // warning, 2 error; NONE and any other type get -1, meaning no image.
            switch (xEventInfo.nEventType)
            {
                case enumEventType.NONE:
                    subItems[0].ImageIndex = -1;
                    break;
                case enumEventType.INFORMATION:
                    subItems[0].ImageIndex = 0;
                    break;
                case enumEventType.WARNING:
                    subItems[0].ImageIndex = 1;
                    break;
                case enumEventType.ERROR:
                    subItems[0].ImageIndex = 2;
                    break;
                default:
                    subItems[0].ImageIndex = -1;
                    break;
            }

			if (xHost != null)
			{
				subItems[1] = new GlacialComponents.Controls.GLSubItem();
				subItems[1].ImageIndex = -1;
				subItems[1].Text = xHost.HostIP;
			}
			else
			{
				subItems[1] = new GlacialComponents.Controls.GLSubItem();
				subItems[1].ImageIndex = -1;
				subItems[1].Text = null;
			}

            subItems[2] = new GlacialComponents.Controls.GLSubItem();
            subItems[2].ImageIndex = -1;
            subItems[2].Text = xEventInfo.sEventClientMAC.ToString();

            subItems[3] = new GlacialComponents.Controls.GLSubItem();
            subItems[3].ImageIndex = -1;
            subItems[3].Text = xEventInfo.dtEventTime.ToString();

            subItems[4] = new GlacialComponents.Controls.GLSubItem();
            subItems[4].ImageIndex = -1;
            subItems[4].Text = xEventInfo.sEventOwner.ToString();

            subItems[5] = new GlacialComponents.Controls.GLSubItem();
            subItems[5].ImageIndex = -1;
            subItems[5].Text = xEventInfo.sEventMessage;

            item.SubItems.AddRange(subItems);
            // The update passes read the event back from Tag to find deleted or changed rows, so
            // every row must carry its t_event_info here.
            item.Tag = xEventInfo;

            m_ctrlList.Items.Add(item);
            xEventInfo.resetChanged();
        }

        public void RefreshData()
        {
            // The list is filled only while a form named "ADMConsole" is open; otherwise it is
            // cleared and left empty.
            ADMConsole xADM = (ADMConsole)System.Windows.Forms.Application.OpenForms["ADMConsole"];
            m_ctrlList.Items.Clear();

            if (xADM != null)
            {
                foreach (KeyValuePair<UInt64, CADMHostEventLog.t_event_info> kvp in m_xADMServerObjects.m_xLocalEvents.EVENTS)
                {
                    // Local events come first and are shown with no host, followed by each host's
                    // events in list order.
                    AddNewOne(null, kvp.Value);
                }

                foreach (ADMHost xHost in m_xADMServerObjects.m_listHost)
                {
                    foreach (KeyValuePair<UInt64, CADMHostEventLog.t_event_info> kvp in xHost.xEvent.EVENTS)
                    {
                        AddNewOne(xHost, kvp.Value);
                    }
                }

                Refresh();
            }
        }

        private void OutputEvents_Load(object sender, EventArgs e)
        {
            RefreshData();

            // Overrides the 1000 ms interval set in the designer, so updates are checked twice a
            // second.
            timerRefresh.Interval = 500;
            timerRefresh.Enabled = true;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
			CheckUpdate();
        }


        //////////////////////////////////////////////////////////////////////////
        //
        // ЛѕЗЮ ОїЕЅРЬЦЎ.
        //
        //////////////////////////////////////////////////////////////////////////
        public int CheckUpdate_New()
        {
            int nCount = 0;

            foreach (KeyValuePair<UInt64, CADMHostEventLog.t_event_info> kvpEvent in m_xADMServerObjects.m_xLocalEvents.EVENTS)
            {
                // Runs after CheckUpdate_Modified, which clears the flag of each event already
                // shown, so only changed events without a row are still flagged here and get
                // appended.
                if (kvpEvent.Value.isChanged() == true && kvpEvent.Value.isDeleted() == false)
                {
                    AddNewOne(null, kvpEvent.Value);
                    kvpEvent.Value.resetChanged();
                    nCount++;
                }
            }

            foreach (ADMHost xHost in m_xADMServerObjects.m_listHost)
            {
                foreach (KeyValuePair<UInt64, CADMHostEventLog.t_event_info> kvpEvent in xHost.xEvent.EVENTS)
			    {
				    if (kvpEvent.Value.isChanged() == true && kvpEvent.Value.isDeleted() == false)
				    {
					    AddNewOne(xHost, kvpEvent.Value);
					    kvpEvent.Value.resetChanged();
					    nCount++;
				    }
			    }
            }

            return nCount;
        }

        //////////////////////////////////////////////////////////////////////////
        //
        // Е№Кё CHECK.
        //
        //////////////////////////////////////////////////////////////////////////
        public int CheckUpdate_Deleted()
        {
            int nCount = 0;
            {
                try
                {
					int nIndex = 0;
					CADMHostEventLog.t_event_info xEventInfo;

                    for (nIndex = 0; nIndex < m_ctrlList.Items.Count; nIndex++)
                    {
                        xEventInfo = ((CADMHostEventLog.t_event_info)m_ctrlList.Items[nIndex].Tag);
                        if (xEventInfo.isDeleted() == true)
                        {
                            try
                            {
                                m_ctrlList.Items.RemoveAt(nIndex);
                                // Stepping back after RemoveAt keeps the next row from being
                                // skipped: removing row 2 shifts row 3 down to index 2, and the
                                // loop increment returns to 2.
                                nIndex--;
                                nCount++;
                            }
                            catch (Exception ex)
                            {
                                String szMessage = ex.ToString();
                                // A failed removal is reported through ErrorControl and the loop
                                // goes on with the remaining rows.
                                ErrorControl xError = new ErrorControl("CheckUpdate_Deleted OutputEventEventType" + xEventInfo.nEventType.ToString() + ", ClientMAC" + xEventInfo.sEventClientMAC + ", ClientName" + xEventInfo.sEventClientName + ", EventMessage" + xEventInfo.sEventMessage + ", EventMessage2" + xEventInfo.sEventMessage2 + ", EventOwner" + xEventInfo.sEventOwner, szMessage);
                            }
                        }
                    }

					try
					{
						// The stores are purged only when at least one row was removed, after the
						// list no longer holds those events.
						if (nCount > 0)
						{
							m_xADMServerObjects.m_xLocalEvents.Purge();
							foreach (ADMHost xHost in m_xADMServerObjects.m_listHost)
							{
								xHost.xEvent.Purge();
							}
						}
					}
					catch (Exception ex)
					{
						String szMessage = ex.ToString();
						ErrorControl xError = new ErrorControl("Purge OutputEvent", szMessage);
					}
                }
                catch (Exception ex)
                {
                    String szMessage = ex.ToString();
                    ErrorControl xError = new ErrorControl("CheckUpdate_Deleted OutputEvent", szMessage);
                }
            }

            return nCount;
        }

        //////////////////////////////////////////////////////////////////////////
        //
        // МіСЄ ?
        //
        //////////////////////////////////////////////////////////////////////////
        public int CheckUpdate_Modified()
        {
            int nCount = 0;
            {
                try
                {
                    CADMHostEventLog.t_event_info xEventInfo;
                    foreach (GlacialComponents.Controls.GLItem item in m_ctrlList.Items)
                    {
                        xEventInfo = ((CADMHostEventLog.t_event_info)item.Tag);
                        // Only the icon, time and message cells are rewritten; the server, MAC and
                        // owner cells keep the values they had when the row was added.
                        if (xEventInfo.isChanged() == true && xEventInfo.isDeleted() == false)
                        {
                            try
                            {
                                Int32 nNewImageIndex = -1;
                                switch(xEventInfo.nEventType)
                                {
                                    case enumEventType.NONE: nNewImageIndex = -1; break;
									case enumEventType.INFORMATION: nNewImageIndex = 0; break;
									case enumEventType.WARNING: nNewImageIndex = 1; break;
									case enumEventType.ERROR: nNewImageIndex = 2; break;
                                    default: nNewImageIndex = -1; break;
                                }
                                if (item.SubItems[0].ImageIndex != nNewImageIndex) item.SubItems[0].ImageIndex = nNewImageIndex;

                                String sTemp = xEventInfo.dtEventTime.ToString();
                                if (item.SubItems[3].Text != sTemp) item.SubItems[3].Text = sTemp;

                                if (item.SubItems[5].Text != xEventInfo.sEventMessage) item.SubItems[5].Text = xEventInfo.sEventMessage;
                            }
                            catch (Exception ex)
                            {
                                String szMessage = ex.ToString();
                                ErrorControl xError = new ErrorControl("CheckUpdate_Modified OutputEventEventType" + xEventInfo.nEventType.ToString() + ", ClientMAC" + xEventInfo.sEventClientMAC + ", ClientName" + xEventInfo.sEventClientName + ", EventMessage" + xEventInfo.sEventMessage + ", EventMessage2" + xEventInfo.sEventMessage2 + ", EventOwner" + xEventInfo.sEventOwner, szMessage);
                            }

                            // The count and the flag reset happen even when the cell update
                            // throws, so a failing event is not retried on the next tick.
                            nCount++;
                            xEventInfo.resetChanged();
                        }
                    }
                }
                catch (Exception ex)
                {
                    String szMessage = ex.ToString();
                    ErrorControl xError = new ErrorControl("CheckUpdate_Modified OutputEvent", szMessage);
                }

            }

            return nCount;
        }

        public void CheckUpdate()
        {
            int nCount = 0;

            SuspendLayout();
            // Deleted rows go first so removed events are not updated, and modified rows before
            // new ones because clearing their flags keeps CheckUpdate_New from adding them a
            // second time.
            nCount += CheckUpdate_Deleted();
            nCount += CheckUpdate_Modified();
            nCount += CheckUpdate_New();
            ResumeLayout(false);

            // The list is repainted only when some pass removed, changed or added a row.
            if (nCount > 0)
            {
                Refresh();
            }

        }

        private void OutputEvents_SizeChanged(object sender, EventArgs e)
        {
            int nCount = m_ctrlList.Columns.Count;
            int nWidth = -1;
            // The last column is sized to fill what is left. Example: a width of 678 with the
            // designer's other columns 20, 100, 100, 150 and 150 leaves 678 - 520 - 5 = 153, one
            // pixel taken per column; that is at least 152, so the last column becomes 153 plus
            // the vertical scroll-bar width, while anything below 152 falls back to 150.
            nCount--;
            nWidth = ClientSize.Width;
            for (int Index = 0; Index < nCount; Index++)
            {
                nWidth -= m_ctrlList.Columns[Index].Width;
                nWidth--;
            }
            // With no columns nCount is -1, the loop does not run and nothing is resized.
            if (nCount >= 0)
            {
                if (nWidth >= 152)
                    m_ctrlList.Columns[nCount].Width = nWidth + SystemInformation.VerticalScrollBarWidth;
                else
                    m_ctrlList.Columns[nCount].Width = 150;
            }
        }
    }
}
