/*
 * Declares two nested types for the partial form class: a numbered enum of control panel modes and
 * a private struct that holds one value per setting. There is no logic here; both are plain data
 * types. Every setting in the struct is stored as text, including numeric and on/off values.
 */
using System;
using System.Windows.Forms;
using GlacialComponents.Controls;
using System.Security.Cryptography;

namespace ADMConsole {
    public partial class ClientClientTemplate : Form {
        /// <summary>
        /// Only UNKNOW has an explicit value. The rest count up from CE by the usual C# rule, so CE
        /// is 0, LINUX is 1, XP is 2 and TEMPLATE is 3. Reordering or inserting members would
        /// renumber any of these values once they are stored or compared as integers.
        /// </summary>
        public enum ControlPanelMode {
            UNKNOW = -1,
            CE = 0,
            LINUX,
            XP,
            TEMPLATE
        };
        /// <summary>
        /// This is a value type. Assigning a SetList or passing it by value copies every field, so
        /// a change to the copy leaves the source unchanged. In a default or new SetList every
        /// string field is null, not empty, until it is set.
        /// </summary>
        private struct SetList {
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
            /// <summary>
            /// Hand, Speed, Volume and the other numeric-looking fields have no parsing or range
            /// check here. Any conversion and validation is left to the code that reads them.
            /// </summary>
            public string Hand;
            public string Speed;
            public string Volume;
            public string VolumeMIC;
            public string HideConfigureTab;
            public string HideAppTab;
            public string EnablePropertyPassword;
            public string PropertyPassword;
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
            public string TimeZone;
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
            public string Citrix;
            public string LockScreen;
            public string UnlockPassword;
            public string DispFrequency;
            public string DESC;
            public string EnableResetEWF;
            public string EWFPassword;
            public string DeviceDesc;
            public string EnaboutSound;
            public string SoundEvents;
            public string EnableKeyClicks;
            public string KeyClicksOption;
            public string DesktopIcon;
            public string STPrograms;
        }
    }
}
