/*
 * Drives group client lists (DocClients) against a running StandIn server. The tests open lists
 * for groups, select rows and fire their private menu handlers, move and delete clients, reset and
 * read properties, create and apply templates, and update firmware. Private fields and handlers
 * are reached by reflection, and server changes are awaited with StandIn.Until because replies
 * arrive asynchronously. Each server test disposes any list it opened and stops its host. Two
 * tests stand apart: one drives the scan-notice listener over TCP, the other sorts client records
 * by memory and flash size.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ADM;
using ADM.ServerObjects;
using GlacialComponents.Controls;
using Xunit;

namespace ADMConsole.Tests
{
    public class ClientsTests
    {
        /// <summary>
        /// MAC keys of seeded clients: two in Sales and two in Warehouse, as the tests below
        /// assert.
        /// </summary>
        private const string SALES1 = "00E04C680101", SALES2 = "00E04C680102", WES7 = "00E04C680103", LXWH = "00E04C680106";
        /// <summary>
        /// Private instance fields and handlers of the forms are read and invoked with these flags.
        /// </summary>
        private const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A group's client list as the explorer opens it, filled the way its timer does.
        /// </summary>
        private static DocClients Open(ADMHost xHost, string strGroup)
        {
            // The list is given the host's own t_group_info object, found by name. First throws if
            // no group has that name.
            DocClients xDoc = new DocClients(strGroup, xHost, xHost.xHostGroups.GROUPS.Values.First(g => g.strGroupName == strGroup));
            // The list starts behind its MAC limit (LimtMac); the next client query brings the
            // group's other clients back, as Refresh does.
            StandIn.Until(() => xHost.xClients.Send_QueryAllClient() == 1);
            // CheckUpdate pulls host changes into the list, and the wait ends once a row shows.
            // The result of Until is ignored, so a timeout still returns the document.
            StandIn.Until(() => { xDoc.CheckUpdate(); return List(xDoc).Count > 0; });
            return xDoc;
        }

        private static GlacialList List(DocClients xDoc)
        {
            return (GlacialList)typeof(DocClients).GetField("m_listviewClients", PRIVATE).GetValue(xDoc);
        }

        private static List<string> Rows(DocClients xDoc)
        {
            GlacialList xList = List(xDoc);
            // Each row's Tag holds its client record, so this maps rows to MACs in display order.
            // An index into this list is the row index that Click passes.
            return Enumerable.Range(0, xList.Count).Select(i => ((CADMHostClients.t_client_info)xList.Items[i].Tag).MAC).ToList();
        }

        /// <summary>
        /// A plain click on the client's row, as MyCtrlClient reports it.
        /// </summary>
        private static void Click(DocClients xDoc, string strMAC)
        {
            // IndexOf gives -1 for a MAC with no row, and that value is passed on unchanged.
            xDoc.ClientClick(null, EventArgs.Empty, Rows(xDoc).IndexOf(strMAC));
        }

        private static void Menu(object xForm, string strHandler)
        {
            // Handlers are invoked with a null sender and empty EventArgs. A misspelled name makes
            // GetMethod return null, and the call then throws.
            xForm.GetType().GetMethod(strHandler, PRIVATE).Invoke(xForm, new object[] { null, EventArgs.Empty });
        }

        private static T Field<T>(object xForm, string strName)
        {
            // The cast throws if the field is not of type T, and a missing field name ends in a
            // NullReferenceException.
            return (T)xForm.GetType().GetField(strName, PRIVATE).GetValue(xForm);
        }

        [Fact]
        public void EwfCommitDisableOnSelectedRowRestartsOnlyThatClient()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                DocClients xDoc = Open(xHost, "Warehouse");
                // Warehouse opens with exactly its two seeded clients. Sorting makes the check
                // independent of row order.
                Assert.Equal(new[] { WES7, LXWH }, Rows(xDoc).OrderBy(m => m));
                Click(xDoc, WES7);
                // The handler acts on the selected row, so the click above decides which client is
                // affected.
                Menu(xDoc, "commitDisableToolStripMenuItem_Click");

                CADMHostClients.t_client_info xInfo = xHost.xClients.CLIENTS[WES7];
                // STATUS moves to "32" while the client works, and after CheckUpdate the row's
                // Status label reads Busy.
                Assert.True(StandIn.Until(() => xInfo.STATUS == "32"));
                xDoc.CheckUpdate();
                MyCtrlClient xRow = (MyCtrlClient)List(xDoc).Items[Rows(xDoc).IndexOf(WES7)].SubItems[0].Control;
                Assert.Equal("Busy", Field<Label>(xRow, "Status").Text);
                // STATUS returns to "16" with EWF "0". The unselected Warehouse client stays at
                // "16", showing that only the selected client was restarted.
                Assert.True(StandIn.Until(() => xInfo.STATUS == "16"));
                Assert.Equal("0", xInfo.EWF);
                Assert.Equal("16", xHost.xClients.CLIENTS[LXWH].STATUS);
                xDoc.Dispose();
                xHost.stop(true);
            }
        }

        [Fact]
        public void OpenListsOfTwoGroupsHoldEachClientOnceAfterAClientQuery()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                DocClients xDefault = Open(xHost, "Default");
                // Each poll refreshes Default before counting rows, so the same check serves both
                // waits.
                Func<bool> DefaultShowsThree = () => { xDefault.CheckUpdate(); return Rows(xDefault).Count == 3; };
                Assert.True(StandIn.Until(DefaultShowsThree));
                // Opening Sales drops Default's other clients behind the MAC limit, then queries.
                DocClients xSales = Open(xHost, "Sales");
                // The result of this wait is not asserted. The exact MAC check below catches a
                // list that is still short of clients.
                StandIn.Until(DefaultShowsThree);
                Assert.Equal(new[] { "001F1E070001", "00E04C680104", "00E04C680105" }, Rows(xDefault).OrderBy(m => m));
                Assert.Equal(new[] { SALES1, SALES2 }, Rows(xSales).OrderBy(m => m));
                xDefault.Dispose();
                xSales.Dispose();
                xHost.stop(true);
            }
        }

        [Fact]
        public void MovedClientLeavesItsListForTheOtherAndDeletedOneLeavesTheServer()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                DocClients xSales = Open(xHost, "Sales");
                Assert.Equal(new[] { SALES1, SALES2 }, Rows(xSales).OrderBy(m => m));

                // Move To Group sends the selected rows as miClient_AddToGroup composes them.
                xHost.SendAddClientToGroup("Warehouse", "<C>" + SALES2 + "</C>");
                // nHOSTGROUP becomes 2, the same Warehouse group id that the later logon reports.
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS[SALES2].nHOSTGROUP == 2));
                xSales.CheckUpdate();
                // After CheckUpdate the moved client is gone from Sales' rows.
                Assert.Equal(new[] { SALES1 }, Rows(xSales));

                Click(xSales, SALES1);
                // Remove From List deletes the selected client on the server, not just its row, as
                // the later logon confirms.
                Menu(xSales, "removeFromListToolStripMenuItem_Click");
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS[SALES1].isDeleted()));
                xSales.CheckUpdate();
                Assert.Empty(Rows(xSales));
                xSales.Dispose();

                DocClients xWarehouse = Open(xHost, "Warehouse");
                Assert.Contains(SALES2, Rows(xWarehouse));

                // A second logon reads the server state afresh: the deleted client is absent and
                // the moved one keeps group 2.
                ADMHost xAgain = xStandIn.LogOn();
                Assert.False(xAgain.xClients.CLIENTS.ContainsKey(SALES1));
                Assert.Equal(2, xAgain.xClients.CLIENTS[SALES2].nHOSTGROUP);
                xWarehouse.Dispose();
                xAgain.stop(true);
                xHost.stop(true);
            }
        }

        [Fact]
        public void ResetDefaultBringsBackTheSeedSettings()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Func<string> Volume = () =>
                {
                    // Each call loads SALES2's properties anew and waits for
                    // nEditControlPanelEvent to reach 1, so every read shows the server's present
                    // settings.
                    xHost.xClients.sendLoadPropery(xHost, SALES2);
                    Assert.True(StandIn.Until(() => xHost.xClients.nEditControlPanelEvent == 1));
                    return xHost.xClients.dictClientSetting["Volume"];
                };
                // The seeded value is 70. After setting 30, Until repeats the whole load because
                // the change reaches the server asynchronously.
                Assert.Equal("70", Volume());
                xHost.sendSetPropery(xHost, new Dictionary<string, string> { { "Volume", "30" } }, SALES2, false);
                Assert.True(StandIn.Until(() => Volume() == "30"));

                xHost.xClients.sendResetDefault(xHost, new List<string> { SALES2 });
                // Reset puts the client in status "32". After that the volume read back is the
                // seed value of 70 again.
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS[SALES2].STATUS == "32"));
                Assert.Equal("70", Volume());
                xHost.stop(true);
            }
        }

        [Fact]
        public void TemplateCreatedFromOneClientAppliesToAnotherAndFirmwareUpdatesTwo()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                // AFileExtName is static. The create dialog proposes this name, and OK returns it
                // in sFileName.
                AHttpFuncTab.AFileExtName = "TC-400_LX-SALES-01.aft";
                DlgMyFiles xCreate = new DlgMyFiles(xHost, "CREATE_TEMPLATE");
                xCreate.Show();
                Menu(xCreate, "buttonOK_Click");
                Assert.Equal("TC-400_LX-SALES-01.aft", xCreate.sFileName);
                xHost.xClients.sendCreateTemplate(xHost, xCreate.sFileName, new List<string> { SALES1 });
                // The template counts as created once a non-deleted entry with that filename
                // appears in xTemplate.FILES.
                Assert.True(StandIn.Until(() => xHost.xTemplate.FILES.Values.Any(f => f.strFilename == xCreate.sFileName && !f.isDeleted())));
                xCreate.Close();

                DlgMyFiles xApply = new DlgMyFiles(xHost, "APPLY_TEMPLATE");
                xApply.Show();
                ListView xFiles = Field<ListView>(xApply, "listFiles");
                Assert.Contains("TC-400_LX-SALES-01.aft", xFiles.Items.Cast<ListViewItem>().Select(x => x.Text));
                xApply.Close();
                // The test waits for SALES1 to return to "16" after the template is created,
                // before applying it to SALES2.
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS[SALES1].STATUS == "16"));
                xHost.xClients.sendApplyTemplate(xHost, "TC-400_LX-SALES-01.aft", new List<string> { SALES2 });
                xHost.xClients.sendLoadPropery(xHost, SALES2);
                Assert.True(StandIn.Until(() => xHost.xClients.nEditControlPanelEvent == 1));
                // SALES2 now reports the resolution it took from the template made from SALES1.
                Assert.Equal("1920x1080", xHost.xClients.dictClientSetting["Resolution"]);

                DlgMyFiles xFirmware = new DlgMyFiles(xHost, "UPDATE_FIRMWARE");
                xFirmware.Show();
                // Only one firmware file is offered. Its name is sent with the dialog's session id
                // from rtuRestSID.
                Assert.Equal(new[] { "LX-4016-A1.afw" }, Field<ListView>(xFirmware, "listFiles").Items.Cast<ListViewItem>().Select(x => x.Text));
                xFirmware.Close();
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS[SALES2].STATUS == "16"));
                xHost.sendFirmwareUpdate(xHost, "LX-4016-A1.afw", xFirmware.rtuRestSID(), new List<string> { SALES2, LXWH });
                // Both targets must report the file as their firmware, not just the first one.
                Assert.True(StandIn.Until(() => new[] { SALES2, LXWH }.All(m => xHost.xClients.CLIENTS[m].FIRMWARE_FILENAME == "LX-4016-A1.afw")));
                xHost.stop(true);
            }
        }

        /// <summary>
        /// The listener a client list opens for the A810 scan service's notices: a notice that
        /// breaks off or has no separator closes only its own connection, the next is answered,
        /// and the list's end frees the port.
        /// </summary>
        [Fact]
        public void ListenerAnswersAfterBrokenNoticesAndStopsWithTheList()
        {
            // This host is never logged on; the list only needs an owner for its listener.
            ADMHost xHost = new ADMServerObjects(new COptions()).AddHost("127.0.0.1", StandIn.FreePort(), "admin", "secret");
            DocClients xDoc = new DocClients("Default", xHost, new CADMHostGroups.t_group_info());
            IntPtr hWnd = xDoc.Handle;   // the notices redraw the list through its window
            // StartListening is private and takes one argument. Start with no argument passes it
            // null.
            Thread xListener = new Thread(o => typeof(DocClients).GetMethod("StartListening", PRIVATE).Invoke(xDoc, new[] { o }));
            // A background thread cannot keep the test process alive if the listener never
            // returns.
            xListener.IsBackground = true;
            xListener.Start();
#pragma warning disable 618
            IPEndPoint xEnd = new IPEndPoint(Dns.Resolve(Dns.GetHostName()).AddressList[0], 11220);
#pragma warning restore 618
            Func<string, string> Notice = strNotice =>
            {
                TcpClient xTcp = null;
                // Connecting is retried until the listener thread has bound its port, with a fresh
                // TcpClient for each try.
                Assert.True(StandIn.Until(() => { try { xTcp = new TcpClient(); xTcp.Connect(xEnd); return true; } catch (SocketException) { return false; } }));
                using (xTcp)
                {
                    NetworkStream xStream = xTcp.GetStream();
                    byte[] bytes = Encoding.ASCII.GetBytes(strNotice);
                    xStream.Write(bytes, 0, bytes.Length);
                    // A notice without <EOF> is sent, and the using block then closes the
                    // connection without reading any reply.
                    if (!strNotice.EndsWith("<EOF>"))
                        return null;
                    bytes = new byte[100];
                    // Up to 100 bytes are read within ten seconds. Zero bytes read means the
                    // listener closed the connection without answering.
                    Task<int> xRead = xStream.ReadAsync(bytes, 0, bytes.Length);
                    Assert.True(xRead.Wait(10000));
                    return Encoding.ASCII.GetString(bytes, 0, xRead.Result);
                }
            };
            // With no end marker, only this connection ends, and the listener must still accept
            // the next one.
            Notice("@Refresh@##127.0.0.2");
            // A notice with <EOF> but no "##" separator gets an empty answer.
            Assert.Equal("", Notice("@Refresh@<EOF>"));
            // A complete notice is answered with its command prefixed by Srv_.
            Assert.Equal("Srv_@Refresh@", Notice("@Refresh@##127.0.0.2<EOF>"));
            xDoc.Dispose();
            // Disposing the list stops the listener, so the thread must end within five seconds.
            Assert.True(xListener.Join(5000));
        }

        [Fact]
        public void MemoryAndFlashSortsOrderEveryValueWithoutThrowing()
        {
            // Each value fills the MAC, RAM and flash fields alike. The set mixes plain numbers, a
            // number with a unit, an empty string and a non-number.
            List<CADMHostClients.t_client_info> listClients = new[] { "2048", "", "512 MB", "1024", "x" }.Select(s =>
            {
                CADMHostClients.t_client_info xInfo = new CADMHostClients.t_client_info();
                xInfo.sClientMAC = s;
                xInfo.strFields[CADMHostClients.CLIENT_FIELD_RAM_SIZE] = s;
                xInfo.strFields[CADMHostClients.CLIENT_FIELD_FLASH_SIZE] = s;
                return xInfo;
            }).ToList();

            listClients.Sort(new IcpMemorySizeAZ());
            // In ascending order the two values with no number come first, in an order not checked
            // here. They are followed by 512 MB (counted as 512), 1024 and 2048.
            Assert.Equal(new[] { "512 MB", "1024", "2048" }, listClients.Skip(2).Select(x => x.RAM_SIZE));
            listClients.Sort(new IcpFlashSizeZA());
            // In descending order the numeric values come first. Neither sort throws on the empty
            // or non-numeric fields.
            Assert.Equal(new[] { "2048", "1024", "512 MB" }, listClients.Take(3).Select(x => x.FLASH_SIZE));
        }
    }
}
