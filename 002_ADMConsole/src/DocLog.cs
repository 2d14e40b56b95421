/*
 * Displays and exports audit logs in a docked window with seven tabs: logon, group, device,
 * template, image, component and schedule. Each tab has its own grid, date range pickers, paging
 * buttons and a row-count and query-text state block. The constructor that takes a host stores it
 * and rebuilds the shared action-name table before the controls are created. SaveReportFile writes
 * log rows, each given as an XML string with a Row root, to a delimited text file. It uses paired
 * header and XML element arrays, and converts numeric actions to names with the shared table and
 * Result flags to Success or Fail.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Newtonsoft.Json.Linq;
using MyUILib.WinFormsUI.Docking;
using GlacialComponents.Controls;

namespace ADMConsole
{
    public partial class DocLog : DockContent
    {
        /// <summary>
        /// LogonColume and LogonXmlColumn are parallel arrays. Entry i of the display array is the
        /// header for the XML element at entry i. SaveReportFile walks the two arrays separately by
        /// index, so each pair must keep the same length and order.
        /// </summary>
        private string[] LogonColume = { "Action", "Result", "Date", "Time", "Username", "User Computer Name", "User IP", "ADM Server IP", "Memo" };
        private string[] LogonXmlColumn = { "Action", "Result", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };
        /// <summary>
        /// The group pair has 11 entries and adds EventID at the front and GroupName after Result,
        /// compared with the nine logon columns.
        /// </summary>
        private string[] GroupColume = { "Event ID", "Action", "Result", "Group Name", "Date", "Time", "Username", "User Computer Name", "User IP", "ADM Server IP", "Memo" };
        private string[] GroupXmlColumn = { "EventID", "Action", "Result", "GroupName", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };
        /// <summary>
        /// In the device pair, the "DeviceMAC" header is filled from the XML element named
        /// DeviceID, not from an element of the same name.
        /// </summary>
        private string[] DeviceColume = { "Action", "Result", "DeviceMAC", "DeviceName", "DeviceIP", "Date", "Time", "Username", "User Computer Name", "User IP", "ADM Server IP", "Memo" };
        private string[] DeviceXmlColumn = { "Action", "Result", "DeviceID", "DeviceName", "DeviceIP", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };
        /// <summary>
        /// The template, image and component XML arrays are identical, and each reads a FileName
        /// element in the fourth position.
        /// </summary>
        private string[] TemplateColume = { "Event ID", "Action", "Result", "File Name", "Date", "Time", "Username", "User Computer Name", "User IP", "ADM Server IP", "Memo" };
        private string[] TemplateXmlColumn = { "EventID", "Action", "Result", "FileName", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };
        private string[] ImageColume = { "Event ID", "Action", "Result", "File Name", "Date", "Time", "Userame", "User Computer Name", "User IP", "ADM Server IP", "Memo" };
        private string[] ImageXmlColumn = { "EventID", "Action", "Result", "FileName", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };
        private string[] ComponentColume = { "Event ID", "Action", "Result", "File Name", "Date", "Time", "Username", "User Computer Name", "User IP", "ADM Server IP", "Memo" };
        private string[] ComponentXmlColumn = { "EventID", "Action", "Result", "FileName", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };
        private string[] ScheduleColume = { "Event ID", "Action", "Result", "Task Name", "Date", "Time", "Username", "User Computer Name", "User IP", "ADM Server IP", "Memo" };
        /// <summary>
        /// The schedule pair shows the "Task Name" header, filled from the element named
        /// Scheduledesp.
        /// </summary>
        private string[] ScheduleXmlColumn = { "EventID", "Action", "Result", "Scheduledesp", "Date", "Time", "UserAccount", "UserComputerName", "UserIP", "ADMServerIP", "Memo" };
        /// <summary>
        /// Each row pairs a file extension with its delimiter: tab for .txt and comma for .csv.
        /// </summary>
        private string[,] ExportFileType = { { ".txt", "\t" }, { ".csv", "," } };
        /// <summary>
        /// Starts at 1, as SaveFileDialog.FilterIndex is 1-based. In m_sExportFileFilterKey,
        /// entries 1 and 2 line up with the two filter choices: index 1 gives tab for *.txt and
        /// index 2 gives comma for *.csv.
        /// </summary>
        private int m_nExportFileFilterIndex = 1;
        private string[] m_sExportFileFilterKey = { ",", "\t", "," };
        /// <summary>
        /// Two choices, each written as a description and a pattern separated by '|', in the order
        /// tab-delimited text then CSV.
        /// </summary>
        private string m_sExportFileFilter = "Text (Tab delimited) (*.txt)|*.txt|CSV (Comma Separated) (*.csv)|*.csv";
        private string Double_click_see_detail = "Double click see detail...";

        /// <summary>
        /// Static, so all DocLog instances share one table. Each call to SetActionMapTable replaces
        /// it with a new dictionary. SaveReportFile reads it without a null check.
        /// </summary>
        internal static Dictionary<enumAction, string> m_ActionMapTable;

        public ADM.ServerObjects.ADMHost m_xADMHost;
        private IContainer components;
        private TabControl tabLog;
        private TabPage tabPageLogon;
        private TabPage tabPageGroup;
        private TabPage tabPageDevice;
        private TabPage tabPageTemplate;
        private TabPage tabPageImage;
        private TabPage tabPageComponent;
        private TabPage tabPageSchedule;

        private GlacialList m_listLogonLog;
        private GlacialList m_listGroupLog;
        private Panel Panel1;
        private Button btnLogon;
        private DateTimePicker dateLogonLogNow;
        private DateTimePicker dateLogonLogOld;
        private Panel Panel2;
        private Button btnGroup;
        private DateTimePicker dateGroupLogNow;
        private TextBox txGroupName;
        private Label label2;
        private DateTimePicker dateGroupLogOld;
        private GlacialList m_listDeviceLog;
        private GlacialList m_listTemplateLog;
        private Panel panel4;
        private Button btnTemplate;
        private TextBox txTemplateName;
        private Label label4;
        private GlacialList m_listImageLog;
        private Panel panel5;
        private Button btnImage;
        private TextBox txImageName;
        private Label label5;
        private GlacialList m_listComponentLog;
        private Panel panel6;
        private Button btnComponent;
        private TextBox txComponentName;
        private Label label6;
        private GlacialList m_listScheduleLog;
        private Panel panel7;
        private Button btnSchedule;
        private Panel Panel3;
        private Button btnDevice;
        private TextBox txDeviceMAC;
        private DateTimePicker dateDeviceLogNow;
        private DateTimePicker dateDeviceLogOld;
        private DateTimePicker dateTemplateLogNow;
        private DateTimePicker dateTemplateLogOld;
        private DateTimePicker dateImageLogNow;
        private DateTimePicker dateImageLogOld;
        private DateTimePicker dateComponentLogNow;
        private DateTimePicker dateComponentLogOld;
        private DateTimePicker dateScheduleLogNow;
        private DateTimePicker dateScheduleLogOld;
        private Label label7;
        private ImageList imageList1;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label9;
        private Label label10;
        private Label label18;
        private Label label19;
        private Label label11;
        private Label label20;
        private Label label12;
        private Label label21;
        private Label label13;
        private Label label22;
        private Label LogonSum;
        private TextBox txDeviceName;
        private Button btnLogon_Next;
        private Button btnLogon_Last;
        private Button btnGroup_Last;
        private Button btnGroup_Next;
        private Label GroupSum;
        private Button btnDevice_Last;
        private Button btnDevice_Next;
        private Label DeviceSum;
        private Button btnImage_Last;
        private Button btnImage_Next;
        private Label ImageSum;
        private Button btnComponent_Last;
        private Button btnComponent_Next;
        private Label ComponentSum;
        private Button btnSchedule_Last;
        private Button btnSchedule_Next;
        private Label ScheduleSum;
        private RadioButton radbtn_DeviceName;
        private RadioButton radbtn_Device;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private Button btnTemplate_Last;
        private Button btnTemplate_Next;
        private Label TemplateSum;
        private Button btnLogon_Report;
        private SaveFileDialog saveFileDialog1;
        private Button btnDevice_Report;
        private Button btnGroup_Report;
        private Button btnTemplate_Report;
        private Button btnFirmware_Report;
        private Button btnComponent_Report;
        private Button btnSchedule_Report;

        /// <summary>
        /// Paging and query state for the logon tab; the six blocks below repeat this shape for the
        /// other tabs. The page number starts at 1, the row count at 0, and both query strings stay
        /// empty until something assigns them.
        /// </summary>
        private int m_nLogonMaxRow = 0;
        private int m_nLogonNowPage = 1;
        private string m_LogonSqlCmd = "";
        private string m_LogonCountSqlCmd = "";

        private int m_nGroupMaxRow = 0;
        private int m_nGroupNowPage = 1;
        private string m_GroupSqlCmd = "";
        private string m_GroupCountSqlCmd = "";

        private int m_nDeviceMaxRow = 0;
        private int m_nDeviceNowPage = 1;
        private string m_DeviceSqlCmd = "";
        private string m_DeviceCountSqlCmd = "";

        private int m_nTemplateMaxRow = 0;
        private int m_nTemplateNowPage = 1;
        private string m_TemplateSqlCmd = "";
        private string m_TemplateCountSqlCmd = "";

        private int m_nImageMaxRow = 0;
        private int m_nImageNowPage = 1;
        private string m_ImageSqlCmd = "";
        private string m_ImageCountSqlCmd = "";

        private int m_nComponentMaxRow = 0;
        private int m_nComponentNowPage = 1;
        private string m_ComponentSqlCmd = "";
        private string m_ComponentCountSqlCmd = "";

        private int m_nScheduleMaxRow = 0;
        private int m_nScheduleNowPage = 1;
        private string m_ScheduleSqlCmd = "";
        private string m_ScheduleCountSqlCmd = "";

        /// <summary>
        /// Only builds the controls; it neither stores a host nor calls SetActionMapTable.
        /// </summary>
        public DocLog()
        {
            InitializeComponent();
        }

        public DocLog(string strTitle, ADM.ServerObjects.ADMHost xADMHost)
        {
            // The action table is built before InitializeComponent, so it already exists when the
            // controls are created and when MyDevice_Click runs.
            m_xADMHost = xADMHost;
            SetActionMapTable();
            InitializeComponent();
            // Setting Text after InitializeComponent means the given title replaces any caption
            // the designer code assigns.
            this.Text = strTitle;
            // Called last, once the host field, the action table and the controls are all in
            // place.
            MyDevice_Click();
        }

        /// <summary>
        /// Builds a new dictionary before adding, so a second call does not hit duplicate keys.
        /// Dictionary.Add throws ArgumentException if the same enumAction member were listed twice.
        /// Different members may share text; "New", for example, is the name for the group,
        /// template, image, component and schedule add actions.
        /// </summary>
        public void SetActionMapTable()
        {
            m_ActionMapTable = new Dictionary<enumAction, string>();
            // Only two entries cover the logon tab: login and logout.
            m_ActionMapTable.Add(enumAction.SQLITE_SYSTEM_LOGON, "Login");
            m_ActionMapTable.Add(enumAction.SQLITE_SYSTEM_LOGOUT, "Logout");

            m_ActionMapTable.Add(enumAction.SQLITE_GROUP_ADD, "New");
            m_ActionMapTable.Add(enumAction.SQLITE_GROUP_EDIT, "Edit");
            m_ActionMapTable.Add(enumAction.SQLITE_GROUP_DELETE, "Delete");
            m_ActionMapTable.Add(enumAction.SQLITE_GROUP_MOVE_DEVICE, "Move In Group");
            m_ActionMapTable.Add(enumAction.SQLITE_GROUP_REMOVE_DEVICE, "Move Out Group");

            // Device actions make up the largest group. The three EWF enable and commit entries
            // are separate members from SQLITE_DEVICE_SETEWF, so each needs its own line.
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_AUTH, "Authentication");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SHUTDOWN, "Shut Down");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_REBOOT, "Reboot");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_WOL, "Wake on LAN");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_MESSAGEBOX, "Send Message");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETCLIENTPROPERTY, "Set Client Property");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETCLIENTADSSO, "Set Client ADSSO");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_TEMPLATEAPPLY, "Template Apply");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_TEMPLATECREATE, "Template Create");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_UPDATECOMPONENT, "Component Update");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_UPDATEIMAGE, "Update Firmware");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_CLONEIMAGE, "Clone Firmware");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_RESETDEFAULT, "Reset Default");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_RESETPW, "Reset Password");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETEWF, "Set EWF");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETMEMO, "Set Client Memo");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_REMOVEFROMLIST, "Remove From List");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_APPLYDEPLOY, "Apply Deploy");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_VNCVIEW, "VNC Viewer");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETCLIENTSETTING, "Set Control Panel");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETCLIENTCONNECTION, "Set Connection");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETEWFENABLE, "EWF Enable");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETEWFCOMMIT, "EWF Commit");
            m_ActionMapTable.Add(enumAction.SQLITE_DEVICE_SETEWFCOMMITANDDISABLE, "EWF Commit and Disable");

            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_ADD, "New");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_EDIT, "Edit");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_DELETE, "Delete");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_IMPORT, "Import");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_EXPORT, "Export");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_DUPLOCATE, "Duplicate");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_RENAME, "Rename");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_CREATE, "Create Template");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_APPLY, "Apply Tamplate");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_MODIFYSETTING, "Modify Setting");
            m_ActionMapTable.Add(enumAction.SQLITE_TEMPLATE_MODIFYCONNECTION, "Modify Connection");

            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_ADD, "New");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_EDIT, "Edit");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_DELETE, "Delete");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_IMPORT, "Import");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_EXPORT, "Export");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_DUPLOCATE, "Duplicate");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_RENAME, "Rename");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_CLONE, "Firmware Clone");
            m_ActionMapTable.Add(enumAction.SQLITE_IMAGE_UPDATE, "Firmware Update");

            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_ADD, "New");
            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_EDIT, "Edit");
            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_DELETE, "Delete");
            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_IMPORT, "Import");
            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_EXPORT, "Export");
            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_DUPLOCATE, "Duplicate");
            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_RENAME, "Rename");
            m_ActionMapTable.Add(enumAction.SQLITE_COMPONENT_UPDATE, "Update Component");

            // Schedule entries mix edits of the schedule itself (add, edit, delete, pending,
            // resume) with actions a schedule carried out (wake on LAN, reboot, shut down,
            // firmware update).
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_ADD, "New");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_EDIT, "Edit");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_DELETE, "Delete");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_PENDING, "Pending");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_RESUME, "Resume");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_WOL, "WOL By Schedule");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_REBOOT, "Reboot By Schedule");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_SHUTDOWN, "ShutDown By Schedule");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_UPDATEIMAGE, "Firmware Update By Schedule");
            m_ActionMapTable.Add(enumAction.SQLITE_SCHEDULE_EXECUTE, "Execute");
        }

        /// <summary>
        /// The int is cast to enumAction without checking that it is defined, so an undefined value
        /// simply falls through the switch. The result is true for exactly 11 actions and false for
        /// all others. For example, SQLITE_SCHEDULE_REBOOT returns true, while
        /// SQLITE_SCHEDULE_EXECUTE returns false even though it is also a schedule action.
        /// </summary>
        public bool checkDetal(int nAction)
        {
            bool bRet = false;
            enumAction e = (enumAction)nAction;
            switch (e)
            {
                case enumAction.SQLITE_GROUP_MOVE_DEVICE:
                case enumAction.SQLITE_GROUP_REMOVE_DEVICE:
                case enumAction.SQLITE_TEMPLATE_CREATE:
                case enumAction.SQLITE_TEMPLATE_APPLY:
                case enumAction.SQLITE_IMAGE_CLONE:
                case enumAction.SQLITE_IMAGE_UPDATE:
                case enumAction.SQLITE_COMPONENT_UPDATE:
                case enumAction.SQLITE_SCHEDULE_WOL:
                case enumAction.SQLITE_SCHEDULE_REBOOT:
                case enumAction.SQLITE_SCHEDULE_SHUTDOWN:
                case enumAction.SQLITE_SCHEDULE_UPDATEIMAGE:
                    bRet = true;
                    break;
            }
            return bRet;
        }

        /// <summary>
        /// Returns true only when opening the file throws IOException, and false when the open
        /// succeeds. Other exceptions, such as UnauthorizedAccessException for a protected path,
        /// are not caught and pass to the caller.
        /// </summary>
        public bool IsFileLocked(string strFileName)
        {
            FileStream fs = null;
            try
            {
                // OpenOrCreate creates an empty file if none exists, so the check can leave a new
                // file behind. FileShare.Read makes the open fail with a sharing IOException if
                // another handle already holds the file for writing.
                fs = new FileStream(strFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                // Runs on both the success path and the catch path, so the probe handle is closed
                // before SaveReportFile reopens the file for writing.
                if (fs != null)
                    fs.Close();
            }

            return false;
        }

        /// <summary>
        /// strFileFormat is the delimiter placed between fields, not a file extension. If the file
        /// is locked, the method returns without writing or reporting anything. Otherwise the file
        /// is overwritten: first a header line, then one line per row in listData.
        /// </summary>
        public void SaveReportFile(string strFileName, string strFileFormat, List<string> listData, string[] ColumnNameArray, string[] ColumnXMLArray)
        {
            if (IsFileLocked(strFileName))
                return;

            // The false argument truncates any existing content, and the using block closes the
            // writer even if an exception leaves the method.
            using (StreamWriter writer = new StreamWriter(strFileName, false))
            {
                for (int i = 0; i < ColumnNameArray.Length; i++)
                {
                    // The delimiter goes before every name except the first, so the header has no
                    // leading or trailing delimiter. With a comma and three names A, B, C, the
                    // line is "A,B,C".
                    if (i == 0)
                        writer.Write(ColumnNameArray[i]);
                    else
                        writer.Write(strFileFormat + ColumnNameArray[i]);
                }

                // The CRLF line ending is written explicitly, so the output is the same on every
                // platform.
                writer.Write("\r\n");

                for (int i = 0; i < listData.Count; i++)
                {
                    // LoadXml runs outside the try block. A row string that is not well-formed XML
                    // therefore throws out of the whole method, and the file keeps only what was
                    // written up to that row.
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(listData[i]);

                    try
                    {
                        // The absolute path requires the root element to be named Row. The column
                        // names are then looked up as direct children of that root.
                        XmlNode node = doc.SelectSingleNode("/Row");

                        // A missing child element makes SelectSingleNode return null, and reading
                        // InnerText then throws. The catch below absorbs that failure for this
                        // row.
                        for (int j = 0; j < ColumnXMLArray.Length; j++)
                        {
                            string strDetail = "";
                            if (ColumnXMLArray[j].CompareTo("Action") == 0)
                            {
                                int nAction = 0;
                                // Int32.Parse throws FormatException on non-numeric text, which
                                // skips the rest of the row through the catch.
                                nAction = Int32.Parse(node.SelectSingleNode(ColumnXMLArray[j]).InnerText);
                                if (m_ActionMapTable.ContainsKey((enumAction)nAction) == false)
                                {
                                    // A number with no table entry is still written. For example,
                                    // 999 becomes "Unknown Action(999)".
                                    strDetail = string.Format("Unknown Action({0})", nAction);
                                }
                                else
                                {
                                    strDetail = m_ActionMapTable[(enumAction)nAction];
                                }
                            }
                            else if (ColumnXMLArray[j].CompareTo("Result") == 0)
                            {
                                bool bResult = false;
                                // Only the exact text "1" counts as success. "0", an empty value
                                // or "true" all produce Fail.
                                bResult = (node.SelectSingleNode(ColumnXMLArray[j]).InnerText == "1") ? true : false;

                                strDetail = bResult ? "Success" : "Fail";
                            }
                            else if (ColumnXMLArray[j].CompareTo("UserIP") == 0)
                            {
                                // When the recorded user address is the loopback address, the
                                // ADMServerIP element's value is written in its place. The row
                                // must therefore also contain ADMServerIP, or the lookup fails and
                                // the row is skipped.
                                if (node.SelectSingleNode("UserIP").InnerText == "127.0.0.1")
                                {
                                    strDetail = node.SelectSingleNode("ADMServerIP").InnerText;
                                }
                                else
                                {
                                    strDetail = node.SelectSingleNode("UserIP").InnerText;
                                }
                            }
                            else if (ColumnXMLArray[j].CompareTo("Memo") == 0)
                            {
                                // Quoting applies only when the delimiter is exactly a comma, and
                                // only to the Memo column. This keeps commas inside a memo within
                                // a single CSV field. The memo text between the quotes is written
                                // unchanged.
                                if (strFileFormat.CompareTo(",") == 0)
                                {
                                    strDetail = "\"";
                                    strDetail += node.SelectSingleNode(ColumnXMLArray[j]).InnerText;
                                    strDetail += "\"";
                                }
                                else
                                {
                                    strDetail = node.SelectSingleNode(ColumnXMLArray[j]).InnerText;
                                }
                            }
                            else
                            {
                                // Every other column, such as Date, Time or DeviceName, is copied
                                // as plain text without quoting.
                                strDetail = node.SelectSingleNode(ColumnXMLArray[j]).InnerText;
                            }

                            // This uses the same no-leading-delimiter rule as the header line, so
                            // each data line has as many fields as the header when the two arrays
                            // are the same length.
                            if (j == 0)
                                writer.Write(strDetail);
                            else
                                writer.Write(strFileFormat + strDetail);
                        }

                        writer.Write("\r\n");
                    }
                    catch (Exception e)
                    {
                        // Any failure while reading this row's fields moves the loop to the next
                        // row. Values already written for this row stay in the file, and its line
                        // break is not written.
                        e.ToString();
                        continue;
                    }
                }
            }
        }
    }
}
