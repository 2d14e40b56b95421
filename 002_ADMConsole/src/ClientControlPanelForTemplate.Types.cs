/*
 * Declares two types nested in the partial form class: a mode enum with three members and a
 * private struct whose fields hold a client's settings, every one of them kept as a string. Its
 * fields fall into groups covering display, rotation, screen saver, terminal and keyboard, VNC,
 * USB, AMS server, time zone and network addresses.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using ADM;
using Timer = System.Windows.Forms.Timer;
using Newtonsoft.Json;

namespace ADMConsole
{
    public partial class ClientControlPanelForTemplate : Form
    {
        /// <summary>
        /// The members carry explicit values starting at 1, so a variable of this type left at its
        /// default holds 0, which matches none of the three named members.
        /// </summary>
        public enum ControlPanelMode
        {
            LINUX = 1,
            XP = 2,
            TEMPLATE = 3
        }

        /// <summary>
        /// As a struct, a SetList is copied when assigned or passed by value, so a change made to a
        /// copy does not reach the original, and every field starts as null.
        /// </summary>
        private struct SetList
        {
            /// <summary>
            /// Every field is a string, so numeric and on/off settings are stored as text, and the
            /// struct enforces no type or range rule of its own.
            /// </summary>
            public string Resolution;
            public string DVIOption;
            public string ResolutionAutodetect;
            public string NoDDCValue;
            public string ColorDepth;

            public string DualScreen;
            public string SecondScreenPosition;
            public string DesktopArea1;

            public string Rotate;
            public string Rotate1;

            public string ScreenSaverEnable;
            public string ScreenSaverAction;
            public string ScreenSaverTimeout;

            public string TerminalName;
            public string GroupName;
            public string InitKBRepeat;
            public string RepeatRate;
            public string RepeatDelay;
            public string BootNumlockOn;

            public string Hand;
            public string Speed;
            public string Volume;
            public string VolumeMIC;

            public string HideConfigureTab;
            public string HideAppTab;
            public string EnablePropertyPassword;

            //VNC
            public string EnableVNC;
            public string VNCPassword;

            public string ShellMode;
            public string SupportUSBStorage;
            public string SupportUSBHID;
            public string SupportUSBPrinter;

            public string EnablePollAMSServer;
            public string IntervalPollAMSServer;

            public string GetAMSServerIPMethod;
            public string AMSServerIP;
            public string AMSServerUDP;
            public string AMSServerTCP;

            public string AMSAgentMode;
            public string EnableAMSAuthorizePassword;
            public string AMSAuthorizePassword;

            public string Daylight;
            public string TimeZoneLX;
            public string KBLayoutID;

            public string DNSDHCP;
            public string DNS1;
            public string DNS2;
            public string WINSDHCP;
            public string WINS1;
            public string WINS2;
            public string DHCP;
            public string IP;
            public string MASK;
            public string GW;

            public string DispFrequency;
            public string DESC;
        }
    }
}
