// Stand-in for ClientSetting\WolCmd.exe, the outside Wake-on-LAN program the console runs for
// A810 devices: "WolCmd <mac> <ip> <subnet mask> <port>" sends the magic packet (6 x FF, then the
// MAC 16 times) over UDP to the subnet broadcast address of ip/mask on that port, and prints
// "Wake On Lan signal sent ..." (what the console looks for) or why it could not.
using System;
using System.Net;
using System.Net.Sockets;

namespace WolCmd
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: WolCmd <mac> <ip> <subnet mask> <port>");
                return 2;
            }
            try
            {
                string strMAC = args[0].Replace(":", "").Replace("-", "");
                byte[] bytMAC = new byte[6];
                for (int i = 0; i < 6; i++)
                {
                    bytMAC[i] = Convert.ToByte(strMAC.Substring(i * 2, 2), 16);
                }
                byte[] bytPacket = new byte[6 + 16 * 6];
                for (int i = 0; i < 6; i++)
                {
                    bytPacket[i] = 0xFF;
                }
                for (int i = 0; i < 16; i++)
                {
                    Array.Copy(bytMAC, 0, bytPacket, 6 + i * 6, 6);
                }
                byte[] bytIP = IPAddress.Parse(args[1]).GetAddressBytes();
                byte[] bytMask = IPAddress.Parse(args[2]).GetAddressBytes();
                byte[] bytBroadcast = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    bytBroadcast[i] = (byte)(bytIP[i] | ~bytMask[i]);
                }
                IPEndPoint xTarget = new IPEndPoint(new IPAddress(bytBroadcast), int.Parse(args[3]));
                using (UdpClient xUdp = new UdpClient())
                {
                    xUdp.EnableBroadcast = true;
                    xUdp.Send(bytPacket, bytPacket.Length, xTarget);
                }
                Console.WriteLine("Wake On Lan signal sent to " + args[0] + " via " + xTarget);
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Wake On Lan failed: " + ex.Message);
                return 1;
            }
        }
    }
}
