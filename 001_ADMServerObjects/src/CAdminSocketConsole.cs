using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace ADM.ServerObjects
{
    /// <summary>
    /// The console's TCP connection to one server. Frames are [lead][length, 4 bytes little
    /// endian][payload] both ways; the logon command goes out as soon as TCP connects. ADMHost's
    /// loop calls CreateConnection, ParserReceivedData and CheckSendData; other threads only
    /// queue data with SendCommand.
    /// </summary>
    public class CAdminSocketConsole
    {
        private ADMHost m_xADMHost;
        private string m_sHostIP;
        private Socket m_xSocket = null;
        private enumCnntStatus m_nCnntStatus = enumCnntStatus.Disconnected;
        private int m_nLogonState = (int)ADMLogonState.ADM_LOGON_NONE;
        private int m_nReconnectIntervalSec;
        private DateTime m_timeLastConnect = new DateTime(0);
        private List<byte> m_listRecv = new List<byte>();
        private Queue<byte[]> m_queueSend = new Queue<byte[]>();

        public string strError = "";
        public string ConnectIP = "";
        public CDes xDes = new CDes();
        public byte[] d3desObfuscationKey = new byte[] { 0x7D, 0x56, 0x4A, 0x5B, 0x15, 0x0C, 0x57, 0x70 };

        public CAdminSocketConsole(ADMHost xADMHost, string sHostIP, int nReconnectIntervalSec)
        {
            m_xADMHost = xADMHost;
            m_sHostIP = sHostIP;
            m_nReconnectIntervalSec = nReconnectIntervalSec;
        }

        public enumCnntStatus CnntStatus
        {
            get { return m_nCnntStatus; }
        }

        public bool LoginFinished
        {
            get { return m_nLogonState == (int)ADMLogonState.ADM_LOGON_VERIFY; }
        }

        public int ReconnectInterval
        {
            set { m_nReconnectIntervalSec = value; }
        }

        public void SetLogonState(int nState)
        {
            m_nLogonState = nState;
        }

        public void ResetError()
        {
            strError = "";
            m_nCnntStatus = enumCnntStatus.Disconnected;
        }

        /// <summary>
        /// 1 when connected (or already connected), -1 when the attempt failed, 0 when the
        /// reconnect interval since the last attempt has not passed yet.
        /// </summary>
        public int CreateConnection()
        {
            // Returns 1 without a new attempt.
            if (m_nCnntStatus == enumCnntStatus.Connected || m_nCnntStatus == enumCnntStatus.Connecting)
            {
                return 1;
            }
            // For example, with an interval of 5 and a last attempt 3 s ago this returns 0; the
            // initial DateTime(0) means the first attempt is never held back.
            if ((DateTime.Now - m_timeLastConnect).TotalSeconds < m_nReconnectIntervalSec)
            {
                return 0;
            }
            // Recorded before trying, so a failed attempt also starts the wait.
            m_timeLastConnect = DateTime.Now;
            m_nCnntStatus = enumCnntStatus.Connecting;
            try
            {
                IPAddress xAddress;
                if (!IPAddress.TryParse(m_sHostIP, out xAddress))
                {
                    // A host name resolves to its first IPv4 address; with none, xAddress is null
                    // and the next line throws into the catch, giving -1.
                    xAddress = Array.Find(Dns.GetHostAddresses(m_sHostIP), a => a.AddressFamily == AddressFamily.InterNetwork);
                }
                ConnectIP = xAddress.ToString();
                Socket xSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IAsyncResult ar = xSocket.BeginConnect(new IPEndPoint(xAddress, m_xADMHost.nPort), null, null);
                // Waits at most 5000 ms; on timeout the socket is closed and a TimedOut
                // SocketException reports the failure through the catch.
                if (!ar.AsyncWaitHandle.WaitOne(5000, false))
                {
                    xSocket.Close();
                    throw new SocketException((int)SocketError.TimedOut);
                }
                xSocket.EndConnect(ar);
                xSocket.NoDelay = true;
                m_xSocket = xSocket;
                // Bytes left from an earlier connection are dropped so framing starts at a frame
                // boundary.
                m_listRecv.Clear();
                m_nLogonState = (int)ADMLogonState.ADM_LOGON_SENT;
                m_nCnntStatus = enumCnntStatus.Connected;

                // Username and password each end with a NUL byte; ResetConnection keeps the send
                // queue, so frames queued before still go out ahead of this logon.
                byte[] bLogon = Encoding.UTF8.GetBytes(m_xADMHost.Username + "\0" + m_xADMHost.Password + "\0");
                SendCommand((int)ADMCommandID.ADM_COMMAND_LOGON, bLogon, bLogon.Length);
                return 1;
            }
            catch (Exception e)
            {
                strError = e.Message;
                m_nCnntStatus = enumCnntStatus.ConnectError;
                return -1;
            }
        }

        /// <summary>
        /// Reads what has arrived and hands every whole frame to the host's parser: a lead with the
        /// high bit set is a status, any other a reply. Returns the number of frames handled.
        /// </summary>
        public int ParserReceivedData()
        {
            int nFrames = 0;
            try
            {
                if (m_xSocket == null) return 0;
                // Poll with 0 returns at once; readable with nothing available means the server
                // closed the connection.
                if (m_xSocket.Poll(0, SelectMode.SelectRead))
                {
                    int nAvailable = m_xSocket.Available;
                    if (nAvailable == 0)
                    {
                        m_nCnntStatus = enumCnntStatus.ReceiveError;
                        strError = "Connection closed by server";
                        return 0;
                    }
                    byte[] bBuffer = new byte[nAvailable];
                    int nRead = m_xSocket.Receive(bBuffer);
                    for (int i = 0; i < nRead; i++) m_listRecv.Add(bBuffer[i]);
                }
                while (m_listRecv.Count >= 5)
                {
                    // Bytes 1 to 4 are the payload length, little endian; for example 05 01 00 00
                    // gives 261, so the whole frame is 266 bytes.
                    int nLength = m_listRecv[1] + (256 * m_listRecv[2]) + (65536 * m_listRecv[3]) + (16777216 * m_listRecv[4]);
                    // A partial frame stays buffered until the rest arrives.
                    if (m_listRecv.Count < nLength + 5) break;

                    int nLead = m_listRecv[0];
                    byte[] bPackage = m_listRecv.GetRange(5, nLength).ToArray();
                    m_listRecv.RemoveRange(0, nLength + 5);
                    nFrames++;

                    // The high bit marks a status; for example lead 0x85 is status 5.
                    if ((nLead & 0x80) != 0)
                    {
                        m_xADMHost.Parser.ParseStatus(nLead & 0x7F, bPackage, nLength);
                    }
                    else
                    {
                        m_xADMHost.Parser.ParseReply(nLead, bPackage, nLength);
                    }
                }
            }
            catch (SocketException e)
            {
                strError = e.Message;
                m_nCnntStatus = enumCnntStatus.ReceiveError;
            }
            return nFrames;
        }

        /// <summary>
        /// Sends the queued frames; returns the bytes sent.
        /// </summary>
        public int CheckSendData()
        {
            int nSent = 0;
            try
            {
                while (m_xSocket != null)
                {
                    byte[] bFrame;
                    lock (m_queueSend)
                    {
                        // The lock is held only to dequeue, so SendCommand on other threads never
                        // waits on a Send; a frame whose Send throws has already left the queue.
                        if (m_queueSend.Count == 0) break;
                        bFrame = m_queueSend.Dequeue();
                    }
                    nSent += m_xSocket.Send(bFrame);
                }
            }
            catch (Exception e)
            {
                strError = e.Message;
                m_nCnntStatus = enumCnntStatus.SendError;
            }
            return nSent;
        }

        public void SendCommand(int nCommandID, byte[] bData, int nLength)
        {
            byte[] bFrame = new byte[nLength + 5];
            // The command ID is cut to one byte; BitConverter writes the length in machine order,
            // which is the little endian the receiver reads on little-endian machines.
            bFrame[0] = (byte)nCommandID;
            BitConverter.GetBytes(nLength).CopyTo(bFrame, 1);
            // With nLength 0, bData may be null.
            if (nLength > 0)
            {
                Array.Copy(bData, 0, bFrame, 5, nLength);
            }
            lock (m_queueSend)
            {
                m_queueSend.Enqueue(bFrame);
            }
        }

        public void SendCommand(int nCommandID)
        {
            SendCommand(nCommandID, null, 0);
        }

        /// <summary>
        /// Drops the connection; the loop connects again after the reconnect interval.
        /// </summary>
        public void ResetConnection()
        {
            try
            {
                if (m_xSocket != null)
                {
                    m_xSocket.Close();
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
            // Clears the receive buffer and logon state but keeps queued sends; only Clear empties
            // them.
            m_xSocket = null;
            m_listRecv.Clear();
            m_nLogonState = (int)ADMLogonState.ADM_LOGON_NONE;
            m_nCnntStatus = enumCnntStatus.Disconnected;
        }

        public void Clear()
        {
            ResetConnection();
            lock (m_queueSend)
            {
                m_queueSend.Clear();
            }
            // Reset so the next CreateConnection tries at once.
            m_timeLastConnect = new DateTime(0);
        }

        /// <summary>
        /// DES in ECB mode without padding, as the parser uses it for encrypted replies:
        /// deskey(key, 0) encrypts and deskey(key, 1) decrypts.
        /// </summary>
        public class CDes
        {
            private ICryptoTransform m_xTransform;

            public void deskey(byte[] bKey, int nMode)
            {
                DES xDes = DES.Create();
                xDes.Mode = CipherMode.ECB;
                xDes.Padding = PaddingMode.None;
                // ECB uses no IV, so null is passed.
                m_xTransform = (nMode == 1) ? xDes.CreateDecryptor(bKey, null) : xDes.CreateEncryptor(bKey, null);
            }

            public byte[] des(byte[] bData, int nLength)
            {
                // Without padding only whole 8-byte blocks can be processed; for example 20 bytes
                // are cut to 16 and the last 4 dropped.
                return m_xTransform.TransformFinalBlock(bData, 0, nLength - (nLength % 8));
            }
        }
    }
}
