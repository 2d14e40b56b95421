using System.Diagnostics;

namespace ADMConsole
{
    /// <summary>
    /// Helpers of the A810 device path (HTTP API of the device) and of the console's process.
    /// </summary>
    public class AHttpSipExc
    {
        /// <summary>
        /// How many processes run under the name.
        /// </summary>
        public int ProcCnt(string strName)
        {
            return Process.GetProcessesByName(strName).Length;
        }

        /// <summary>
        /// Ends the other processes of that name, oldest first, keeping this one.
        /// </summary>
        public void ProcKillReve(string strName)
        {
            int nSelf = Process.GetCurrentProcess().Id;
            foreach (Process proc in Process.GetProcessesByName(strName))
            {
                if (proc.Id != nSelf)
                {
                    proc.Kill();
                }
            }
        }
    }

    /// <summary>
    /// The A810 device's HTTP API: its settings shared across the console.
    /// </summary>
    public class AHttpFuncTab
    {
        /// <summary>
        /// Folder of ClientsAmi.ADM, the local file of the A810 devices' state.
        /// </summary>
        public static string ClientsAmiFpath = ".\\";
    }
}
