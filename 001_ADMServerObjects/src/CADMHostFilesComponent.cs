/*
 * Turns file operations into null-terminated XML command strings and sends them to a host over its
 * admin socket as MSG_XML_DATA commands. Every public operation follows the same path: check that
 * the passed host's admin socket is Connected, build an AMS element whose A attribute names the
 * action and whose O attribute is the inherited m_nObjectID, UTF-8 encode it, and hand the bytes
 * to SendCommand. File and component names pass through SecurityElement.Escape before they enter
 * element text or attribute values. Each method returns 1 once SendCommand returns, and -1 if the
 * socket is not connected or anything throws.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Security;

using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace ADM.ServerObjects
{
    /// <summary>
    /// Builds XML command messages for component files and sends each as command 9 on the host's
    /// admin socket. Every message carries the object id this class passes to its base
    /// constructor: 14, or the firmware id for CADMHostFilesFirmware.
    /// </summary>
    public class CADMHostFilesComponent : CADMHostFiles
    {
        /// <summary>
        /// Public constructor; every message this instance builds carries O="14".
        /// </summary>
        public CADMHostFilesComponent(ADMHost xADMHost)
            : base(xADMHost, 14)
        {
        }

        /// <summary>
        /// Lets a derived class put its own object id into the O attribute of every message.
        /// </summary>
        protected CADMHostFilesComponent(ADMHost xADMHost, int nObjectID)
            : base(xADMHost, nObjectID)
        {
        }

        ~CADMHostFilesComponent()
        {
        }
        //______________________________________________________________
        public int FileRename(ADMHost m_xADMHost, string OriginalFileName, string TranslationFileName)
        {
            // Starting at -1 means a socket that is not Connected gives -1 without throwing.
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // The new name goes in the New attribute and the original as the F text, both
                    // escaped. For example, renaming "a&b.txt" to "c.txt" with id 14 gives <F
                    // New="c.txt">a&amp;b.txt</F>. The trailing \0 terminates the string on the
                    // wire.
                    string sMsg = "<AMS A=\"Rename File\" O=\"" + m_nObjectID + "\" T=\"1\"><F New=\"" + SecurityElement.Escape(TranslationFileName) + "\">" + SecurityElement.Escape(OriginalFileName) + "</F></AMS>\0";
                    // Length is the UTF-8 byte count, terminator byte included. This differs from
                    // the character count when a name holds non-ASCII characters.
                    byte[] bSendData = Encoding.UTF8.GetBytes(sMsg);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    // A 1 only means SendCommand returned without throwing. It does not mean the
                    // host accepted or carried out the operation.
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                // The exception text is built and discarded, so any failure in building or sending
                // reaches the caller only as -1.
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }
        //______________________________________________________________
        public int FileDuplicate(ADMHost m_xADMHost, string sFilename)
        {
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // Copies a single file: one escaped F element inside a Copy Files message.
                    string sMsg = "<AMS A=\"Copy Files\" O=\"" + m_nObjectID + "\" T=\"1\"><F>" + SecurityElement.Escape(sFilename) + "</F></AMS>\0";
                    byte[] bSendData = Encoding.UTF8.GetBytes(sMsg);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }
        //______________________________________________________________
        public int FileDuplicate(ADMHost m_xADMHost, List<string> sFilenameList)
        {
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sXml_1 = "";
                    string sXml_2 = "";

                    // An empty list still sends <AMS A="Copy Files" O="14" T="1"></AMS> with no F
                    // children and returns 1. A null list throws inside the try and returns -1.
                    for (int i = 0; i < sFilenameList.Count; i++)
                    {
                        // Each name gets its own F element, in list order. A null entry throws on
                        // ToString and aborts the whole send with -1.
                        sXml_2 += "<F>" + SecurityElement.Escape(sFilenameList[i].ToString()) + "</F>";
                    }
                    sXml_1 = "<AMS A=\"Copy Files\" O=\"" + m_nObjectID + "\" T=\"1\">" + sXml_2 + "</AMS>\0";

                    byte[] bSendData = Encoding.UTF8.GetBytes(sXml_1);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }
        //______________________________________________________________
        //Delete
        public int FileDelete(ADMHost m_xADMHost, string sFilename)
        {
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    // Deletes a single file: same shape as the single-file copy, but the action is
                    // "Delete Files".
                    string sMsg = "<AMS A=\"Delete Files\" O=\"" + m_nObjectID + "\" T=\"1\"><F>" + SecurityElement.Escape(sFilename) + "</F></AMS>\0";
                    byte[] bSendData = Encoding.UTF8.GetBytes(sMsg);
                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }
        //______________________________________________________________
        public int FileDelete(ADMHost m_xADMHost, List<string> sFilenameList)
        {
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sXml_1 = "";
                    string sXml_2 = "";

                    // Empty and null lists behave as in the list overload of FileDuplicate: empty
                    // sends a message with no F elements, null returns -1.
                    for (int i = 0; i < sFilenameList.Count; i++)
                    {
                        sXml_2 += "<F>" + SecurityElement.Escape(sFilenameList[i].ToString()) + "</F>";
                    }
                    sXml_1 = "<AMS A=\"Delete Files\" O=\"" + m_nObjectID + "\" T=\"1\">" + sXml_2 + "</AMS>\0";

                    byte[] bSendData = Encoding.UTF8.GetBytes(sXml_1);

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }
        //______________________________________________________________
        public int sendUpdateComponent(ADMHost m_xADMHost, string sFilename, List<string> sNameList)
        {
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sXml_1 = "";
                    string sXml_2 = "";

                    for (int i = 0; i < sNameList.Count; i++)
                    {
                        // Component names go in C elements, unlike the F elements the file
                        // operations use.
                        sXml_2 += "<C>" + SecurityElement.Escape(sNameList[i].ToString()) + "</C>";
                    }
                    // The file name is an escaped attribute on the root. For example, file "f"
                    // with names ["x","y"] gives <AMS A="UpdateComponent" F="f" O="14"
                    // T="1"><C>x</C><C>y</C></AMS>.
                    sXml_1 = "<AMS A=\"UpdateComponent\" F=\"" + SecurityElement.Escape(sFilename) + "\" O=\"" + m_nObjectID + "\" T=\"1\">" + sXml_2 + "</AMS>\0";

                    byte[] bSendData = Encoding.UTF8.GetBytes(sXml_1);

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }

        public int SendImportFile(ADMHost m_xADMHost, string sFilename, int nState)
        {
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sXml_1 = "";
                     
                    // The object id is concatenated in before formatting, so only {0} (nState,
                    // sent unchanged) and {1} (the escaped file name) are placeholders. For
                    // example, nState 2 and "a.cfg" give <AMS A="Import File" O="14" S="2"
                    // F="a.cfg"/>, self-closing with no children.
                    sXml_1 = string.Format("<AMS A=\"Import File\" O=\"" + m_nObjectID + "\" S=\"{0}\" F=\"{1}\"/>\0", nState, SecurityElement.Escape(sFilename));

                    byte[] bSendData = Encoding.UTF8.GetBytes(sXml_1);

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }

        public int SendExportFile(ADMHost m_xADMHost, string sFilename, int nState)
        {
            int RetCode = -1;

            try
            {
                if (m_xADMHost.AdminSocket.CnntStatus == enumCnntStatus.Connected)
                {
                    string sXml_1 = "";

                    // Same layout as SendImportFile, with the action "Export File". Escape turns a
                    // quote in the name into &quot;, so the F attribute value stays closed.
                    sXml_1 = string.Format("<AMS A=\"Export File\" O=\"" + m_nObjectID + "\" S=\"{0}\" F=\"{1}\"/>\0", nState, SecurityElement.Escape(sFilename));

                    byte[] bSendData = Encoding.UTF8.GetBytes(sXml_1);

                    m_xADMHost.AdminSocket.SendCommand((int)enumClientMessageHeader.MSG_XML_DATA, bSendData, bSendData.Length);
                    RetCode = 1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                RetCode = -1;
            }
            return RetCode;
        }

    }
}
