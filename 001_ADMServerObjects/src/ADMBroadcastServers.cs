using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ADM.ServerObjects
{
    /// <summary>
    /// Servers found on the LAN. Listens on UDP port 8636 for the servers' announcements,
    /// "ADMSERVER name ip", and keeps them in m_listADMHostIP (name, ip). It never broadcasts.
    /// </summary>
    public class ADMBroadcastServers
    {
        public const int BROADCAST_PORT = 8636;

        private ADMServerObjects m_xADMServerObjects;
        private UdpClient m_xUdpClient = null;
        private Thread m_xThread = null;
        private Dictionary<string, string> m_dictFound = new Dictionary<string, string>();

        public List<KeyValuePair<string, string>> m_listADMHostIP = new List<KeyValuePair<string, string>>();

        public ADMBroadcastServers(ADMServerObjects xADMServerObjects)
        {
            m_xADMServerObjects = xADMServerObjects;
        }

        public void start()
        {
            // A second call while the listener thread exists does nothing.
            if (m_xThread != null) return;
            try
            {
                m_xUdpClient = new UdpClient();
                // ReuseAddress is set before Bind so that another socket already bound to this
                // port on the machine does not make Bind fail.
                m_xUdpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                m_xUdpClient.Client.Bind(new IPEndPoint(IPAddress.Any, BROADCAST_PORT));
                m_xThread = new Thread(threadListen);
                m_xThread.IsBackground = true;
                m_xThread.Start();
            }
            catch (Exception e)
            {
                // If Bind fails, the error is dropped and m_xUdpClient stays null, so
                // m_listADMHostIP simply stays empty.
                e.ToString();
                m_xUdpClient = null;
            }
        }

        public void stop(bool blWait)
        {
            if (m_xUdpClient != null)
            {
                // Closing the client makes the blocking Receive in threadListen throw, which ends
                // that thread through its catch.
                m_xUdpClient.Close();
                m_xUdpClient = null;
            }
            if (blWait && m_xThread != null)
            {
                // Waits at most one second; m_xThread is cleared whether or not the thread has
                // ended.
                m_xThread.Join(1000);
            }
            m_xThread = null;
        }

        /// <summary>
        /// Copies the servers heard so far into m_listADMHostIP.
        /// </summary>
        public void Reflash()
        {
            lock (m_dictFound)
            {
                // Assigns a new list copied under the lock, so readers never hold a list that the
                // listener thread is changing.
                m_listADMHostIP = new List<KeyValuePair<string, string>>(m_dictFound);
            }
        }

        private void threadListen()
        {
            // A local copy, because stop() nulls the field; the loop ends only when Receive
            // throws.
            UdpClient xUdpClient = m_xUdpClient;
            try
            {
                while (xUdpClient != null)
                {
                    IPEndPoint xRemote = new IPEndPoint(IPAddress.Any, 0);
                    string[] strParts = Encoding.UTF8.GetString(xUdpClient.Receive(ref xRemote)).Split(' ');
                    if (strParts.Length >= 3 && strParts[0] == "ADMSERVER")
                    {
                        lock (m_dictFound)
                        {
                            // Keyed by name, so a later announcement with the same name replaces
                            // the ip; entries are never removed, and parts after the third are
                            // ignored.
                            m_dictFound[strParts[1]] = strParts[2];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                e.ToString();
            }
        }
    }
}
