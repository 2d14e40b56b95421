/*
 * Sends SQL text to the host inside XML requests over the admin socket and collects the returned
 * row elements. SendSelect sends a plain or paged query and clears nRecvEvent. ParseControlCommand
 * later appends each /AMS/C/Row element's XML to m_listLog and sets nRecvEvent to 1, so a caller
 * can poll that flag. ReportFile starts a paged export by storing the escaped queries, setting
 * m_nReportFlag to 0 and requesting page 1. Each "Select Report File" reply that leaves the flag
 * at 0 makes DoReportFile request the next page, and rows collect in m_listReportData until a
 * reply sets another flag value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Drawing;




namespace ADM.ServerObjects
{
    public class CADMHostLog : CADMHostObjects
    {
        /// <summary>
        /// Unknow is 0 and SelectLogon starts at 10; each later member counts up by one, so
        /// ReportFile is 19.
        /// </summary>
        public enum enumAction
        {
            Unknow,
            SelectLogon = 10,
            SelectGroup = 11,
            SelectDevice,
            SelectTemplate,
            SelectImage,
            SelectComponent,
            SelectSchedule,
            SelectCmd,
            SelectLimitCmd,
            ReportFile
        };



        /// <summary>
        /// Rows from every non-report reply are appended here; this class does not clear the list.
        /// </summary>
        public List<string> m_listLog = new List<string>();
        public ADMHost m_xADMHost = null;

        /// <summary>
        /// Both come from the Row and MaxRow attributes of the reply root and keep their old values
        /// when a reply omits them.
        /// </summary>
        public int m_nMaxRow = 0;
        public int m_nRow = 0;

        public int nRecvEvent = 0;

        

        public int m_nReportFlag = -1;//0 -> working, 1 -> done. -1 -> no state
        public int m_nNowPage = 0;
        public int m_nLimitRow = 0;
        public string m_sReportCountSqlCmd = "";
        public string m_sReportSqlCmd = "";
        public List<string> m_listReportData = new List<string>();

        public int REPORT_FLAG
        {
            get
            {
                return m_nReportFlag;
            }
        }


        public CADMHostLog(ADMHost xADMHost)
            : base()
        {
            m_xADMHost = xADMHost;

        }


        ~CADMHostLog()
        {
        }




        //Query Command
        public int SendSelect(string sqlcmd)
        {
            int nRet = -1;
            try
            {
                //Escape sequence
                sqlcmd = sqlcmd.Replace("&", "&amp;");
                // The ampersand replacement runs first, so the entities added by these
                // replacements are not escaped a second time. For example, a<b becomes a&lt;b.
                sqlcmd = sqlcmd.Replace("<", "&lt;");
                sqlcmd = sqlcmd.Replace(">", "&gt;");
                sqlcmd = sqlcmd.Replace("'", "&apos;");
                sqlcmd = sqlcmd.Replace("\"", "&quot;");

                // nRet starts at -1, so a disconnected host also returns -1; an exception such as
                // a null socket is caught and gives -1 too.
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // The O attribute is always "15", the byte value formatted as a number, and
                    // the request ends with a NUL character.
                    string sCmd = "<AMS A=\"Select Cmd\" O=\"" + (byte)15 +
                                  "\" ><CMD>" + sqlcmd + "</CMD></AMS>\0";
                    Byte[] bCmd = System.Text.Encoding.UTF8.GetBytes(sCmd);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bCmd, bCmd.Length);
                    nRet = 1;
                    // The receive flag is cleared only after a successful send, so a failed call
                    // leaves the previous result flagged as received.
                    nRecvEvent = 0;
                }
            }
            catch (Exception e)
            {
                e.ToString();
                nRet = -1;
            }

            return nRet;
        }


        /// <summary>
        /// Paged variant: the count query and the row query are escaped the same way. Page and
        /// Limit are sent exactly as given, with no range checks.
        /// </summary>
        public int SendSelect(string sqlcmd, string sqlcountcmd, int nPage, int nLimitRow)
        {
            int nRet = -1;
            try
            {
                //Escape sequence
                sqlcmd = sqlcmd.Replace("&", "&amp;");
                sqlcmd = sqlcmd.Replace("<", "&lt;");
                sqlcmd = sqlcmd.Replace(">", "&gt;");
                sqlcmd = sqlcmd.Replace("'", "&apos;");
                sqlcmd = sqlcmd.Replace("\"", "&quot;");

                sqlcountcmd = sqlcountcmd.Replace("&", "&amp;");
                sqlcountcmd = sqlcountcmd.Replace("<", "&lt;");
                sqlcountcmd = sqlcountcmd.Replace(">", "&gt;");
                sqlcountcmd = sqlcountcmd.Replace("'", "&apos;");
                sqlcountcmd = sqlcountcmd.Replace("\"", "&quot;");

                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sCmdFormate = "<AMS A=\"Select LimitCmd\" O=\"{0}\" Page=\"{1}\" Limit=\"{2}\" ><COUNTCMD>{3}</COUNTCMD><CMD>{4}</CMD></AMS>\0";
                    string sCmd = string.Format(sCmdFormate,
                        (byte)15,
                        nPage,
                        nLimitRow,
                        sqlcountcmd,
                        sqlcmd);
                    Byte[] bCmd = System.Text.Encoding.UTF8.GetBytes(sCmd);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bCmd, bCmd.Length);
                    nRet = 1;
                    nRecvEvent = 0;
                }
            }
            catch (Exception e)
            {
                e.ToString();
                nRet = -1;
            }

            return nRet;
        }

        /// <summary>
        /// Stores the escaped queries so every page request can reuse them. It resets the page
        /// counter to 0, sets the flag to 0 (working) and lets DoReportFile send page 1. If the
        /// host is disconnected, nothing is sent but the flag still stays 0.
        /// </summary>
        public int ReportFile(string sqlcmd, string sqlcountcmd, int nLimitRow)
        {
            int nRet = -1;
            try
            {
                m_sReportSqlCmd = sqlcmd;
                //Escape sequence
                m_sReportSqlCmd = m_sReportSqlCmd.Replace("&", "&amp;");
                m_sReportSqlCmd = m_sReportSqlCmd.Replace("<", "&lt;");
                m_sReportSqlCmd = m_sReportSqlCmd.Replace(">", "&gt;");
                m_sReportSqlCmd = m_sReportSqlCmd.Replace("'", "&apos;");
                m_sReportSqlCmd = m_sReportSqlCmd.Replace("\"", "&quot;");


                m_sReportCountSqlCmd = sqlcountcmd;
                m_sReportCountSqlCmd = m_sReportCountSqlCmd.Replace("&", "&amp;");
                m_sReportCountSqlCmd = m_sReportCountSqlCmd.Replace("<", "&lt;");
                m_sReportCountSqlCmd = m_sReportCountSqlCmd.Replace(">", "&gt;");
                m_sReportCountSqlCmd = m_sReportCountSqlCmd.Replace("'", "&apos;");
                m_sReportCountSqlCmd = m_sReportCountSqlCmd.Replace("\"", "&quot;");

                m_nLimitRow = nLimitRow;
                m_nReportFlag = 0;
                m_nNowPage = 0;
                DoReportFile();
            }
            catch (Exception e)
            {
                e.ToString();
                nRet = -1;
            }



            return nRet;
        }

        /// <summary>
        /// Sends a request only while connected and while the flag is 0. The counter is incremented
        /// before formatting, so the first request carries Page="1".
        /// </summary>
        public void DoReportFile()
        {
            if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
            {
                if (m_nReportFlag == 0)
                {
                    m_nNowPage++;
                    string sCmdFormate = "<AMS A=\"Select Report File\" O=\"{0}\" Page=\"{1}\" Limit=\"{2}\" ><COUNTCMD>{3}</COUNTCMD><CMD>{4}</CMD></AMS>\0";
                    string sCmd = string.Format(sCmdFormate,
                        (byte)15,
                        m_nNowPage,
                        m_nLimitRow,
                        m_sReportCountSqlCmd,
                        m_sReportSqlCmd);
                    Byte[] bCmd = System.Text.Encoding.UTF8.GetBytes(sCmd);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bCmd, bCmd.Length);
                }

            }

        }

        /// <summary>
        /// Setting the flag to -1 stops DoReportFile from sending further pages.
        /// </summary>
        public void ClearReportData()
        {
            m_listReportData.Clear();
            m_nReportFlag = -1;

        }


        /// <summary>
        /// Sets the mode from the action string, then reads Row, MaxRow and ReportFlag from the
        /// root. int.Parse throws FormatException on a non-numeric attribute, and this method does
        /// not catch it.
        /// </summary>
        public override void ParseControlCommand(string sAction, string sError, XmlDocument pxmlReply)
        {


            enumAction nAction = enumAction.Unknow;

            if (sError != null
                && sError.Length > 0)
            {
                string sMsg = string.Format("Action: {0} \n Error:{1}", sAction, sError);
                DialogResult reDlg = MessageBox.Show(sMsg, "ADM Console", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                if (reDlg == DialogResult.No)
                    return;
            }

            if (sAction == "Select Logon")
            {
                nAction = enumAction.SelectLogon;
            }
            else
                if (sAction == "Select Group")
                {
                    nAction = enumAction.SelectGroup;
                }
                else
                if (sAction == "Select Device")
                {
                    nAction = enumAction.SelectDevice;
                }
                else
                if (sAction == "Select Template")
                {
                    nAction = enumAction.SelectTemplate;
                }
                else
                if (sAction == "Select Image")
                {
                    nAction = enumAction.SelectImage;
                }
                else
                if (sAction == "Select Component")
                {
                    nAction = enumAction.SelectComponent;
                }
                else
                if (sAction == "Select Schedule")
                {
                    nAction = enumAction.SelectSchedule;
                }
                else
                if (sAction == "Select Cmd")
                {
                    nAction = enumAction.SelectCmd;
                }
                else
                if (sAction == "Select LimitCmd")
                {
                    nAction = enumAction.SelectLimitCmd;
                }
                else
                if (sAction == "Select Report File")
                {
                    nAction = enumAction.ReportFile;
                }

            //Get the result.
            if (nAction != enumAction.Unknow)
            {
                XmlNodeList xNodeList = pxmlReply.SelectNodes("/AMS");
                foreach (XmlNode xNode in xNodeList)
                {
                    if (xNode.Attributes.Count > 0)
                    {
                        if (xNode.Attributes["Row"] != null)
                            m_nRow = int.Parse(xNode.Attributes["Row"].Value);
                        if (xNode.Attributes["MaxRow"] != null)
                            m_nMaxRow = int.Parse(xNode.Attributes["MaxRow"].Value);
                        if (xNode.Attributes["ReportFlag"] != null)
                            m_nReportFlag = int.Parse(xNode.Attributes["ReportFlag"].Value);
                    }
                }

                xNodeList = pxmlReply.SelectNodes("/AMS/C/Row");
                // Every query reply except report pages goes to m_listLog and raises nRecvEvent.
                if (nAction != enumAction.ReportFile)
                {
                    foreach (XmlNode xNode in xNodeList)
                    {
                        m_listLog.Add(xNode.OuterXml);
                    }

                    nRecvEvent = 1;
                }
                else
                {
                    //Get xml and change log state.
                    if (m_nReportFlag == 0)
                    {
                        DoReportFile();
                    }

                    foreach (XmlNode xNode in xNodeList)
                    {
                        m_listReportData.Add(xNode.OuterXml);
                    }
                }
            }

        }

    }
}
