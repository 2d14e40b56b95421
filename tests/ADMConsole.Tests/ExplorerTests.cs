using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    public class ExplorerTests
    {
        [Fact]
        public void GroupAddRenameRemoveAsTheMainFormSendsThem()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                CADMHostGroups xGroups = xHost.xHostGroups;
                xGroups.AddGroupToServer("Lab2", "");
                // Adding is asynchronous. The group exists once the server's update has created it
                // and not marked it deleted.
                Assert.True(StandIn.Until(() => xGroups.GROUPS.Values.Any(g => g.strGroupName == "Lab2" && !g.isDeleted())));
                CADMHostGroups.t_group_info xLab = xGroups.GROUPS.Values.First(g => g.strGroupName == "Lab2");

                // The same t_group_info object is renamed in place when the update arrives, so
                // xLab can be polled.
                xGroups.UpdateGroupToServer(xLab, "Lab2b", xLab.strTemplate);
                Assert.True(StandIn.Until(() => xLab.strGroupName == "Lab2b"));

                xHost.SendAddClientToGroup("Lab2b", "<C>00E04C680101</C>");
                // The client's group field takes the new group's ID once the move is applied.
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS["00E04C680101"].nHOSTGROUP == xLab.nGroupID));
                xGroups.RemoveGroupToServer(xLab);
                // A removed group is only marked deleted; it stays in GROUPS.
                Assert.True(StandIn.Until(() => xLab.isDeleted()));
                // Its clients fall back to group 0.
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS["00E04C680101"].nHOSTGROUP == 0));
                xHost.stop(true);
            }
        }

        [Fact]
        public void ServerSettingShowsAppliedValuesOnReopen()
        {
            using (StandIn xStandIn = new StandIn())
            using (ADMConsole xConsole = new ADMConsole())
            {
                ADMHost xHost = xStandIn.LogOn();
                // Answers the options dialog the main form shows: PollInterval's value is read and
                // set to 9, with OK the first time and Cancel the next.
                List<string> listShown = new List<string>();
                // ServerSetting shows DlgServerOption modally. The timer answers it from inside
                // that dialog's loop.
                Timer xTimer = new Timer { Interval = 100 };
                xTimer.Tick += (s, e) =>
                {
                    // Only a dialog still waiting for an answer is handled. Once DialogResult is
                    // set, the closing dialog is skipped on later ticks.
                    DlgServerOption xDlg = Application.OpenForms.OfType<DlgServerOption>().FirstOrDefault(d => d.DialogResult == DialogResult.None);
                    if (xDlg == null)
                        return;
                    DataGridViewRow xRow = ((DataGridView)xDlg.Controls.Find("gridOptions", true)[0]).Rows.Cast<DataGridViewRow>()
                        .First(r => "PollInterval".Equals(r.Cells[0].Value));
                    listShown.Add(xRow.Cells[1].Value.ToString());
                    xRow.Cells[1].Value = "9";
                    // The first time OK applies 9. The second time the value is read first, so "9"
                    // shows it was applied; Cancel then leaves it unchanged.
                    xDlg.DialogResult = listShown.Count == 1 ? DialogResult.OK : DialogResult.Cancel;
                };
                xTimer.Start();
                xConsole.ServerSetting(xHost);
                xConsole.ServerSetting(xHost);
                xTimer.Dispose();
                // The second read gives "9", the value applied the first time.
                Assert.Equal(new[] { "5", "9" }, listShown);
                xHost.stop(true);
            }
        }

        [Fact]
        public void FirmwareFolderRefreshListsAFilePutIntoTheServersFolder()
        {
            using (StandIn xStandIn = new StandIn())
            using (ADMConsole xConsole = new ADMConsole())
            {
                ADMHost xHost = xStandIn.LogOn();
                xConsole.AddHost(xHost);
                // The Default list the explorer opens finds no ADMServer or UPnpSrv process here:
                // its boxes are answered.
                Timer xTimer = new Timer { Interval = 100 };
                // The message boxes the explorer raises are closed by title as they appear, so
                // Show does not block.
                xTimer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.Text == "Check Evn-Msg").ToList().ForEach(f => f.Close());
                xTimer.Start();
                xConsole.Show();
                twExplorer xExplorer = Application.OpenForms.OfType<twExplorer>().Single();
                TreeView xTree = (TreeView)xExplorer.Controls.Find("treeViewExplorer", true)[0];
                xTree.SelectedNode = xTree.Nodes[0].Nodes[0].Nodes["Firmware"];
                System.IO.File.WriteAllText(System.IO.Path.Combine(xStandIn.FileRoot, "Image", "new.afw"), "image");
                System.Threading.Thread.Sleep(2100);
                xTree.SelectedNode.ContextMenuStrip.Items["miObjects_Refresh"].PerformClick();
                Assert.True(StandIn.Until(() => xHost.xFirmware.FILES.ContainsKey("new.afw")));
                xTimer.Dispose();
                xHost.stop(true);
            }
        }

        [Fact]
        public void HostReconnectsWhenTheServerComesBack()
        {
            // Not a using block: the server is disposed partway through while the host keeps
            // running.
            StandIn xStandIn = new StandIn();
            ADMHost xHost = xStandIn.LogOn();
            // Auto-reconnect is turned on before the server goes away.
            xHost.SetAutoConnect(true, 1);
            xStandIn.Dispose();
            // The host must first notice that the server is gone.
            Assert.True(StandIn.Until(() => xHost.getCnntStatus != enumCnntStatus.Connected));
            // A new server on the same port. nPort is still readable after Dispose.
            using (StandIn xAgain = new StandIn(xStandIn.nPort))
            {
                // Reconnecting takes longer than the default wait, so 20 seconds are allowed.
                Assert.True(StandIn.Until(() => xHost.isConnectOK(), 20000));
            }
            xHost.stop(true);
        }
    }
}
