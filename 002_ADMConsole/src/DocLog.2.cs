/*
 * Turns server log records, each an XML string whose root is Row, into rows of seven GlacialList
 * logs: logon, group, device, template, image, component and schedule. Each AddNew…One method
 * reads one record's child elements into fixed column slots. Action codes are translated through
 * the shared m_ActionMapTable, and the raw XML is kept on each row. Resize handlers stretch the
 * last column of a tab's list to fill the window. A closing handler detaches the window from the
 * main form, and the logon button queries the server for the first 50 logon records in a date
 * range and fills the logon list through AddNewLogonOne.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using MyUILib.WinFormsUI.Docking;
using ADM.ServerObjects;
using GlacialComponents.Controls;

namespace ADMConsole
{
    public partial class DocLog : DockContent
    {
        #region xml Log
        /// <summary>
        /// Builds one row of the logon list from one XML record. Child elements are matched by
        /// exact, case-sensitive name, and each one's text goes to a fixed column: action 1, result
        /// 2, date 3, time 4, user account 5, user computer 6, user IP 7, server IP 8, memo 9.
        /// Column 0 holds only the success or fail icon. Elements with other names are ignored, and
        /// the row is added only when every step succeeds.
        /// </summary>
        public void AddNewLogonOne(System.String sTmp)
        {
            // Stays false unless a Result element's text is exactly "1"; "0", "true", " 1" or an
            // empty value all count as a failure.
            Boolean bResult = false;
            XmlDocument xmlDOC = new XmlDocument();
            // Parsing happens before the try block, so text that is not well-formed XML throws out
            // to the caller instead of reaching the ErrorControl path below.
            xmlDOC.LoadXml(sTmp);
            try
            {
                // If the root element is not named Row, xRow is null and the loop throws; the
                // catch then reports the error and adds no row.
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                // The item is only filled here and joins the list at the end, after all columns
                // are set, so a failure part way through leaves the list unchanged.
                GLItem Item = new GLItem();
                // Ten slots, one per list column; a slot stays null when its element is missing
                // from the record.
                GLSubItem[] subItems = new GLSubItem[10];
                Int32 icount = 0;
                // Elements are handled in document order, so when a name appears twice, the later
                // element's sub-item replaces the earlier one.
                foreach (XmlNode xn in xRow.ChildNodes)
                {
                    if (xn.Name.CompareTo("Action") == 0)
                    {
                        // int.Parse throws on text that is not a whole number or is outside Int32
                        // range, which drops the whole row through the catch.
                        icount = int.Parse(xn.InnerText);
                        subItems[1] = new GLSubItem();
                        // A code missing from m_ActionMapTable still gives a row, labelled with
                        // the raw number; for example, code 57 shows "Unknown Action(57)".
                        if (m_ActionMapTable.ContainsKey((enumAction)icount) == false)
                            subItems[1].Text = System.String.Format("Unknown Action({0})", icount);
                        else
                            subItems[1].Text = m_ActionMapTable[(enumAction)icount];
                        // The numeric code stays on the sub-item beside its display text, so the
                        // code can be read back from the row without re-parsing.
                        subItems[1].Tag = icount;
                    }
                    else
                        if (xn.Name.CompareTo("Result") == 0)
                        {
                            bResult = (xn.InnerText == "1") ? true : false;
                            subItems[2] = new GLSubItem();
                            // The result text and the icon below come from the same flag, so they
                            // always agree.
                            subItems[2].Text = (bResult == true) ? "Success" : "Fail";
                            subItems[0] = new GLSubItem();
                            // Column 0 shows only an image: index 0 for success and index 2 for
                            // failure, taken from the list's image list.
                            subItems[0].ImageIndex = (bResult == true) ? 0 : 2;
                        }
                        else
                            if (xn.Name.CompareTo("Date") == 0)
                            {
                                subItems[3] = new GLSubItem();
                                subItems[3].Text = xn.InnerText;
                            }
                            else
                                if (xn.Name.CompareTo("Time") == 0)
                                {
                                    subItems[4] = new GLSubItem();
                                    subItems[4].Text = xn.InnerText;
                                }
                                else
                                    if (xn.Name.CompareTo("UserAccount") == 0)
                                    {
                                        subItems[5] = new GLSubItem();
                                        subItems[5].Text = xn.InnerText;
                                    }
                                    else
                                        if (xn.Name.CompareTo("UserComputerName") == 0)
                                        {
                                            subItems[6] = new GLSubItem();
                                            subItems[6].Text = xn.InnerText;
                                        }
                                        else
                                            if (xn.Name.CompareTo("UserIP") == 0)
                                            {
                                                subItems[7] = new GLSubItem();
                                                subItems[7].Text = xn.InnerText;
                                            }
                                            else
                                                if (xn.Name.CompareTo("ADMServerIP") == 0)
                                                {
                                                    subItems[8] = new GLSubItem();
                                                    subItems[8].Text = xn.InnerText;
                                                }
                                                else
                                                    if (xn.Name.CompareTo("Memo") == 0)
                                                    {
                                                        subItems[9] = new GLSubItem();
                                                        subItems[9].Text = xn.InnerText;
                                                    }
                }
                if (subItems[7].Text.CompareTo("127.0.0.1") == 0)
                    subItems[7].Text = subItems[8].Text;
                // The whole array is added in order, so each sub-item keeps the column index it
                // was stored at.
                Item.SubItems.AddRange(subItems);
                // The raw XML string stays on the row as its Tag, so the full record is still
                // available from the list item after display.
                Item.Tag = sTmp;
                // Rows are appended in call order, so the list shows records in the order the
                // caller passes them.
                m_listLogonLog.Items.Add(Item);
            }
            catch (System.Exception ex)
            {
                // Any failure after parsing ends here. The method name and the full exception text
                // are passed to ErrorControl, and the method returns without adding a row.
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("AddNewLogonOne", strError);
                return;
            }
        }

        /// <summary>
        /// Builds a group-log row the same way as a logon row, but in twelve columns: EventID 1,
        /// action 2, result 3, group name 4, date 5, time 6, user account 7, user computer 8, user
        /// IP 9, server IP 10, memo 11, with the icon in column 0.
        /// </summary>
        public void AddNewGroupOne(System.String sTmp)
        {
            Boolean bResult = false;
            // Declared outside the loop so the action code read inside it is still there for the
            // checkDetal test after the loop; it stays 0 when the record has no Action element.
            Int32 icount = 0;
            XmlDocument xmlDOC = new XmlDocument();
            xmlDOC.LoadXml(sTmp);
            try
            {
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                GLItem Item = new GLItem();
                // Twelve slots, one more than the logon row, because EventID takes column 1 and
                // pushes every later column one to the right.
                GLSubItem[] subItems = new GLSubItem[12];
                foreach (XmlNode xn in xRow.ChildNodes)
                {
                    // This EventID test stands apart from the else-if chain that follows; an
                    // element has only one name, so at most one branch matches in either case.
                    if (xn.Name.CompareTo("EventID") == 0)
                    {
                        subItems[1] = new GLSubItem();
                        subItems[1].Text = xn.InnerText;
                    }
                    if (xn.Name.CompareTo("Action") == 0)
                    {
                        icount = int.Parse(xn.InnerText);
                        subItems[2] = new GLSubItem();
                        if (m_ActionMapTable.ContainsKey((enumAction)icount) == false)
                            subItems[2].Text = System.String.Format("Unknown Action({0})", icount);
                        else
                            subItems[2].Text = m_ActionMapTable[(enumAction)icount];
                        // As in the logon list, the numeric action code is kept on the action
                        // sub-item, here in column 2.
                        subItems[2].Tag = icount;
                    }
                    else
                        if (xn.Name.CompareTo("Result") == 0)
                        {
                            // Only text exactly "1" counts as success; any other Result text shows
                            // "Fail" and icon 2.
                            bResult = (xn.InnerText == "1") ? true : false;
                            subItems[3] = new GLSubItem();
                            subItems[3].Text = (bResult == true) ? "Success" : "Fail";
                            subItems[0] = new GLSubItem();
                            subItems[0].ImageIndex = (bResult == true) ? 0 : 2;
                        }
                        else
                            if (xn.Name.CompareTo("GroupName") == 0)
                            {
                                subItems[4] = new GLSubItem();
                                subItems[4].Text = xn.InnerText;
                            }
                            else
                                if (xn.Name.CompareTo("Date") == 0)
                                {
                                    subItems[5] = new GLSubItem();
                                    subItems[5].Text = xn.InnerText;
                                }
                                else
                                    if (xn.Name.CompareTo("Time") == 0)
                                    {
                                        subItems[6] = new GLSubItem();
                                        subItems[6].Text = xn.InnerText;
                                    }
                                    else
                                        if (xn.Name.CompareTo("UserAccount") == 0)
                                        {
                                            subItems[7] = new GLSubItem();
                                            subItems[7].Text = xn.InnerText;
                                        }
                                        else
                                            if (xn.Name.CompareTo("UserComputerName") == 0)
                                            {
                                                subItems[8] = new GLSubItem();
                                                subItems[8].Text = xn.InnerText;
                                            }
                                            else
                                                if (xn.Name.CompareTo("UserIP") == 0)
                                                {
                                                    subItems[9] = new GLSubItem();
                                                    subItems[9].Text = xn.InnerText;
                                                }
                                                else
                                                    if (xn.Name.CompareTo("ADMServerIP") == 0)
                                                    {
                                                        subItems[10] = new GLSubItem();
                                                        subItems[10].Text = xn.InnerText;
                                                    }
                                                    else
                                                        if (xn.Name.CompareTo("Memo") == 0)
                                                        {
                                                            subItems[11] = new GLSubItem();
                                                            subItems[11].Text = xn.InnerText;
                                                        }
                }
                // Same loopback replacement as in the logon list, here from column 10 into column
                // 9; both elements must be present or the row is dropped through the catch.
                if (subItems[9].Text.CompareTo("127.0.0.1") == 0)
                    subItems[9].Text = subItems[10].Text;
                // When checkDetal accepts the action code, the Memo column text is replaced with
                // Double_click_see_detail. This needs a Memo element in the record, because slot
                // 11 is otherwise null and the row is dropped through the catch.
                if (this.checkDetal(icount) == true)
                    subItems[11].Text = Double_click_see_detail;
                Item.SubItems.AddRange(subItems);
                // As in every log list here, the row's Tag keeps the full XML record, whatever the
                // memo column now shows.
                Item.Tag = sTmp;
                m_listGroupLog.Items.Add(Item);
            }
            catch (System.Exception ex)
            {
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("AddNewGroupOne", strError);
                return;
            }
        }

        /// <summary>
        /// Builds a device-log row in thirteen columns with no EventID: action 1, result 2, device
        /// ID 3, device name 4, device IP 5, date 6, time 7, user account 8, user computer 9, user
        /// IP 10, server IP 11, memo 12. Unlike the group, template, image, component and schedule
        /// rows, the memo is never replaced by the detail hint.
        /// </summary>
        public void AddNewDeviceOne(System.String sTmp)
        {
            XmlDocument xmlDOC = new XmlDocument();
            xmlDOC.LoadXml(sTmp);
            try
            {
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                Boolean bResult = false;
                Int32 icount = 0;
                GLItem Item = new GLItem();
                // Thirteen slots, since the three device columns come between result and date.
                GLSubItem[] subItems = new GLSubItem[13];
                foreach (XmlNode xn in xRow.ChildNodes)
                {
                    // Here the whole test is a single else-if chain that starts with Action,
                    // because this record type has no EventID column.
                    if (xn.Name.CompareTo("Action") == 0)
                    {
                        icount = int.Parse(xn.InnerText);
                        subItems[1] = new GLSubItem();
                        if (m_ActionMapTable.ContainsKey((enumAction)icount) == false)
                            subItems[1].Text = System.String.Format("Unknown Action({0})", icount);
                        else
                            subItems[1].Text = m_ActionMapTable[(enumAction)icount];

                        subItems[1].Tag = icount;
                    }
                    else if (xn.Name.CompareTo("Result") == 0)
                    {
                        // Success again needs Result text of exactly "1"; icon and text are set
                        // together in columns 0 and 2.
                        bResult = (xn.InnerText == "1") ? true : false;
                        subItems[2] = new GLSubItem();
                        subItems[2].Text = (bResult == true) ? "Success" : "Fail";
                        subItems[0] = new GLSubItem();
                        subItems[0].ImageIndex = (bResult == true) ? 0 : 2;
                    }
                    else if (xn.Name.CompareTo("DeviceID") == 0)
                    {
                        subItems[3] = new GLSubItem();
                        subItems[3].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("DeviceName") == 0)
                    {
                        subItems[4] = new GLSubItem();
                        subItems[4].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("DeviceIP") == 0)
                    {
                        subItems[5] = new GLSubItem();
                        subItems[5].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Date") == 0)
                    {
                        subItems[6] = new GLSubItem();
                        subItems[6].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Time") == 0)
                    {
                        subItems[7] = new GLSubItem();
                        subItems[7].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserAccount") == 0)
                    {
                        subItems[8] = new GLSubItem();
                        subItems[8].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserComputerName") == 0)
                    {
                        subItems[9] = new GLSubItem();
                        subItems[9].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserIP") == 0)
                    {
                        subItems[10] = new GLSubItem();
                        subItems[10].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("ADMServerIP") == 0)
                    {
                        subItems[11] = new GLSubItem();
                        subItems[11].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Memo") == 0)
                    {
                        subItems[12] = new GLSubItem();
                        subItems[12].Text = xn.InnerText;
                    }
                }
                // The loopback replacement uses columns 10 and 11 here, matching the shifted
                // device layout.
                if (subItems[10].Text.CompareTo("127.0.0.1") == 0)
                    subItems[10].Text = subItems[11].Text;
                Item.SubItems.AddRange(subItems);
                Item.Tag = sTmp;
                // The finished row goes into the device list only; the other lists are untouched.
                m_listDeviceLog.Items.Add(Item);
            }
            catch (System.Exception ex)
            {
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("AddNewDeviceOne", strError);
                return;
            }
        }
        /// <summary>
        /// Builds a template-log row with the same twelve-column layout as a group row, with
        /// FileName in column 4 instead of GroupName, and the same checkDetal memo replacement.
        /// </summary>
        public void AddNewTemplateOne(System.String sTmp)
        {
            XmlDocument xmlDOC = new XmlDocument();
            xmlDOC.LoadXml(sTmp);
            try
            {
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                Boolean bResult = false;
                Int32 icount = 0;
                GLItem Item = new GLItem();
                // Twelve slots, matching the group layout, so the same column indices apply.
                GLSubItem[] subItems = new GLSubItem[12];
                foreach (XmlNode xn in xRow.ChildNodes)
                {
                    if (xn.Name.CompareTo("EventID") == 0)
                    {
                        subItems[1] = new GLSubItem();
                        subItems[1].Text = xn.InnerText;
                    }
                    if (xn.Name.CompareTo("Action") == 0)
                    {
                        icount = int.Parse(xn.InnerText);
                        subItems[2] = new GLSubItem();
                        if (m_ActionMapTable.ContainsKey((enumAction)icount) == false)
                            subItems[2].Text = System.String.Format("Unknown Action({0})", icount);
                        else
                            subItems[2].Text = m_ActionMapTable[(enumAction)icount];

                        // The numeric action code is kept on column 2 and is also left in icount
                        // for the checkDetal test after the loop.
                        subItems[2].Tag = icount;
                    }
                    else if (xn.Name.CompareTo("Result") == 0)
                    {
                        bResult = (xn.InnerText == "1") ? true : false;
                        subItems[3] = new GLSubItem();
                        subItems[3].Text = (bResult == true) ? "Success" : "Fail";
                        subItems[0] = new GLSubItem();
                        subItems[0].ImageIndex = (bResult == true) ? 0 : 2;
                    }
                    else if (xn.Name.CompareTo("FileName") == 0)
                    {
                        subItems[4] = new GLSubItem();
                        subItems[4].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Date") == 0)
                    {
                        subItems[5] = new GLSubItem();
                        subItems[5].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Time") == 0)
                    {
                        subItems[6] = new GLSubItem();
                        subItems[6].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserAccount") == 0)
                    {
                        subItems[7] = new GLSubItem();
                        subItems[7].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserComputerName") == 0)
                    {
                        subItems[8] = new GLSubItem();
                        subItems[8].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserIP") == 0)
                    {
                        subItems[9] = new GLSubItem();
                        subItems[9].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("ADMServerIP") == 0)
                    {
                        subItems[10] = new GLSubItem();
                        subItems[10].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Memo") == 0)
                    {
                        subItems[11] = new GLSubItem();
                        subItems[11].Text = xn.InnerText;
                    }
                }
                // Loopback user IP in column 9 is replaced by the server IP from column 10.
                if (subItems[9].Text.CompareTo("127.0.0.1") == 0)
                    subItems[9].Text = subItems[10].Text;
                // The memo is replaced only when a Memo element was present and checkDetal accepts
                // the last action code read; a record with no Action element is tested with code
                // 0.
                if (this.checkDetal(icount) == true)
                    subItems[11].Text = Double_click_see_detail;
                Item.SubItems.AddRange(subItems);
                Item.Tag = sTmp;
                // The finished row goes into the template list.
                m_listTemplateLog.Items.Add(Item);
            }
            catch (System.Exception ex)
            {
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("AddNewTemplateOne", strError);
                return;
            }
        }
        /// <summary>
        /// Builds an image-log row with exactly the template layout and post-processing, FileName
        /// in column 4; only the target list differs.
        /// </summary>
        public void AddNewImageOne(System.String sTmp)
        {
            XmlDocument xmlDOC = new XmlDocument();
            xmlDOC.LoadXml(sTmp);
            try
            {
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                Boolean bResult = false;
                Int32 icount = 0;
                GLItem Item = new GLItem();
                // Twelve slots, the same indices as the template row.
                GLSubItem[] subItems = new GLSubItem[12];
                foreach (XmlNode xn in xRow.ChildNodes)
                {
                    if (xn.Name.CompareTo("EventID") == 0)
                    {
                        subItems[1] = new GLSubItem();
                        subItems[1].Text = xn.InnerText;
                    }
                    if (xn.Name.CompareTo("Action") == 0)
                    {
                        // A non-numeric Action text throws here and, through the catch, leaves the
                        // image list unchanged.
                        icount = int.Parse(xn.InnerText);
                        subItems[2] = new GLSubItem();
                        if (m_ActionMapTable.ContainsKey((enumAction)icount) == false)
                            subItems[2].Text = System.String.Format("Unknown Action({0})", icount);
                        else
                            subItems[2].Text = m_ActionMapTable[(enumAction)icount];
                        subItems[2].Tag = icount;
                    }
                    else if (xn.Name.CompareTo("Result") == 0)
                    {
                        // Result "1" gives "Success" and icon 0; anything else gives "Fail" and
                        // icon 2.
                        bResult = (xn.InnerText == "1") ? true : false;
                        subItems[3] = new GLSubItem();
                        subItems[3].Text = (bResult == true) ? "Success" : "Fail";
                        subItems[0] = new GLSubItem();
                        subItems[0].ImageIndex = (bResult == true) ? 0 : 2;
                    }
                    else if (xn.Name.CompareTo("FileName") == 0)
                    {
                        subItems[4] = new GLSubItem();
                        subItems[4].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Date") == 0)
                    {
                        subItems[5] = new GLSubItem();
                        subItems[5].Text = xn.InnerText;
                        
                    }
                    else if (xn.Name.CompareTo("Time") == 0)
                    {
                        subItems[6] = new GLSubItem();
                        subItems[6].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserAccount") == 0)
                    {
                        subItems[7] = new GLSubItem();
                        subItems[7].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserComputerName") == 0)
                    {
                        subItems[8] = new GLSubItem();
                        subItems[8].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserIP") == 0)
                    {
                        subItems[9] = new GLSubItem();
                        subItems[9].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("ADMServerIP") == 0)
                    {
                        subItems[10] = new GLSubItem();
                        subItems[10].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Memo") == 0)
                    {
                        subItems[11] = new GLSubItem();
                        subItems[11].Text = xn.InnerText;
                    }
                }
                // Same loopback replacement on columns 9 and 10 as the template row.
                if (subItems[9].Text.CompareTo("127.0.0.1") == 0)
                    subItems[9].Text = subItems[10].Text;
                // Detail hint replacement, as in the template row, needs the Memo slot to exist.
                if (this.checkDetal(icount) == true)
                    subItems[11].Text = Double_click_see_detail;
                Item.SubItems.AddRange(subItems);
                Item.Tag = sTmp;
                // The finished row goes into the image list.
                m_listImageLog.Items.Add(Item);
            }
            catch (System.Exception ex)
            {
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("AddNewImageOne", strError);
                return;
            }
        }
        /// <summary>
        /// Builds a component-log row with the template layout, FileName in column 4, filled into
        /// subTem and added to m_listComponentLog.
        /// </summary>
        public void AddNewComponentOne(System.String sTmp)
        {
            XmlDocument xmlDOC = new XmlDocument();
            xmlDOC.LoadXml(sTmp);
            try
            {
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                Boolean bResult = false;
                Int32 icount = 0;
                GLItem Item = new GLItem();
                // Twelve slots with the same indices as the template and image rows.
                GLSubItem[] subTem = new GLSubItem[12];
                foreach (XmlNode xn in xRow.ChildNodes)
                {
                    if (xn.Name.CompareTo("EventID") == 0)
                    {
                        subTem[1] = new GLSubItem();
                        subTem[1].Text = xn.InnerText;
                    }
                    if (xn.Name.CompareTo("Action") == 0)
                    {
                        // The action code read here is what checkDetal tests after the loop.
                        icount = int.Parse(xn.InnerText);
                        subTem[2] = new GLSubItem();
                        if (m_ActionMapTable.ContainsKey((enumAction)icount) == false)
                            subTem[2].Text = System.String.Format("Unknown Action({0})", icount);
                        else
                            subTem[2].Text = m_ActionMapTable[(enumAction)icount];
                        subTem[2].Tag = icount;
                    }
                    else if (xn.Name.CompareTo("Result") == 0)
                    {
                        bResult = (xn.InnerText == "1") ? true : false;
                        subTem[3] = new GLSubItem();
                        subTem[3].Text = (bResult == true) ? "Success" : "Fail";
                        subTem[0] = new GLSubItem();
                        subTem[0].ImageIndex = (bResult == true) ? 0 : 2;
                    }
                    else if (xn.Name.CompareTo("FileName") == 0)
                    {
                        subTem[4] = new GLSubItem();
                        subTem[4].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Date") == 0)
                    {
                        subTem[5] = new GLSubItem();
                        subTem[5].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Time") == 0)
                    {
                        subTem[6] = new GLSubItem();
                        subTem[6].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserAccount") == 0)
                    {
                        subTem[7] = new GLSubItem();
                        subTem[7].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserComputerName") == 0)
                    {
                        subTem[8] = new GLSubItem();
                        subTem[8].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserIP") == 0)
                    {
                        subTem[9] = new GLSubItem();
                        subTem[9].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("ADMServerIP") == 0)
                    {
                        subTem[10] = new GLSubItem();
                        subTem[10].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Memo") == 0)
                    {
                        subTem[11] = new GLSubItem();
                        subTem[11].Text = xn.InnerText;
                    }
                }
                // Loopback user IP in column 9 becomes the server IP from column 10.
                if (subTem[9].Text.CompareTo("127.0.0.1") == 0)
                    subTem[9].Text = subTem[10].Text;
                // When checkDetal accepts the code, the memo in column 11 is overwritten; a
                // missing Memo element makes this throw and the row is dropped.
                if (this.checkDetal(icount) == true)
                {
                    subTem[11].Text = Double_click_see_detail;                   
                }
                Item.SubItems.AddRange(subTem);
                Item.Tag = sTmp;
                // The finished row goes into the component list.
                m_listComponentLog.Items.Add(Item);
            }
            catch (System.Exception ex)
            {
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("AddNewComponentOne", strError);
                return;
            }
        }
        /// <summary>
        /// Builds a schedule-log row with the same twelve-column layout, with the Scheduledesp
        /// element in column 4 and the same loopback and checkDetal handling.
        /// </summary>
        public void AddNewScheduleOne(System.String sTmp)
        {
            XmlDocument xmlDOC = new XmlDocument();
            xmlDOC.LoadXml(sTmp);
            try
            {
                XmlNode xRow = xmlDOC.SelectSingleNode("/Row");
                Boolean bResult = false;
                Int32 icount = 0;
                GLItem Item = new GLItem();
                // Twelve slots; column 4 holds the schedule text where other logs hold a file or
                // group name.
                GLSubItem[] subItem = new GLSubItem[12];
                foreach (XmlNode xn in xRow.ChildNodes)
                {
                    if (xn.Name.CompareTo("EventID") == 0)
                    {
                        subItem[1] = new GLSubItem();
                        subItem[1].Text = xn.InnerText;
                    }
                    if (xn.Name.CompareTo("Action") == 0)
                    {
                        // int.Parse failure on the action text drops the row through the catch, as
                        // in the other logs.
                        icount = int.Parse(xn.InnerText);
                        subItem[2] = new GLSubItem();
                        if (m_ActionMapTable.ContainsKey((enumAction)icount) == false)
                            subItem[2].Text = System.String.Format("Unknown Action({0})", icount);
                        else
                            subItem[2].Text = m_ActionMapTable[(enumAction)icount];
                        subItem[2].Tag = icount;                          
                    }
                    else if (xn.Name.CompareTo("Result") == 0)
                    {
                        bResult = (xn.InnerText == "1") ? true : false;
                        subItem[3] = new GLSubItem();
                        subItem[3].Text = (bResult == true) ? "Success" : "Fail";
                        subItem[0] = new GLSubItem();
                        subItem[0].ImageIndex = (bResult == true) ? 0 : 2;
                    }
                    else if (xn.Name.CompareTo("Scheduledesp") == 0)
                    {
                        subItem[4] = new GLSubItem();
                        subItem[4].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Date") == 0)
                    {
                        subItem[5] = new GLSubItem();
                        subItem[5].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Time") == 0)
                    {
                        subItem[6] = new GLSubItem();
                        subItem[6].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserAccount") == 0)
                    {
                        subItem[7] = new GLSubItem();
                        subItem[7].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserComputerName") == 0)
                    {
                        subItem[8] = new GLSubItem();
                        subItem[8].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("UserIP") == 0)
                    {
                        subItem[9] = new GLSubItem();
                        subItem[9].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("ADMServerIP") == 0)
                    {
                        subItem[10] = new GLSubItem();
                        subItem[10].Text = xn.InnerText;
                    }
                    else if (xn.Name.CompareTo("Memo") == 0)
                    {
                        subItem[11] = new GLSubItem();
                        subItem[11].Text = xn.InnerText;
                    }
                }
                // Loopback user IP in column 9 is replaced by the server IP from column 10.
                if (subItem[9].Text.CompareTo("127.0.0.1") == 0)
                    subItem[9].Text = subItem[10].Text;
                // Detail hint replacement of the memo column, needing a Memo element as in the
                // other logs.
                if (this.checkDetal(icount) == true)
                    subItem[11].Text = Double_click_see_detail;
                Item.SubItems.AddRange(subItem);
                Item.Tag = sTmp;
                // The finished row goes into the schedule list.
                m_listScheduleLog.Items.Add(Item);
            }
            catch (System.Exception ex)
            {
                String strError = ex.ToString();
                ErrorControl ec = new ErrorControl("AddNewScheduleOne", strError);
                return;
            }
        }
        #endregion

        #region Dialog & Control Operation

        /// <summary>
        /// Stretches the last column of the chosen tab's list to fill the form's client width. The
        /// space left is the client width minus each other column's width and one more pixel per
        /// column. If at least 152 pixels remain, the last column gets that space minus the
        /// vertical scroll bar width; otherwise it gets 150. For example, a width of 800 with other
        /// columns of 100, 200 and 150 leaves 800 - 101 - 201 - 151 = 347, and with a 17-pixel
        /// scroll bar the last column becomes 330.
        /// </summary>
        public void tabPage_SizeChanged(enumTabPage index)
        {
            GlacialComponents.Controls.GlacialList gList = null;
            int imaxWidth, icount, isum;
            // An enumTabPage value not listed below leaves gList null, and reading its Columns
            // then throws.
            switch (index)
            {
                case enumTabPage.Component:
                    gList = m_listComponentLog;
                    break;
                case enumTabPage.Device:
                    gList = m_listDeviceLog;
                    break;
                case enumTabPage.Group:
                    gList = m_listGroupLog;
                    break;
                case enumTabPage.Image:
                    gList = m_listImageLog;
                    break;
                case enumTabPage.Logon:
                    gList = m_listLogonLog;
                    break;
                case enumTabPage.Schedule:
                    gList = m_listScheduleLog;
                    break;
                case enumTabPage.Template:
                    gList = m_listTemplateLog;
                    break;
            }
            isum = -1;
            // icount is the index of the last column. With no columns it is -1, the loop does not
            // run, and the check below leaves the list untouched.
            icount = gList.Columns.Count - 1;
            // The width comes from the form's client area, not from the list control itself.
            isum = this.ClientSize.Width;
            for (int iindex = 0; iindex < icount; iindex++)
            {
                // Only the columns before the last are subtracted, each with one extra pixel.
                isum = isum - gList.Columns[iindex].Width;
                isum = isum - 1;
            }
            if (icount >= 0)
            {
                // Below 152 remaining pixels the last column is set to a fixed 150 instead of
                // shrinking further.
                if (isum >= 152)
                {
                    // The scroll bar width is taken off so the stretched column fits beside a
                    // vertical scroll bar.
                    imaxWidth = isum - System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
                    gList.Columns[icount].Width = imaxWidth;
                }
                else
                    gList.Columns[icount].Width = 150;
            }

        }

        /// <summary>
        /// Resumes layout logic without forcing an immediate layout pass, then invalidates and
        /// synchronously repaints the form and its children so newly added rows appear.
        /// </summary>
        public void RefreshData()
        {
            this.ResumeLayout(false);
            this.Refresh();
        }
        #endregion

        /// <summary>
        /// Each tab's resize handler passes its own tab to tabPage_SizeChanged and does nothing
        /// else.
        /// </summary>
        private void tabPageLogon_SizeChanged(object sender, EventArgs e)
        {
            tabPage_SizeChanged(enumTabPage.Logon);
        }

        private void tabPageComponent_SizeChanged(object sender, EventArgs e)
        {
            tabPage_SizeChanged(enumTabPage.Component);
        }

        private void tabPageDevice_SizeChanged(object sender, EventArgs e)
        {
            tabPage_SizeChanged(enumTabPage.Device);
        }

        private void tabPageGroup_SizeChanged(object sender, EventArgs e)
        {
            tabPage_SizeChanged(enumTabPage.Group);
        }

        private void tabPageImage_SizeChanged(object sender, EventArgs e)
        {
            tabPage_SizeChanged(enumTabPage.Image);
        }

        private void tabPageSchedule_SizeChanged(object sender, EventArgs e)
        {
            tabPage_SizeChanged(enumTabPage.Schedule);
        }

        /// <summary>
        /// Despite its list-based name, this resizes the Template tab's list the same way as the
        /// tab handlers above.
        /// </summary>
        private void m_listTemplate_SizeChanged(object sender, EventArgs e)
        {
            tabPage_SizeChanged(enumTabPage.Template);
        }


        /// <summary>
        /// When this log window closes, it removes itself from the main form's m_listDocLog and
        /// clears the columns of its lists. The main form is found in Application.OpenForms by the
        /// name "ADMConsole"; if no open form has that name, mf is null and the loop throws.
        /// </summary>
        private void DocLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            ADMConsole mf = (ADMConsole)System.Windows.Forms.Application.OpenForms["ADMConsole"];
            for (int iindex = 0; iindex < mf.m_listDocLog.Count; iindex++)
            {
                // Entries are compared by reference. Only the first entry that is this window is
                // removed, because the loop breaks right after.
                if (mf.m_listDocLog[iindex] == this)
                {
                    mf.m_listDocLog.RemoveAt(iindex);
                    iindex--;
                    break;
                }
            }
            m_listLogonLog.Columns.Clear();
            m_listDeviceLog.Columns.Clear();
            m_listGroupLog.Columns.Clear();
            m_listTemplateLog.Columns.Clear();
            m_listImageLog.Columns.Clear();
            m_listTemplateLog.Columns.Clear();
            m_listScheduleLog.Columns.Clear();
        }

        /// <summary>
        /// The cast needs the sender to be a Button whose Tag holds a boxed int. Any other sender
        /// or tag type throws InvalidCastException, and a null Tag throws NullReferenceException.
        /// </summary>
        private void link_Test(object sender, EventArgs e)
        {
            int id = (int)((Button)sender).Tag;
        }

        /// <summary>
        /// Starts a new logon query for the date range in the two date controls and shows the first
        /// page of up to 50 rows. A row query and a count query go through xHostLog, a modal
        /// DlgWaiting waits for the reply, and each returned XML string becomes a row through
        /// AddNewLogonOne. The page number, total row count and both SQL commands are kept in
        /// fields of the form.
        /// </summary>
        private void btnLogon_Click(object sender, EventArgs e)
        {
            // Old rows are removed before the query, so the list shows only this result set.
            m_listLogonLog.Items.Clear();
            Int32 k;
            k = 0;

            // Navigation and report buttons start disabled; they are enabled below only when the
            // results show another page or at least one row.
            btnLogon_Last.Enabled = false;
            btnLogon_Next.Enabled = false;
            btnLogon_Report.Enabled = false;
            m_nLogonNowPage = 1;
            // Both dates go into SQL date() calls as the controls' text, with both ends included,
            // and the newest rows come first by rowid. The count query returns a single number, so
            // its ORDER BY does not change the result.
            m_LogonCountSqlCmd = string.Format("select count(*) from systemlog where systemlog.Date>=date('{0}') and systemlog.Date<=date('{1}') order by rowid desc", dateLogonLogOld.Text, dateLogonLogNow.Text);
            m_LogonSqlCmd = string.Format("select * from systemlog where systemlog.Date>=date('{0}') and systemlog.Date<=date('{1}') order by rowid desc", dateLogonLogOld.Text, dateLogonLogNow.Text);
            // Page 1 with a page size of 50; the same 50 is used in the button and label
            // arithmetic below.
            m_xADMHost.xHostLog.SendSelect(m_LogonSqlCmd, m_LogonCountSqlCmd, m_nLogonNowPage, 50);
            // ShowDialog blocks until the dialog closes. Only an OK result loads rows; any other
            // result leaves the list empty and the buttons disabled, and RefreshData still runs.
            DlgWaiting Wait = new DlgWaiting("Receive Data", this.m_xADMHost.xHostLog, 5);
            Wait.ShowDialog();
            if (Wait.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                m_nLogonMaxRow = m_xADMHost.xHostLog.m_nMaxRow;
                // More than 50 matching rows means a second page exists, so Next is enabled;
                // btnLogon_Last stays disabled on page 1.
                if (m_nLogonMaxRow > 50) { btnLogon_Last.Enabled = false; btnLogon_Next.Enabled = true; }
                for (Int32 i = 0; i < m_xADMHost.xHostLog.m_listLog.Count; i++)
                {
                    AddNewLogonOne(m_xADMHost.xHostLog.m_listLog[i]);
                    k++;
                }
                // The shared result list is emptied after use so a later query does not add these
                // rows again.
                m_xADMHost.xHostLog.m_listLog.Clear();
                // Report is enabled only when at least one row was received.
                if (k > 0) { btnLogon_Report.Enabled = true; }
                // k becomes the number of the last row shown. With 50 rows received out of 120, k
                // = 0 * 50 + 50 = 50 and the first number is 0 * 50 + 1 = 1, giving "1 - 50 of
                // 120". With no rows the label reads "0 - 0 of" the total.
                k = (m_nLogonNowPage - 1) * 50 + k;
                LogonSum.Text = string.Format("{0} - {1} of {2}", (m_nLogonNowPage - 1) * 50 + ((k == 0) ? 0 : 1), k, m_xADMHost.xHostLog.m_nMaxRow);
            }
            this.RefreshData();
        }
    }
}
