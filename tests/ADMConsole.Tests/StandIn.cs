using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using ADM;
using ADM.ServerObjects;

// Windows Forms under Mono does not take forms built on several threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ADMConsole.Tests
{
    /// <summary>
    /// Starts stubs/ADMServer on a free port (devices act within a second) with its own work folder, and
    /// the FTP stand-in on port 21 when a test asks for it; logs hosts on as the console does.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public static readonly string strRepo = FindRepo();
        public readonly int nPort;
        public readonly string strWork = Path.Combine(Path.GetTempPath(), "admtest-" + Guid.NewGuid().ToString("N"));
        private Process m_xServer;
        private Process m_xFtp;

        public StandIn(int nOnPort = 0)
        {
            nPort = nOnPort > 0 ? nOnPort : FreePort();
            string strDll = Path.Combine(strRepo, "stubs/ADMServer/bin/Debug/net10.0/ADMServer.dll");
            m_xServer = Start("dotnet", "\"" + strDll + "\" --port " + nPort + " --work \"" + strWork + "\" --delay 1");
            WaitPort(nPort);
        }

        public string FileRoot
        {
            get { return Path.Combine(strWork, "files"); }
        }

        /// <summary>
        /// The FTP stand-in on 127.0.0.1:21 serving the server's file folder (the console's FTP
        /// URLs name port 21).
        /// </summary>
        public void StartFtp()
        {
            // One FTP stand-in at a time holds port 21: wait while another has it, and start again
            // when another took it first (ours then exits).
            for (int i = 0; i < 5 && (m_xFtp == null || m_xFtp.HasExited); i++)
            {
                Until(() => !PortOpen(21), 60000);
                m_xFtp = Start("/usr/bin/python3", "\"" + Path.Combine(strRepo, "stubs/ftp-server.py") + "\" --port 21 --root \"" + FileRoot + "\"");
                Until(() => m_xFtp.HasExited || PortOpen(21), 30000);
                Thread.Sleep(300);
            }
        }

        public ADMHost LogOn(string strPassword = "admin123")
        {
            ADMServerObjects xObjects = new ADMServerObjects(new COptions());
            ADMHost xHost = xObjects.AddHost("127.0.0.1", nPort, "admin", strPassword);
            xHost.start(true);
            Until(() => xHost.isConnectOK() || xHost.isConnectFail());
            if (xHost.isConnectOK())
            {
                Until(() => xHost.xClients.CLIENTS.Count > 0 && xHost.xHostGroups.GROUPS.Count > 0);
            }
            return xHost;
        }

        public static bool Until(Func<bool> check, int nMilliseconds = 10000)
        {
            DateTime timeEnd = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < timeEnd)
            {
                if (check()) return true;
                Thread.Sleep(50);
            }
            return check();
        }

        public void Dispose()
        {
            foreach (Process xProcess in new[] { m_xFtp, m_xServer })
            {
                try { if (xProcess != null && !xProcess.HasExited) xProcess.Kill(); } catch (Exception) { }
            }
            if (m_xFtp != null) m_xFtp.WaitForExit(5000);
        }

        internal static Process Start(string strFile, string strArgs)
        {
            ProcessStartInfo xInfo = new ProcessStartInfo(strFile, strArgs);
            xInfo.UseShellExecute = false;
            xInfo.RedirectStandardOutput = true;
            xInfo.RedirectStandardError = true;
            Process xProcess = Process.Start(xInfo);
            xProcess.BeginOutputReadLine();
            xProcess.BeginErrorReadLine();
            return xProcess;
        }

        private static void WaitPort(int nPort)
        {
            Until(() => PortOpen(nPort), 30000);
        }

        private static bool PortOpen(int nPort)
        {
            try { using (TcpClient xTcp = new TcpClient("127.0.0.1", nPort)) return true; }
            catch (SocketException) { return false; }
        }

        internal static int FreePort()
        {
            TcpListener xListener = new TcpListener(IPAddress.Loopback, 0);
            xListener.Start();
            int nPort = ((IPEndPoint)xListener.LocalEndpoint).Port;
            xListener.Stop();
            return nPort;
        }

        private static string FindRepo([CallerFilePath] string strSource = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(strSource), "..", ".."));
        }
    }
}
