using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    public class ControlPanelTests
    {
        /// <summary>
        /// Loads the client's settings and opens the panel on them as DocClients does.
        /// </summary>
        private static ClientControlPanel Open(ADMHost xHost, string strMAC, int nMode)
        {
            CADMHostClients.t_client_info xInfo = xHost.xClients.CLIENTS[strMAC];
            // The settings are loaded before the panel is built, because setClientData reads
            // dictClientSetting, which this reply fills.
            xHost.xClients.sendLoadPropery(xHost, strMAC);
            Assert.True(StandIn.Until(() => xHost.xClients.nEditControlPanelEvent == 1));
            ClientControlPanel xPanel = new ClientControlPanel(xHost, strMAC);
            xPanel.setControlPanelMode(nMode);
            // The mode must be set before the data. The order here follows DocClients.
            xPanel.setClientData(xHost.xClients.dictClientSetting);
            xPanel.setClientHardware(xInfo.HARDWARETYPE);
            xPanel.SetAgentVersion(xInfo.INT_AGENT_VERSION);
            xPanel.Show();
            return xPanel;
        }

        private static TextBox Box(ClientControlPanel xPanel, string strName)
        {
            // The boxes are private fields of the panel, so reflection reaches them by field name.
            // A wrong name fails with a null reference.
            return (TextBox)typeof(ClientControlPanel).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(xPanel);
        }

        [Theory]
        [InlineData("00E04C680101", 1)]   // EMBEDDED LINUX
        [InlineData("00E04C680104", 2)]   // XP EMBEDDED
        public void NameAndDnsChangedInPanelAreReadBack(string strMAC, int nMode)
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                ClientControlPanel xPanel = Open(xHost, strMAC, nMode);
                Box(xPanel, "cpDeviceName").Text = "PANEL-TEST";
                Box(xPanel, "cpDNSprimaryDNS").Text = "127.0.0.54";
                Dictionary<string, string> dictSend = xPanel.returnData();
                // Returns 1 when sent. blReboot tells the client whether the change needs a
                // reboot.
                Assert.Equal(1, xHost.sendSetPropery(xHost, dictSend, strMAC, xPanel.blReboot()));
                xPanel.Close();

                // A second Open reloads from the client, so the values shown come from what was
                // stored and not from the closed panel.
                ClientControlPanel xAgain = Open(xHost, strMAC, nMode);
                Assert.Equal("PANEL-TEST", Box(xAgain, "cpDeviceName").Text);
                Assert.Equal("127.0.0.54", Box(xAgain, "cpDNSprimaryDNS").Text);
                xAgain.Close();
                xHost.stop(true);
            }
        }

        [Fact]
        public void CeTimeZoneIsListedByNameAndSentAsItsCode()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                ClientControlPanel xPanel = Open(xHost, "00E04C680105", 0);   // EMBEDDED CE, TimeZoneCE 5
                ComboBox xZone = (ComboBox)typeof(ClientControlPanel).GetField("cpRegionalTimeZone", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(xPanel);
                // The client's TimeZoneCE of 5 is shown by name, not as the number.
                Assert.Equal("UTC+08:00 Taipei", xZone.Text);
                xZone.SelectedItem = "UTC+09:00 Tokyo";
                // Picking Tokyo sends code "4". The list maps names to codes, and codes to names
                // on the way in.
                Assert.Equal("4", xPanel.returnData()["TimeZoneCE"]);
                xPanel.Close();
                xHost.stop(true);
            }
        }
    }
}
