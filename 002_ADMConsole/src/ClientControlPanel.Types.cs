/*
 * Declares nested types for the ClientControlPanel form: a mode enumeration, a flat record of
 * settings whose every field is a string, and a domain-state enumeration. These are declarations
 * only, with no logic.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ADMConsole
{
    public partial class ClientControlPanel : Form
    {
        /// <summary>
        /// UNKNOW is fixed at -1, so the members after it count up from zero: CE is 0, LINUX 1, XP
        /// 2, TEMPLATE 3, GUEST 4. Any integer cast to this enum depends on that order, and
        /// inserting a member shifts every later value. default(ControlPanelMode) is CE, not
        /// UNKNOW.
        /// </summary>
        public enum ControlPanelMode
        {
            UNKNOW = -1,
            CE,
            LINUX,
            XP,
            TEMPLATE,
            GUEST
        }
        /// <summary>
        /// As a struct, assigning a SetList copies all its fields rather than sharing one instance.
        /// Every setting, including numeric and on/off ones, is typed as string, so any parsing or
        /// range check must happen where a field is read. A default SetList has every field null.
        /// </summary>
        struct SetList
        {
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
            public string ResetTerminalName;
            public string TerminalName;
            public string GroupName;
            public string InitKBRepeat;
            public string RepeatRate;
            public string RepeatDelay;
            public string BootInitNumlock;
            public string BootNumlockOn;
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
            public string ADSSOEnable;
            public string ADSSODomainName;
            public string ADSSODomainIP;
            public string ADSSOReverse;
            public string LockScreen;
            public string UnlockPassword;
            public string ADSSOMethod;
            public string ADSSOAllowUserAutoLogin;
            public string ADSSOLoginScreen;
            public string DispFrequency;
            public string DESC;
            public string EWFPassword;
            public string EnableResetEWF;
            public string DeviceDesc;
            public string EnaboutSound;
            public string SoundEvents;
            public string EnableKeyClicks;
            public string KeyClicksOption;
            public string DesktopIcon;
            public string STPrograms;
        }
        /// <summary>
        /// No values are given, so UNKNOW is 0 and is also the default of a new eDomainState,
        /// unlike ControlPanelMode, where UNKNOW is -1.
        /// </summary>
        public enum eDomainState
        {
            UNKNOW,
            JOIN_DOMAIN,
            REMOVE_DOMAIN
        }
    }
}
