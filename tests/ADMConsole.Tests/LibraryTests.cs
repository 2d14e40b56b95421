/*
 * Tests the console's library layer without a UI. It covers saving and loading the server list,
 * number parsing in client records, and how ADM server replies fill the host's group, task, event,
 * transfer and schedule tables. Reply feeds XML straight into ParseControlCommandByObjectID, so
 * most tests need no network. The last test runs CAdminSocketConsole against a local TcpListener
 * to check how the byte stream is cut into frames, both when two frames arrive together and when
 * one arrives in two pieces.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using ADM;
using ADM.ServerObjects;
using Xunit;

namespace ADMConsole.Tests
{
    public class LibraryTests
    {
        private static ADMHost NewHost(int nPort)
        {
            // Each host gets its own ADMServerObjects, so the tests share no host list.
            ADMServerObjects xObjects = new ADMServerObjects(new COptions());
            return xObjects.AddHost("127.0.0.1", nPort, "admin", "secret");
        }

        private static void Reply(ADMHost xHost, int nObjectID, string sAction, string sXml)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(sXml);
            // The object ID picks the table the reply fills: 2 for groups, 5 for schedules, 6 for
            // tasks, 7 for transfers and 8 for events in the tests below.
            xHost.ParseControlCommandByObjectID(nObjectID, sAction, null, xmlDoc);
        }

        [Fact]
        public void ServerListRoundTripsHostsAndCredentials()
        {
            string strFile = Path.GetTempFileName();
            ADMServerObjects xObjects = new ADMServerObjects(new COptions());
            xObjects.AddHost("127.0.0.1", 8635, "admin", "p@ss word");
            xObjects.AddHost("10.1.2.3", 9000, "operator", "second");
            // SaveServerList returns 1 on success, and the saved text must not hold the password
            // as written.
            Assert.Equal(1, xObjects.SaveServerList(strFile));
            Assert.DoesNotContain("p@ss word", File.ReadAllText(strFile));
            // A path below an existing file cannot be created, and the method reports -1 instead
            // of throwing.
            Assert.Equal(-1, xObjects.SaveServerList(Path.Combine(strFile, "ServerList.xml")));

            ADMServerObjects xLoaded = new ADMServerObjects(new COptions());
            xLoaded.LoadServerList(strFile);
            // Hosts load back in the order they were saved, with address, port, user and password
            // restored.
            Assert.Equal(new[] { "127.0.0.1", "10.1.2.3" }, xLoaded.m_listHost.Select(h => h.HostIP));
            Assert.Equal(new[] { 8635, 9000 }, xLoaded.m_listHost.Select(h => h.nPort));
            Assert.Equal(new[] { "admin", "operator" }, xLoaded.m_listHost.Select(h => h.Username));
            Assert.Equal(new[] { "p@ss word", "second" }, xLoaded.m_listHost.Select(h => h.Password));
        }

        [Fact]
        public void NumbersWithASuffixCountOnlyTheirLeadingDigits()
        {
            CADMHostClients.t_client_info xInfo = new CADMHostClients.t_client_info();
            xInfo.strFields[CADMHostClients.CLIENT_FIELD_AGENT_VERSION] = "4009.2";
            xInfo.strFields[CADMHostClients.CLIENT_FIELD_THINWIZ] = "2.0";
            // Only the leading digits count: "4009.2" gives 4009 and "2.0" gives 2.
            Assert.Equal(4009, xInfo.INT_AGENT_VERSION);
            Assert.Equal(2, xInfo.THINWIZMODE);
        }

        [Fact]
        public void GroupQueryAllThenUpdatesKeepState()
        {
            ADMHost xHost = NewHost(1);
            Reply(xHost, 2, "Query All Group", "<AMS R=\"Query All Group\" O=\"2\"><G I=\"0\" N=\"Default\" T=\"\"/><G I=\"1\" N=\"Lab\" T=\"a.aft\"/></AMS>");
            Assert.Equal(2, xHost.xHostGroups.GROUPS.Count);
            // Clearing the flags lets the checks below see only what the Update reply changed.
            foreach (var g in xHost.xHostGroups.GROUPS.Values) g.resetChanged();

            CADMHostGroups.t_group_info xLab = xHost.xHostGroups.GROUPS[1];
            // A="N" adds group 5. A="C" changes only the attributes it carries, so group 1 gets a
            // new template but keeps its name. A="D" marks group 0 deleted without removing it.
            Reply(xHost, 2, "Update", "<AMS R=\"Update\" O=\"2\"><G A=\"N\" I=\"5\" N=\"New\" T=\"\"/><G A=\"C\" I=\"1\" T=\"b.aft\"/><G A=\"D\" I=\"0\"/></AMS>");
            Assert.True(xHost.xHostGroups.GROUPS[5].isChanged());
            Assert.Equal("Lab", xLab.strGroupName);
            Assert.Equal("b.aft", xLab.strTemplate);
            Assert.True(xLab.isChanged() && !xLab.isDeleted());
            Assert.True(xHost.xHostGroups.GROUPS[0].isDeleted());
            // Purge removes the deleted entries, leaving keys 1 and 5.
            xHost.xHostGroups.Purge();
            Assert.Equal(new[] { 1, 5 }, xHost.xHostGroups.GROUPS.Keys.OrderBy(k => k));

            // Group → Refresh: a group that comes back keeps its object (its list stays open), a
            // new one is added and a missing one is deleted.
            xLab.resetChanged();
            CADMHostGroups.t_group_info xNew = xHost.xHostGroups.GROUPS[5];
            Reply(xHost, 2, "Query All Group", "<AMS R=\"Query All Group\" O=\"2\"><G I=\"1\" N=\"Lab\" T=\"b.aft\"/><G I=\"7\" N=\"Seven\" T=\"\"/></AMS>");
            // A group that returns keeps the same object, so an open list holding it stays bound
            // to it.
            Assert.Same(xLab, xHost.xHostGroups.GROUPS[1]);
            Assert.True(xLab.isChanged() && !xLab.isDeleted());
            // Group 5 is missing from this full query, so its object is marked deleted and the
            // table keeps only the groups the query named.
            Assert.True(xNew.isDeleted());
            Assert.Equal(new[] { 1, 7 }, xHost.xHostGroups.GROUPS.Keys.OrderBy(k => k));
        }

        [Fact]
        public void TaskEventTransferAndScheduleRepliesFillTheirLists()
        {
            ADMHost xHost = NewHost(1);
            // B is a hexadecimal timestamp, parsed into ftStart as the 64-bit value
            // 0x1D5A1B2C3D4E5F6.
            Reply(xHost, 6, "Query All Task", "<AMS R=\"Query All Task\" O=\"6\"><T I=\"3\" A=\"Reboot\" M=\"2 clients\" R=\"1\" S=\"Running\" B=\"1D5A1B2C3D4E5F6\" E=\"0\"/></AMS>");
            // The change reply updates the action and state but keeps the message from the query.
            Reply(xHost, 6, "Update", "<AMS R=\"Update\" O=\"6\"><T A=\"C\" I=\"3\" Ac=\"Reboot done\" S=\"Finish\"/></AMS>");
            CADMHostTaskes.t_task_info xTask = xHost.xTaskes.TASKES[3];
            Assert.Equal("Reboot done", xTask.strAction);
            Assert.Equal("2 clients", xTask.strMessage);
            Assert.Equal("Finish", xTask.strState);
            Assert.Equal(0x1D5A1B2C3D4E5F6L, xTask.ftStart);

            Reply(xHost, 8, "Query All Event", "<AMS R=\"Query All Event\" O=\"8\"><E I=\"7\" Y=\"2\" C=\"001122334455\" N=\"PC1\" D=\"2026-12-01 10:20:30\" W=\"admin\" M=\"Reboot\" M2=\"x\"/></AMS>");
            CADMHostEventLog.t_event_info xEvent = xHost.xEvent.EVENTS[7];
            // Y="2" maps to WARNING, and D is parsed into the matching DateTime.
            Assert.Equal(enumEventType.WARNING, xEvent.nEventType);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 20, 30), xEvent.dtEventTime);

            Reply(xHost, 7, "Query All FTPXmit", "<AMS R=\"Query All FTPXmit\" O=\"7\"><X I=\"9\" C=\"PC1\" A=\"DownLoad\" F=\"a.afw\" P=\"10\" R=\"1\" E=\"\" D=\"1\" S=\"1\"/></AMS>");
            Reply(xHost, 7, "Update", "<AMS R=\"Update\" O=\"7\"><X A=\"C\" I=\"9\" P=\"100\" S=\"2\"/></AMS>");
            CADMHostFTPXmit.t_FTPXmit_info xXmit = xHost.xFTPXmit.FTPXMIT[9];
            Assert.Equal("DownLoad", xXmit.sAction);
            Assert.Equal("100", xXmit.sProgress);
            // P and S of the change reply replace the progress and state, while the action stays.
            Assert.Equal(2, xXmit.nState);

            Reply(xHost, 5, "Query All Schedule", "<AMS R=\"Query All Schedule\" O=\"5\"><S I=\"4\" St=\"0\" D=\"Nightly\" A=\"Reboot\" W=\"Daily 02:00\" N=\"\" L=\"\" F=\"\"/></AMS>");
            Reply(xHost, 5, "Update", "<AMS R=\"Update\" O=\"5\"><S A=\"C\" I=\"4\" St=\"5\"/></AMS>");
            Assert.Equal(5, xHost.xSchedule.SCHEDULES[4].nState);
            Assert.Equal("Reboot", xHost.xSchedule.SCHEDULES[4].strAction);
            Reply(xHost, 5, "ScheduleInfo", "<AMS R=\"ScheduleInfo\" O=\"5\"><S I=\"4\" St=\"5\" D=\"Nightly\" A=\"Reboot\" W=\"Daily 02:00\" F=\"\"><C>001122334455</C></S></AMS>");
            // ScheduleInfo sets EDITSCHEDULEEVENT to 1 and fills the schedule's client list from
            // its C elements.
            Assert.Equal(1, xHost.xSchedule.EDITSCHEDULEEVENT);
            Assert.Equal(new[] { "001122334455" }, xHost.xSchedule.SCHEDULES[4].listClients);
        }

        private static byte[] Frame(int nLead, string sPayload)
        {
            byte[] bPayload = Encoding.UTF8.GetBytes(sPayload);
            // A frame is one lead byte, a four-byte payload length from BitConverter in machine
            // byte order, and then the UTF-8 payload.
            return new[] { (byte)nLead }.Concat(BitConverter.GetBytes(bPayload.Length)).Concat(bPayload).ToArray();
        }

        private static int Pump(CAdminSocketConsole xSocket, int nFrames)
        {
            int nTotal = 0;
            // The loop makes at most 100 passes 20 ms apart, about two seconds. It sums the frames
            // parsed and ends early once nFrames is reached.
            for (int i = 0; i < 100 && nTotal < nFrames; i++)
            {
                nTotal += xSocket.ParserReceivedData();
                Thread.Sleep(20);
            }
            return nTotal;
        }

        [Fact]
        public void SocketFramesWholeAndSplitReads()
        {
            // Port 0 lets the system pick a free port, which is then given to the host.
            TcpListener xListener = new TcpListener(IPAddress.Loopback, 0);
            xListener.Start();
            ADMHost xHost = NewHost(((IPEndPoint)xListener.LocalEndpoint).Port);
            CAdminSocketConsole xSocket = new CAdminSocketConsole(xHost, "127.0.0.1", 0);
            Assert.Equal(1, xSocket.CreateConnection());
            using (TcpClient xServer = xListener.AcceptTcpClient())
            {
                NetworkStream xStream = xServer.GetStream();
                xStream.ReadTimeout = 5000;
                // CheckSendData writes out the queued logon frame.
                xSocket.CheckSendData();
                // The logon frame is lead byte 1, four length bytes, then 13 payload bytes: the
                // user and the password, each followed by a zero byte.
                byte[] bLogon = new byte[5 + 13];
                int nRead = 0;
                while (nRead < bLogon.Length) nRead += xStream.Read(bLogon, nRead, bLogon.Length - nRead);
                Assert.Equal(1, bLogon[0]);
                Assert.Equal("admin\0secret\0", Encoding.UTF8.GetString(bLogon, 5, 13));

                byte[] bTwo = Frame(9, "<AMS R=\"Query All Group\" O=\"2\"><G I=\"0\" N=\"Default\"/></AMS>")
                    .Concat(Frame(9, "<AMS R=\"Update\" O=\"2\"><G A=\"N\" I=\"1\" N=\"Lab\"/></AMS>")).ToArray();
                // Both frames go out in one write, so one receive may hold both and the parser
                // must split them.
                xStream.Write(bTwo, 0, bTwo.Length);
                Assert.Equal(2, Pump(xSocket, 2));
                Assert.Equal(2, xHost.xHostGroups.GROUPS.Count);

                byte[] bSplit = Frame(9, "<AMS R=\"Update\" O=\"2\"><G A=\"N\" I=\"2\" N=\"Split\"/></AMS>");
                // The first 8 bytes are the lead byte, the length and 3 payload bytes, which is
                // not a full frame. Nothing is parsed over the whole two-second pump.
                xStream.Write(bSplit, 0, 8);
                Assert.Equal(0, Pump(xSocket, 1));
                xStream.Write(bSplit, 8, bSplit.Length - 8);
                // The remaining bytes complete the frame, which parses as one frame and adds group
                // 2.
                Assert.Equal(1, Pump(xSocket, 1));
                Assert.Equal("Split", xHost.xHostGroups.GROUPS[2].strGroupName);
            }
            xListener.Stop();
        }
    }
}
