/*
 * Tests the connection-setting dialogs. One test takes a client's connection list through the
 * connection manager to the server and back; the other checks the VMware dialog's advanced pages.
 * A connection list is a dictionary keyed by a string array whose first two items are the name and
 * the type, with that connection's settings as the value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ADM.ServerObjects;
using GlacialComponents.Controls;
using Xunit;

namespace ADMConsole.Tests
{
    public class ConnectTests
    {
        private static Control Find(Form form, string strName)
        {
            // The search includes nested controls and takes the first match. A missing name throws
            // IndexOutOfRangeException.
            return form.Controls.Find(strName, true)[0];
        }

        /// <summary>
        /// Loads a client's connections from the stand-in, adds a Telnet connection and edits the
        /// RDP one the way the connection manager's Add and Edit take them from their dialogs
        /// (same key arrays, edited in place), deletes a row with the manager's Delete button, sends
        /// what rtuData returns and reads it back.
        /// </summary>
        [Fact]
        public void ConnectionManagerSetGoesToTheClientAndBack()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                CADMHostClients xClients = xHost.xClients;
                List<string> listMac = new List<string> { "00E04C680101" };
                xHost.sendLoadPropery(xHost, listMac[0], "Connection");
                // The reply arrives asynchronously; nEditConnectionEvent reaches 1 once
                // dictConnectSetting holds the loaded list.
                Assert.True(StandIn.Until(() => xClients.nEditConnectionEvent == 1));
                Dictionary<string[], Dictionary<string, string>> dictCnnt = xClients.dictConnectSetting;
                Assert.Equal(9, dictCnnt.Count);

                DlgTelnet dlgAdd = new DlgTelnet();
                dlgAdd.Show();
                Find(dlgAdd, "txt_Telnet_ConnectName").Text = "Mail Host";
                Find(dlgAdd, "txt_Telnet_Computer").Text = "mail.example.test";
                ((Button)Find(dlgAdd, "btn_Telnet_OK")).PerformClick();
                Assert.Equal(DialogResult.OK, dlgAdd.DialogResult);
                // The new key is a fresh array. string[] keys compare by reference, so it never
                // collides with an existing entry, and lookups below match on array contents
                // instead.
                dictCnnt.Add(dlgAdd.rtuData1(), dlgAdd.rtuData2());

                KeyValuePair<string[], Dictionary<string, string>> pairRDP = dictCnnt.First(p => p.Key[1] == "RDP");
                DlgThinWiz_RDP dlgEdit = new DlgThinWiz_RDP(pairRDP.Key, pairRDP.Value);
                dlgEdit.Show();
                Find(dlgEdit, "txt_RDP_Computer").Text = "rdp2.example.test";
                ((Button)Find(dlgEdit, "btn_RDP_OK")).PerformClick();
                // The edit dialog changes the arrays it was given in place, so dictCnnt already
                // holds the edit without re-adding it.
                Assert.Same(pairRDP.Key, dlgEdit.Get_RDP_rtuData1());
                Assert.Same(pairRDP.Value, dlgEdit.Get_RDP_rtuData2());

                DlgConnectHost dlgHost = new DlgConnectHost();
                dlgHost.setCnntData(dictCnnt, xClients.listConnectSupply, xClients.m_AutoStartupAction, xClients.ConfigData);
                dlgHost.Show();
                GlacialList glList = (GlacialList)Find(dlgHost, "glCnntList");
                // The manager shows the nine loaded connections plus the added Telnet one.
                Assert.Equal(10, glList.Count);
                glList.Items.First(i => i.SubItems[0].Text == "Unix Desktop").Selected = true;
                ((Button)Find(dlgHost, "btnDelete")).PerformClick();
                // rtuData returns the list as it stands after the delete. sendSetPropery returns 1
                // once that list is sent.
                Dictionary<string[], Dictionary<string, string>> dictSend = dlgHost.rtuData();
                dlgHost.Close();
                Assert.Equal(1, xHost.sendSetPropery(xHost, dictSend, listMac, dlgHost.rtuAutoShutdownCtrl(), dlgHost.returnConfigData()));

                xHost.sendLoadPropery(xHost, listMac[0], "Connection");
                Assert.True(StandIn.Until(() => xClients.nEditConnectionEvent == 1));
                Dictionary<string[], Dictionary<string, string>> dictRead = xClients.dictConnectSetting;
                // Ten rows minus the deleted one leave nine after the reload.
                Assert.Equal(9, dictRead.Count);
                Assert.DoesNotContain(dictRead.Keys, k => k[0] == "Unix Desktop");
                Dictionary<string, string> dictMail = dictRead.Single(p => p.Key[0] == "Mail Host" && p.Key[1] == "Telnet").Value;
                Assert.Equal("mail.example.test", dictMail["ServerName"]);
                // The test never set a Telnet port, and 23 comes back.
                Assert.Equal("23", dictMail["Port"]);
                KeyValuePair<string[], Dictionary<string, string>> pairRead = dictRead.Single(p => p.Key[1] == "RDP");
                Assert.Equal("rdp2.example.test", pairRead.Value["ServerName"]);
                Assert.Equal("alice", pairRead.Value["UserName"]);
                // The third key item of the edited RDP entry is still filled after the round trip.
                Assert.NotEqual("", pairRead.Key[2]);
                xHost.stop(true);
            }
        }

        [Fact]
        public void VMwareAdvanceShowsTheDisplayPage()
        {
            using (DlgThinWiz_VMware xDlg = new DlgThinWiz_VMware())
            {
                xDlg.Show();
                ((CheckBox)Find(xDlg, "chk_VMware_Advance")).Checked = true;
                TabControl xTabs = (TabControl)Find(xDlg, "tab_VMware_Control");
                // Once Advance is checked, the tab control holds a Display page.
                Assert.Contains("Display", xTabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
        }
    }
}
