using System.Linq;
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
                Assert.True(StandIn.Until(() => xGroups.GROUPS.Values.Any(g => g.strGroupName == "Lab2" && !g.isDeleted())));
                CADMHostGroups.t_group_info xLab = xGroups.GROUPS.Values.First(g => g.strGroupName == "Lab2");

                // Group → Refresh: a group that comes back in the reply keeps its object.
                xLab.resetChanged();
                Assert.True(StandIn.Until(() => xGroups.Send_QueryAllGroup() == 1));
                Assert.True(StandIn.Until(() => xLab.isChanged()));
                Assert.False(xLab.isDeleted());
                Assert.Same(xLab, xGroups.GROUPS[xLab.nGroupID]);

                xGroups.UpdateGroupToServer(xLab, "Lab2b", xLab.strTemplate);
                Assert.True(StandIn.Until(() => xLab.strGroupName == "Lab2b"));

                xHost.SendAddClientToGroup("Lab2b", "<C>00E04C680101</C>");
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS["00E04C680101"].nHOSTGROUP == xLab.nGroupID));
                xGroups.RemoveGroupToServer(xLab);
                Assert.True(StandIn.Until(() => xLab.isDeleted()));
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS["00E04C680101"].nHOSTGROUP == 0));
                xHost.stop(true);
            }
        }

        [Fact]
        public void HostReconnectsWhenTheServerComesBack()
        {
            StandIn xStandIn = new StandIn();
            ADMHost xHost = xStandIn.LogOn();
            xHost.SetAutoConnect(true, 1);
            xStandIn.Dispose();
            Assert.True(StandIn.Until(() => xHost.getCnntStatus != enumCnntStatus.Connected));
            using (StandIn xAgain = new StandIn(xStandIn.nPort))
            {
                Assert.True(StandIn.Until(() => xHost.isConnectOK(), 20000));
            }
            xHost.stop(true);
        }
    }
}
