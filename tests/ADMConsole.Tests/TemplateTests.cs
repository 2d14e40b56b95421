using System.Collections.Generic;
using System.IO;
using System.Linq;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    public class TemplateTests
    {
        /// <summary>
        /// As DocFilesTemplate.DoFunction: ask for the file and wait for its reply (the waiting
        /// dialog's mode 3).
        /// </summary>
        private static Dictionary<string, string> ReadTemplate(ADMHost xHost, string strFilename)
        {
            xHost.xTemplate.sendReadTemplateFile(xHost, strFilename);
            // A reply is signalled by nEditTemplateEvent reaching 1. The returned dictionary is
            // the host's own TEMPLATE, not a copy taken here.
            Assert.True(StandIn.Until(() => xHost.xTemplate.nEditTemplateEvent == 1));
            return xHost.xTemplate.TEMPLATE;
        }

        [Fact]
        public void ModifiedSettingAndNewConnectionAreReadBack()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                // The file list arrives after logon, so wait until the template is listed.
                Assert.True(StandIn.Until(() => xHost.xTemplate.FILES.ContainsKey("Linux-Office.aft")));

                // The editor is filled from the template and hands its values back (Modify).
                Dictionary<string, string> tplData = ReadTemplate(xHost, "Linux-Office.aft");
                Assert.Equal("50", tplData["Volume"]);
                ClientClientTemplate dlgEditTemplate = new ClientClientTemplate();
                dlgEditTemplate.setControlPanelMode(1);
                dlgEditTemplate.setClientData(tplData);
                dlgEditTemplate.SetAgentVersion(4016);
                dlgEditTemplate.setClientHardware(tplData["H"]);
                dlgEditTemplate.Show();
                // Num Lock is kept off while its initial state is changed.
                ((System.Windows.Forms.CheckBox)dlgEditTemplate.Controls.Find("cpKeyboardChangeState", true)[0]).Checked = true;
                ((System.Windows.Forms.CheckBox)dlgEditTemplate.Controls.Find("cpKeyboardEnableNumlock", true)[0]).Checked = false;
                // Settings not touched in the editor must come back with their template values.
                tplData = dlgEditTemplate.rtuData();
                dlgEditTemplate.Close();
                Assert.Equal("0", tplData["BootNumlockOn"]);
                Assert.Equal("UTC+08:00 Taipei", tplData["TimeZoneLX"]);
                Assert.Equal("1920x1080", tplData["Resolution"]);
                // Changed after the editor returns, so the write alone has to carry it.
                tplData["Volume"] = "65";
                xHost.xTemplate.sendWriteTemplateFile(xHost, tplData, xHost.xTemplate.listConnectSupply, xHost.xTemplate.dictConnectSetting,
                    xHost.xTemplate.m_AutoStartupAction, xHost.xTemplate.ConfigData, (int)enumSettingMcst.Setting);

                // Connection Manage: one more RDP connection.
                ReadTemplate(xHost, "Linux-Office.aft");
                Dictionary<string[], Dictionary<string, string>> dConnect = xHost.xTemplate.dictConnectSetting;
                // Keys are arrays, so the new connection is a new key even if its text matched an
                // existing one.
                dConnect.Add(new[] { "Branch RDP", "RDP", "", "" }, new Dictionary<string, string> { { "ServerName", "branch.example.test" }, { "UserName", "bob" } });
                xHost.xTemplate.sendWriteTemplateFile(xHost, xHost.xTemplate.TEMPLATE, xHost.xTemplate.listConnectSupply, dConnect,
                    xHost.xTemplate.m_AutoStartupAction, xHost.xTemplate.ConfigData, (int)enumSettingMcst.Connection);

                tplData = ReadTemplate(xHost, "Linux-Office.aft");
                // Both values must survive the connection write, which shows it does not overwrite
                // the settings.
                Assert.Equal("65", tplData["Volume"]);
                Assert.Equal("UTC+08:00 Taipei", tplData["TimeZoneLX"]);
                string[] arrNames = xHost.xTemplate.dictConnectSetting.Keys.Select(x => x[0] + "/" + x[1]).ToArray();
                // Only RDP entries are compared: the existing one first, then the added one.
                Assert.Equal(new[] { "Office RDP/RDP", "Branch RDP/RDP" }, arrNames.Where(x => x.EndsWith("/RDP")).ToArray());
                Assert.Equal("branch.example.test", xHost.xTemplate.dictConnectSetting.First(x => x.Key[0] == "Branch RDP").Value["ServerName"]);
                // Checks the file on disk, not just the reply.
                Assert.Contains("branch.example.test", File.ReadAllText(Path.Combine(xStandIn.FileRoot, "Template", "Linux-Office.aft")));
                xHost.stop(true);
            }
        }

    }
}
