// Stand-in for the A810 scan service that runs beside the thin-client management server: it
// watches the A810 clients (MAC 001F1E07…, 0012A1…, 001222…) over their own HTTP API
// (GET http://<client ip>/api/version) and keeps their status - 16 while the device answers,
// 0 while it does not - from the first time a device has answered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;

namespace ADMServerStub;
public partial class CADMServer {
    private readonly HashSet<string> m_setA810Seen = new HashSet<string>();

    private static bool IsA810(t_client_info xClient) {
        return xClient.MAC.StartsWith("001F1E07") || xClient.MAC.StartsWith("0012A1") || xClient.MAC.StartsWith("001222");
    }

    /// <summary>Checks each A810 client every 2 seconds.</summary>
    public void A810ScanLoop() {
        using (HttpClient xHttp = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = TimeSpan.FromSeconds(1) }) {
            while (true) {
                Thread.Sleep(2000);
                List<KeyValuePair<t_client_info, string>> listA810;
                lock (m_lock)
                    listA810 = m_mapClients.Values.Where(IsA810).Select(x => new KeyValuePair<t_client_info, string>(x, x["i"])).ToList();
                foreach (KeyValuePair<t_client_info, string> xPair in listA810) {
                    bool blUp;
                    try { blUp = xHttp.GetStringAsync("http://" + xPair.Value + "/api/version").Result.Contains("version"); }
                    catch (Exception) { blUp = false; }
                    lock (m_lock) {
                        if (blUp)
                            m_setA810Seen.Add(xPair.Key.MAC);
                        string strStatus = blUp ? "16" : "0";
                        if (m_setA810Seen.Contains(xPair.Key.MAC) && m_mapClients.ContainsKey(xPair.Key.MAC) && xPair.Key["s"] != strStatus) {
                            xPair.Key["s"] = strStatus;
                            PushClient(xPair.Key, "s");
                        }
                    }
                }
            }
        }
    }
}
