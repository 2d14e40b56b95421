/*
 * Turns incoming admin-protocol packets into updates on one ADMHost: status messages, server
 * state, logon progress, account-setting results and XML replies. ParseStatus handles status
 * packets and ParseReply handles reply packets; ParseReply sends each packet either to the XML
 * parser or to the fixed-layout ID parser. XML replies carrying a ticket attribute are handed to
 * the waiting t_send_ticket through the host's m_dicTicketEvent table. Other XML replies go to the
 * host's ParseControlCommandByObjectID. All results reach the user through the host's
 * ShowStatusRaw, ShowConnectStatus and SetIcon rather than return values.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ADM.ServerObjects
{
    #region CADMHostParser
    public class CADMHostParser
    {
        #region Variables

        /// <summary>
        /// Every parse result is written into this host: its flags, ServerState, ticket table and
        /// display methods.
        /// </summary>
        private ADM.ServerObjects.ADMHost m_xADMHost;

        #endregion

        #region Constructor and Destructor
        public CADMHostParser( ADM.ServerObjects.ADMHost xADMHost)
        {
            this.m_xADMHost = xADMHost;
        }

        ~CADMHostParser()
        {
        }

        #endregion

        #region ParseStatus
        /// <summary>
        /// pData is the packet payload and nDataLength the count of valid bytes in it. Unknown
        /// status ids are reported as protocol errors; ids 3 and 7 are accepted and ignored.
        /// </summary>
        public void ParseStatus( int nStatusID, byte [] pData, int nDataLength)
        {
            switch (nStatusID)
            {
                case 1: //status message
                {
                    // pData[0] is passed separately as the message kind, and the remaining
                    // nDataLength-1 bytes are shifted down and NUL-terminated. For example, a
                    // length of 6 copies bytes 1..5 into msg[0..4] and sets msg[5] to 0. This
                    // assumes at least one byte of payload.
                    byte[] msg = new byte[nDataLength];
                    System.Array.Copy(pData, 1, msg, 0, nDataLength - 1);
                    msg[nDataLength - 1] = (byte)'\0';

                    // A status message in this channel is treated as a failed logon, so the host's
                    // flag is raised before the text is shown.
                    m_xADMHost.m_blLogonFail = true;

                    m_xADMHost.ShowStatusRaw(msg, pData[0]);

                    break;
                }
                case 2: //server state (admin level)
                {
                    // The state is a big-endian 16-bit value: bytes 0x01, 0x2C give 256 + 44 =
                    // 300.
                    m_xADMHost.ServerState = pData[0]*256 + pData[1];
                    m_xADMHost.SetIcon();

                    break;
                }
                case 4: //debug output
                {
                    // The first nine bytes are a header, so anything shorter than ten bytes
                    // carries no text and is rejected.
                    if (nDataLength < 10)
                    {
                        m_xADMHost.ShowConnectStatus("Protocol error: Unexpected data length", 1); //failed
                        break;
                    }

                    byte[] msg = new byte[nDataLength - 9 + 160 + 1];

                    int p = 9, q = 0;

                    // The loop copies each byte after the header and turns '-' into a space. For
                    // example, nDataLength 12 copies pData[9..11] into msg[0..2] and then writes
                    // the terminator at msg[3].
                    for (int i = 0; i + 9 < nDataLength; i++)
                    {
                        if (pData[p] == '-')
                        {
                            msg[q++] = (byte) ' ';
                            p++;
                        }
                        else
                        {
                            msg[q++] = pData[p++];
                        }
                    }

                    msg[q++] = (byte)'\0';

                    if (q == 0) break;

                    m_xADMHost.ShowStatusRaw(msg, pData[0]);

                    break;
                }
                case 3: //database in sync
                {
                    break;
                }
                case 7: //tick/sec
                {
                    break;
                }
                default:
                {
                    string str = string.Format("Protocol error: Unexpected status id ({0}).", nStatusID);
                    m_xADMHost.ShowConnectStatus(str, 1);						

                    break;
                }
            }
        }
        #endregion

        #region ParseReply_XML
        /// <summary>
        /// Decodes a UTF-8 XML reply, decrypting it first when the encrypt flag is set. An empty
        /// payload leaves the document without children, so nothing further happens.
        /// </summary>
        private void ParseReply_XML(int nReplyID, byte[] pData, int nDataLength)
        {
            XmlDocument xmlDoc = new XmlDocument();
            string pchXml = null;

            if( nDataLength > 0 )
            {
                if ((nReplyID & (int)ADMReplyID.ADM_REPLY_ENCRYPT) != 0)
                {
                    // The encrypt flag is cleared from the local id, so the later switch compares
                    // against the plain reply id.
                    nReplyID &= ~(int)ADMReplyID.ADM_REPLY_ENCRYPT;

                    byte[] pUnCry = null;                    
                    // The key is set before every decryption, with mode argument 1, on the
                    // socket's shared DES object.
                    m_xADMHost.pAdminSocket.xDes.deskey(m_xADMHost.pAdminSocket.d3desObfuscationKey, 1);
                    pUnCry = m_xADMHost.pAdminSocket.xDes.des(pData, nDataLength);

                    try
                    {
                        int nCount = pUnCry.Length;
                        // Trailing zero bytes are trimmed before decoding so that padding does not
                        // reach the XML parser. On this path, decryption or XML errors are caught
                        // and discarded, which leaves the document empty.
                        while (nCount > 0)
                        {
                            if (pUnCry[nCount - 1] != '\0') break;
                            nCount--;
                        }

                        pchXml = System.Text.Encoding.UTF8.GetString(pUnCry, 0, nCount);
                        xmlDoc.LoadXml(pchXml);
                    }
                    catch (System.Exception ex)
                    {
                        ex.ToString();
                    }

                }
                else
                {                   
                    // The plain path trims trailing NULs the same way, but it does not catch
                    // exceptions, so malformed XML propagates to the caller of ParseReply.
                    while (nDataLength > 0 && pData[nDataLength - 1] == '\0')
                    {
                        nDataLength--;
                    }

                    pchXml = System.Text.Encoding.UTF8.GetString(pData, 0, nDataLength);
                    xmlDoc.LoadXml(pchXml);
                }
                
            }

            // Only a document whose first node is named AMS is processed. Its attributes supply
            // the ticket (T), reply/action (R), error (Err), object (O) and task (Task).
            if (xmlDoc.FirstChild != null && xmlDoc.FirstChild.Name == "AMS")
            {
                string strTickID = null;
                string strReply = null;
                string strAction = null;
                string strException = null;
                string strObjectID = null;
                string strTaskID = null;

                foreach (XmlAttribute xa in xmlDoc.FirstChild.Attributes)
                {
                    if (xa.Name == "T") strTickID = xa.Value;
                    else if (xa.Name == "R")
                    {
                        strReply = xa.Value;
                        strAction = strReply;
                    }
                    else if (xa.Name == "Err") strException = xa.Value;
                    else if (xa.Name == "O") strObjectID = xa.Value;
                    else if (xa.Name == "Task") strTaskID = xa.Value;   
                }

                // A T attribute means that a sender is waiting on a ticket.
                if (strTickID != null)
                {
                    t_send_ticket pTicket = null;
                    try
                    {
                        // Any exception from the lookup, the cast or int.Parse of the Task value,
                        // including when Task is absent, is caught and discarded, and the waiter
                        // is not signalled.
                        pTicket = m_xADMHost.m_dicTicketEvent[strTickID] as t_send_ticket;
                        if (pTicket != null)
                        {
                            // Locks the ticket so that the waiting sender sees either a stored
                            // task id or a complete reply together with its signal.
                            lock (pTicket)
                            {
                                // A positive task id is only recorded on the ticket without waking
                                // the waiter. A task id of zero or less delivers the XML document
                                // and releases the thread blocked on xAutoResetEvent.
                                if (int.Parse(strTaskID) > 0)
                                {
                                    pTicket.sReplyTaskID = strTaskID;
                                }
                                else
                                {
                                    pTicket.xmlReply = xmlDoc;
                                    pTicket.xAutoResetEvent.Set();
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        ex.ToString();
                    }
                }
                else
                {
                    // The object id stays -1 unless an O attribute is present; that value is
                    // passed to the host as it stands.
                    int nObjectID = -1;

                    switch (nReplyID)
                    {
                        case (int)ADMReplyID.ADM_REPLY_CONTROL_REQUEST:
                            // With an object id, the reply is routed by that id. Without one, a
                            // non-empty Err value is shown to the user with the action name in an
                            // error box.
                            if (strObjectID != null && strObjectID.Length > 0)
                            {
                                nObjectID = int.Parse(strObjectID);
                            }
                            else
                            {
                                strAction = strReply;
                                if (strException != null && strException.Length > 0)
                                {
                                    string strMessage = string.Format("Action: {0} \n Error:{1}", strAction, strException);

                                    DialogResult result = MessageBox.Show(strMessage, "ADM Console",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                    if( result == DialogResult.No ) return;
                                }
                            }

                            break;
                        default:
                            // Any other reply id is reported, but execution still falls through to
                            // the host call below with object id -1.
                            m_xADMHost.ShowConnectStatus("Protocol error: Invalid data", 1);
                            break;
                    }

                    m_xADMHost.ParseControlCommandByObjectID(nObjectID, strAction, strException, xmlDoc);
                }
            }
        }
        #endregion

        #region ParseReply_ID
        /// <summary>
        /// Handles fixed-layout replies by matching the full reply id, flags included.
        /// </summary>
        private void ParseReply_ID(int nReplyID, byte[] pData, int nDataLength)
        {
            switch (nReplyID)
            {
                case (int)ADMReplyID.ADM_REPLY_LOGON:
                {
                    m_xADMHost.ShowConnectStatus("Logged on", 0);
                    if (m_xADMHost.pAdminSocket != null)
                    {
                        // After logon the socket requests a full query and moves to the verify
                        // logon state. The host's own SendQueryAll follows, and it runs even when
                        // there is no socket.
                        m_xADMHost.pAdminSocket.SendCommand((int)ADMCommandID.ADM_COMMAND_QUERY_ALL);
                        m_xADMHost.pAdminSocket.SetLogonState((int)ADMLogonState.ADM_LOGON_VERIFY);
                    }

                    m_xADMHost.SendQueryAll();

                    break;
                }
                case (int)ADMReplyID.ADM_REPLY_STATUS_MSG:
                {
                    // Same layout as status id 1, but without marking the logon as failed.
                    byte[] msg = new byte[nDataLength];
                    System.Array.Copy(pData, 1, msg, 0, nDataLength - 1);
                    msg[nDataLength - 1] = (byte)'\0';

                    m_xADMHost.ShowStatusRaw(msg, pData[0]);

                    break;
                }
                case (int)ADMReplyID.ADM_REPLY_SERVER_STATE:
                {
                    m_xADMHost.ServerState = pData[0] * 256 + pData[1];
                    m_xADMHost.SetIcon();

                    break;
                }
                case (int)ADMReplyID.ADM_REPLY_SET_ACCOUNT_SETTINGS:
                {
                    // A one-byte payload is a result code: 0 means success and 1 means failure.
                    // Any other value produces no message.
                    if (nDataLength == 1)
                    {
                        if (pData[0] == (byte)0)
                        {
                            m_xADMHost.ShowConnectStatus("Done sending account settings.", 0);
                        }
                        else if (pData[0] == (byte)1)
                        {
                            m_xADMHost.ShowConnectStatus("Could not change account settings", 1);
                        }
                    }
                    else
                    {
                        m_xADMHost.ShowConnectStatus("Done retrieving account settings", 0);
                        // Only a zero-length payload reaches this check, so it adds a length error
                        // after the retrieval message.
                        if (nDataLength < 2)
                        {
                            m_xADMHost.ShowConnectStatus("Protocol error: Unexpected data length", 1); //failed
                        }

                    }

                    break;
                }
                case (int)ADMReplyID.ADM_REPLY_QUERY_ADS:
                case (int)ADMReplyID.ADM_REPLY_SPECIAL:
                case (int)ADMReplyID.ADM_REPLY_STATS_REQUEST:
                {
                    break;
                }
                default:
                {
                    string str = string.Format("Protocol error: Unexpected reply id ({0}).", nReplyID);
                    m_xADMHost.ShowConnectStatus(str, 1);

                    break;
                }
            }
        }
        #endregion

        #region ParseReply
        /// <summary>
        /// Entry point for reply packets; it chooses the XML or ID parser.
        /// </summary>
        public void ParseReply(int nReplyID, byte[] pData, int nDataLength)
        {
            // Only the low four bits are kept, so higher flag bits do not change the choice. For
            // example, 0x1B gives 11. Values from ADM_REPLY_QUERY_ADS_XML upward take the XML
            // path.
            int nUnencryptReplyID = (nReplyID & 15);
            if (nUnencryptReplyID >= (int)ADMReplyID.ADM_REPLY_QUERY_ADS_XML)
            {
                // The unmasked id is passed on so that ParseReply_XML can still see the encrypt
                // flag.
                ParseReply_XML(nReplyID, pData, nDataLength);
                return;
            }
            ParseReply_ID(nReplyID, pData, nDataLength);
        }
        #endregion

    }
    #endregion
}
