using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ADM.ServerObjects;
using GlacialComponents.Controls;

namespace ADMConsole
{
    /// <summary>
    /// The device rows of one log event (DocLog.showLogList asks for them by event ID): one line
    /// per devicelog row in xHostLog.m_listLog, in the Device tab's columns. The rows are taken
    /// when the dialog is made and m_listLog is cleared, as the caller expects.
    /// </summary>
    public partial class CDialogLogList : Form
    {
        private CADMHostLog m_xHostLog;

        /// <summary>
        /// Row element names for the columns after Action and Result, in the list's order.
        /// </summary>
        private string[] DeviceXmlColumn = { "DeviceID", "DeviceName", "DeviceIP", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };

        public CDialogLogList(CADMHostLog xHostLog)
        {
            InitializeComponent();
            imageList1.Images.Add(SystemIcons.Information.ToBitmap());
            imageList1.Images.Add(SystemIcons.Warning.ToBitmap());
            imageList1.Images.Add(SystemIcons.Error.ToBitmap());

            m_xHostLog = xHostLog;
            for (int i = 0; i < m_xHostLog.m_listLog.Count; i++)
            {
                AddNewDeviceOne(m_xHostLog.m_listLog[i]);
            }
            m_xHostLog.m_listLog.Clear();
            labelSum.Text = string.Format("{0} device(s)", m_listDeviceLog.Items.Count);
        }

        public void AddNewDeviceOne(string sTmp)
        {
            try
            {
                XmlDocument xmlDOC = new XmlDocument();
                xmlDOC.LoadXml(sTmp);
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                GLItem Item = new GLItem();

                int nAction = int.Parse(xRow.SelectSingleNode("Action").InnerText);
                string strAction;
                if (DocLog.m_ActionMapTable == null
                    || DocLog.m_ActionMapTable.TryGetValue((DocLog.enumAction)nAction, out strAction) == false)
                {
                    strAction = string.Format("Unknown Action({0})", nAction);
                }
                bool bResult = (xRow.SelectSingleNode("Result").InnerText == "1");

                Item.SubItems[0].ImageIndex = bResult ? 0 : 2;
                Item.SubItems[1].Text = strAction;
                Item.SubItems[1].Tag = nAction;
                Item.SubItems[2].Text = bResult ? "Success" : "Fail";
                for (int i = 0; i < DeviceXmlColumn.Length; i++)
                {
                    XmlNode xn = xRow.SelectSingleNode(DeviceXmlColumn[i]);
                    Item.SubItems[3 + i].Text = (xn != null) ? xn.InnerText : "";
                }
                // User IP: a console on the server's machine shows the server's IP.
                if (Item.SubItems[10].Text == "127.0.0.1")
                    Item.SubItems[10].Text = Item.SubItems[11].Text;
                Item.Tag = sTmp;
                m_listDeviceLog.Items.Add(Item);
            }
            catch (Exception ex)
            {
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("CDialogLogList.AddNewDeviceOne", strError);
            }
        }
    }
}
