using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    public class StandInTests
    {
        private static List<XmlNode> Rows(ADMHost xHost)
        {
            return xHost.xHostLog.m_listLog.Select(s => { XmlDocument x = new XmlDocument(); x.LoadXml(s); return (XmlNode)x.DocumentElement; }).ToList();
        }

        [Fact]
        public void RebootOfTwoClientsUpdatesStatusTaskAndDeviceLog()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                List<string> listMAC = new List<string> { "00E04C680101", "00E04C680102" };
                int nTasks = xHost.xTaskes.TASKES.Count;
                Assert.Equal(1, xHost.Reboot(xHost, listMAC));

                Assert.True(StandIn.Until(() => listMAC.All(m => xHost.xClients.CLIENTS[m].STATUS == "32")));
                Assert.True(StandIn.Until(() => listMAC.All(m => xHost.xClients.CLIENTS[m].STATUS == "16")));
                Assert.True(StandIn.Until(() => xHost.xTaskes.TASKES.Count > nTasks));

                xHost.xHostLog.SendSelect("select DeviceID, Action from devicelog where Action=" + (int)enumAction.SQLITE_DEVICE_REBOOT);
                Assert.True(StandIn.Until(() => xHost.xHostLog.nRecvEvent == 1));
                Assert.Equal(listMAC, Rows(xHost).Select(r => r.SelectSingleNode("DeviceID").InnerText).OrderBy(m => m));
                xHost.stop(true);
            }
        }

        [Fact]
        public void AddToGroupMovesClient()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                Assert.Equal(0, xHost.xClients.CLIENTS["00E04C680104"].nHOSTGROUP);
                xHost.SendAddClientToGroup("Warehouse", "<C>00E04C680104</C>");
                Assert.True(StandIn.Until(() => xHost.xClients.CLIENTS["00E04C680104"].nHOSTGROUP == 2));
                xHost.stop(true);
            }
        }

        [Fact]
        public void LimitCmdReturnsPageAndMaxRow()
        {
            using (StandIn xStandIn = new StandIn())
            {
                ADMHost xHost = xStandIn.LogOn();
                List<string> listMAC = xHost.xClients.CLIENTS.Keys.ToList();
                xHost.Reboot(xHost, listMAC);
                Assert.True(StandIn.Until(() => listMAC.All(m => xHost.xClients.CLIENTS[m].STATUS != "32")));

                xHost.xHostLog.m_listLog.Clear();
                xHost.xHostLog.SendSelect("select DeviceID from devicelog order by DeviceID", "select count(*) from devicelog", 2, 3);
                Assert.True(StandIn.Until(() => xHost.xHostLog.nRecvEvent == 1));
                Assert.Equal(listMAC.Count, xHost.xHostLog.m_nMaxRow);
                Assert.Equal(listMAC.OrderBy(m => m).Skip(3).Take(3), Rows(xHost).Select(r => r.InnerText));
                xHost.stop(true);
            }
        }
    }
}
