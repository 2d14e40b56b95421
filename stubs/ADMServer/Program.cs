// Stand-in for the thin-client management server that ADMConsole connects to. It is not that
// server: it speaks the console's protocol (shared/protocol.md) on 127.0.0.1, holds the clients,
// groups, files, templates, schedules, tasks, events and FTP transfers of its data file in memory,
// applies every request to them, pushes the Update replies the console expects to every console
// logged on, logs to a SQLite database the console's log window queries, and announces itself
// on loopback for the console's LAN discovery.
// Usage: ADMServer [--port N] [--data <folder>] [--work <folder>] [--delay <seconds>]
//   --data: folder with admserver.xml and files/ (default: data beside the program)
//   --work: folder for the served file folder (a fresh copy of data/files) and the log database
//           (default: <temp>/admserver-<port>); --delay: seconds a device takes to act (2)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ADMServerStub;
public static class Program {
    public static int Main(string[] args) {
        int nPort = 8635;
        double dDelay = 2.0;
        string strData = Path.Combine(AppContext.BaseDirectory, "data");
        string strWork = null;
        for (int i = 0; i + 1 < args.Length; i += 2) {
            switch (args[i]) {
                case "--port": nPort = int.Parse(args[i + 1]); break;
                case "--data": strData = args[i + 1]; break;
                case "--work": strWork = args[i + 1]; break;
                case "--delay": dDelay = double.Parse(args[i + 1], System.Globalization.CultureInfo.InvariantCulture); break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        if (strWork == null)
            strWork = Path.Combine(Path.GetTempPath(), "admserver-" + nPort);

        CADMServer xServer = new CADMServer(strData, strWork, dDelay);
        TcpListener xListener = new TcpListener(IPAddress.Loopback, nPort);
        xListener.Start();
        Console.WriteLine("ADM server stand-in listening on 127.0.0.1:" + nPort + ", files in " + xServer.m_strFileRoot);

        new Thread(() => Announce(xServer)) { IsBackground = true }.Start();
        new Thread(xServer.TimerLoop) { IsBackground = true }.Start();
        new Thread(xServer.A810ScanLoop) { IsBackground = true }.Start();
        while (true) {
            TcpClient xTcp = xListener.AcceptTcpClient();
            CSession xSession = new CSession(xServer, xTcp);
            new Thread(xSession.Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>Sends "ADMSERVER name ip" to 127.0.0.1:8636 every 5 seconds.</summary>
    private static void Announce(CADMServer xServer) {
        using (UdpClient xUdp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) {
            IPEndPoint xTarget = new IPEndPoint(IPAddress.Loopback, 8636);
            while (true) {
                try {
                    byte[] bMsg = Encoding.UTF8.GetBytes("ADMSERVER " + xServer.ServerName + " 127.0.0.1");
                    xUdp.Send(bMsg, bMsg.Length, xTarget);
                }
                catch (SocketException) { }
                Thread.Sleep(5000);
            }
        }
    }
}

/// <summary>
/// One console connection: frames are [lead][length 4 bytes LE][payload] both ways.
/// </summary>
public class CSession {
    private readonly CADMServer m_xServer;
    private readonly TcpClient m_xTcp;
    private readonly NetworkStream m_xStream;
    private readonly object m_lockSend = new object();

    public string strUser = "";
    public bool blLogon = false;
    public string strUserIP = "127.0.0.1";
    public string strServerIP = "127.0.0.1";
    public string strComputerName = Dns.GetHostName();

    public CSession(CADMServer xServer, TcpClient xTcp) {
        m_xServer = xServer;
        m_xTcp = xTcp;
        m_xStream = xTcp.GetStream();
        strUserIP = ((IPEndPoint)xTcp.Client.RemoteEndPoint).Address.ToString();
        strServerIP = ((IPEndPoint)xTcp.Client.LocalEndPoint).Address.ToString();
    }

    public void Run() {
        try {
            byte[] bHead = new byte[5];
            while (ReadAll(bHead)) {
                int nLen = BitConverter.ToInt32(bHead, 1);
                byte[] bData = new byte[nLen];
                if (!ReadAll(bData))
                    break;
                if (!Handle(bHead[0], bData))
                    break;
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        m_xServer.Logout(this);
        m_xTcp.Close();
    }

    private bool ReadAll(byte[] bBuf) {
        int nGot = 0;
        while (nGot < bBuf.Length) {
            int n = m_xStream.Read(bBuf, nGot, bBuf.Length - nGot);
            if (n <= 0)
                return false;
            nGot += n;
        }
        return true;
    }

    /// <summary>Returns false when the connection is to be closed.</summary>
    private bool Handle(byte nLead, byte[] bData) {
        switch (nLead) {
            case 1: // ADM_COMMAND_LOGON: "user\0password\0"
                string[] arrParts = Encoding.UTF8.GetString(bData).Split('\0');
                string strName = arrParts.Length > 0 ? arrParts[0] : "";
                string strPassword = arrParts.Length > 1 ? arrParts[1] : "";
                strUser = strName;
                if (m_xServer.Logon(this, strName, strPassword)) {
                    blLogon = true;
                    SendFrame(1, new byte[0]);
                    return true;
                }
                byte[] bMsg = Encoding.UTF8.GetBytes("Password is incorrect");
                byte[] bStatus = new byte[bMsg.Length + 1];
                bStatus[0] = 1;
                Array.Copy(bMsg, 0, bStatus, 1, bMsg.Length);
                SendFrame(0x81, bStatus);
                return false;
            case 2: // ADM_COMMAND_QUERY_ALL: the console follows it with its own queries
                return true;
            case 9: // MSG_XML_DATA, only after a good logon
                if (!blLogon)
                    return false;
                int nLen = bData.Length;
                while (nLen > 0 && bData[nLen - 1] == 0)
                    nLen--;
                m_xServer.Request(this, Encoding.UTF8.GetString(bData, 0, nLen));
                return true;
            default:
                return true;
        }
    }

    public void SendFrame(int nLead, byte[] bPayload) {
        byte[] bFrame = new byte[bPayload.Length + 5];
        bFrame[0] = (byte)nLead;
        BitConverter.GetBytes(bPayload.Length).CopyTo(bFrame, 1);
        bPayload.CopyTo(bFrame, 5);
        lock (m_lockSend) {
            try { m_xStream.Write(bFrame, 0, bFrame.Length); }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
        }
    }

    /// <summary>XML replies go as ADM_REPLY_CONTROL_REQUEST (9), UTF-8 without declaration.</summary>
    public void SendXml(XElement xReply) {
        SendFrame(9, Encoding.UTF8.GetBytes(xReply.ToString(SaveOptions.DisableFormatting)));
    }
}
