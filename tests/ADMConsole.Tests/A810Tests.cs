/*
 * Checks two console features against live inputs: a language workbook that relabels the console
 * settings dialog, and an A810 device script run as a separate Python process serving HTTP on
 * loopback. The device test first gets a session by recording the device password in a temporary
 * ClientsAmi.ADM. It then posts RDP settings and reads them back through the HTTP helpers and the
 * connection dialog. Finally it runs the Reset Default thread while that file is locked. Static
 * state in LangParAry and AHttpFuncTab is set in each test and put back in finally blocks, so
 * later tests do not inherit it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ADM;
using ADM.ServerObjects;
using ADMConsole.Connection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ADMConsole.Tests
{
    public class A810Tests
    {
        [Fact]
        public void LanguageSheetRelabelsConsoleSettingOnLoad()
        {
            string strPath = Path.Combine(StandIn.strRepo, "002_ADMConsole", "LangXls", "RelDes_zh-tw.xls");
            ExcReadTools xExcel = new ExcReadTools();
            // The dialog's labels come from LangParAry's two static tables. The parent table is
            // built from the sheet name list, so the two loads must run in this order.
            LangParAry.getlist02 = xExcel.LoadExcelSheetNameList(strPath);
            LangParAry.getParentAry02 = xExcel.LoadExcelSheetPareList(strPath, LangParAry.getlist02);
            try
            {
                using (CDialogConsoleSetting xDlg = new CDialogConsoleSetting(new COptions()))
                {
                    xDlg.Show();
                    Assert.Equal("確定", xDlg.Controls.Find("csetBtnOK", true)[0].Text);
                    Assert.Equal("連線中斷時自動重新連線", xDlg.Controls.Find("csetConnChkAutoReconnect", true)[0].Text);
                    xDlg.Close();
                }
            }
            finally
            {
                // Clearing both statics keeps the loaded language out of other tests, even when an
                // assert above has failed.
                LangParAry.getlist02 = null;
                LangParAry.getParentAry02 = null;
            }
        }

        [Fact]
        public void RdpSettingsRoundTripThroughDeviceApi()
        {
            const string strMAC = "001F1E070099";
            // ClientsAmiFpath is static and is pointed at a temporary folder below, so its old
            // value is kept for the finally block.
            string strAmiOld = AHttpFuncTab.ClientsAmiFpath;
            string strDir = Path.Combine(Path.GetTempPath(), "a810test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            int nPort = StandIn.FreePort();
            // The script gets one free port for HTTP, a second free port as its --wol-port, the
            // MAC and password it answers for, and a 0.2 delay argument.
            Process xDevice = StandIn.Start("/usr/bin/python3", "\"" + Path.Combine(StandIn.strRepo, "stubs/A810Device/a810-device.py")
                + "\" --ip 127.0.0.1 --port " + nPort + " --wol-port " + StandIn.FreePort() + " --mac " + strMAC + " --password 5678 --delay 0.2");
            string strIP = "127.0.0.1:" + nPort;
            try
            {
                AHttpSipExc xSip = new AHttpSipExc();
                AHttpFuncTab xFunc = new AHttpFuncTab();
                // Until polls until the ready check returns text holding "version", so the calls
                // below do not race the process start-up.
                Assert.True(StandIn.Until(() => xSip.CheckHttpReady(strIP).IndexOf("version") >= 0));
                // ADM Authentication records the password in ClientsAmi.ADM; the session comes from it.
                AHttpFuncTab.ClientsAmiFpath = strDir + Path.DirectorySeparatorChar;
                File.WriteAllText(Path.Combine(strDir, "ClientsAmi.ADM"), "<Clients>\r\n </Clients>");
                Assert.NotEqual("OK", xSip.GetReSession(strIP, strMAC, ""));
                xSip.ParsClientChgValOneEMain(strMAC, "z", "1");
                xSip.ParsClientChgValOneEMain(strMAC, "E", "5678");
                // Once the two values are written into the client's entry, a session request
                // succeeds even when handed a stale id. The new id is left in the static
                // tx_JalbevioSessId.
                Assert.Equal("OK", xSip.GetReSession(strIP, strMAC, "stale"));
                string strSess = AHttpFuncTab.tx_JalbevioSessId;

                // The password holds a double quote, so the round trip also checks that JSON
                // escaping on posting and reading back keeps it whole.
                string strSet = new JObject { { "id", 1 }, { "host_name", "rdp-host.local" }, { "user_name", "alice" }, { "password", "p\"w" },
                    { "domain", "CORP" }, { "auto_connect", true }, { "auto_reconnect", false }, { "remember_me", true }, { "saving_pwd", false } }
                    .ToString(Newtonsoft.Json.Formatting.None);
                Assert.Contains("host_name", xFunc.PostFunc("http://" + strIP + "/oem/settings/connection", strSess, strSet));
                // A session id the device never issued gets a 401 error text back, not the
                // settings.
                Assert.Contains("(401)", xFunc.GetFunc("http://" + strIP + "/oem/settings/connection", "stale", ""));
                string strGet = xFunc.GetFunc("http://" + strIP + "/oem/settings/connection", strSess, "");
                Assert.Equal("rdp-host.local", xFunc.SerhJtxt(strGet, "host_name"));
                Assert.Equal("p\"w", xFunc.SerhJtxt(strGet, "password"));
                // Here SerhJtxA takes the text from one key up to the next, so each check covers a
                // single boolean. The last slice runs to the closing brace.
                Assert.Contains("true", xFunc.SerhJtxA(strGet, "auto_connect", "auto_reconnect"));
                Assert.DoesNotContain("true", xFunc.SerhJtxA(strGet, "auto_reconnect", "remember_me"));
                Assert.DoesNotContain("true", xFunc.SerhJtxA(strGet, "saving_pwd", "}"));

                // The connection dialog shows what the device holds.
                using (DlgConn_A810_RDP xDlg = new DlgConn_A810_RDP(strIP, strMAC))
                {
                    xDlg.Show();
                    Assert.Equal("rdp-host.local", xDlg.Controls.Find("txt_Ip", true)[0].Text);
                    Assert.True(((CheckBox)xDlg.Controls.Find("chk_remember_me", true)[0]).Checked);
                    Assert.False(((CheckBox)xDlg.Controls.Find("chk_saving_pwd", true)[0]).Checked);
                    xDlg.Close();
                }

                // Reset Default writes ClientsAmi.ADM from its own thread: while another writer
                // holds the file it waits its turn, and the console lives on.
                ADMHost xHost = new ADMServerObjects(new COptions()).AddHost("127.0.0.1", StandIn.FreePort(), "admin", "secret");
                DocClients xDoc = new DocClients("Default", xHost, new CADMHostGroups.t_group_info());
                Thread xReset = new Thread(xDoc.threadMMRun);
                // Holding the file open with FileShare.None for a second makes the reset thread
                // meet a locked file. The test expects the thread to finish its write after the
                // lock is released, within ten seconds.
                using (new FileStream(Path.Combine(strDir, "ClientsAmi.ADM"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    // threadMMRun takes one string of '#'-separated parts: request URL, session
                    // id, JSON body, device address and MAC, followed by a trailing '#'.
                    xReset.Start("http://" + strIP + "/api/maintenance/restore-factory-defaults#" + strSess + "#{}#" + strIP + "#" + strMAC + "#");
                    Thread.Sleep(1000);
                }
                Assert.True(xReset.Join(10000));
                Assert.Contains("s=\"16\"", File.ReadAllText(Path.Combine(strDir, "ClientsAmi.ADM")));
                xDoc.Dispose();
            }
            finally
            {
                AHttpFuncTab.ClientsAmiFpath = strAmiOld;
                try { xDevice.Kill(); } catch (Exception) { }
                Directory.Delete(strDir, true);
            }
        }
    }
}
