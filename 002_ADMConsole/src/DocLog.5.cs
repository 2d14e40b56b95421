/*
 * Declares two public enums nested in the partial DocLog dock form. One numbers seven tab pages
 * from 0 to 6. The other gives explicit integer codes to logged actions, grouped by category in
 * blocks of one hundred.
 */
using MyUILib.WinFormsUI.Docking;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using GlacialComponents.Controls;
using Microsoft.Win32;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ADMConsole
{
    #region ================ Enumeration & Structure ================
    public partial class DocLog : DockContent
    {
        #region enumTabPage
        /// <summary>
        /// Numbering is contiguous from 0, so values 0 through 6 cover every member, and any other
        /// integer cast to this type has no name.
        /// </summary>
        public enum enumTabPage
        {
            Logon = 0,
            Group = 1,
            Device = 2,
            Template = 3,
            Image = 4,
            Component = 5,
            Schedule = 6
        }
        #endregion
        #region enumAction
        /// <summary>
        /// The hundreds digit marks the category: 1 logon, 2 group, 3 device, 4 template, 5 image,
        /// 6 component and 7 schedule. That digit is one more than the matching enumTabPage value;
        /// for example 313 has digit 3 and Device is 2. Every code is written out explicitly, so
        /// reordering members changes no value.
        /// </summary>
        public enum enumAction
        {
            SQLITE_SYSTEM_LOGON = 110,
            SQLITE_SYSTEM_LOGOUT = 111,
            SQLITE_GROUP_ADD = 200,
            SQLITE_GROUP_EDIT = 201,
            SQLITE_GROUP_DELETE = 202,
            /// <summary>
            /// A second run of codes starts at x10 in this block, after the x00 to x02 run; here
            /// 210 follows 202, leaving 203 to 209 unnamed.
            /// </summary>
            SQLITE_GROUP_MOVE_DEVICE = 210,
            SQLITE_GROUP_REMOVE_DEVICE = 211,
            SQLITE_DEVICE_AUTH = 310,
            SQLITE_DEVICE_SHUTDOWN = 311,
            SQLITE_DEVICE_REBOOT = 312,
            SQLITE_DEVICE_WOL = 313,
            SQLITE_DEVICE_MESSAGEBOX = 314,
            SQLITE_DEVICE_SETCLIENTPROPERTY = 315,
            SQLITE_DEVICE_SETCLIENTADSSO = 316,
            SQLITE_DEVICE_TEMPLATEAPPLY = 317,
            SQLITE_DEVICE_TEMPLATECREATE = 318,
            SQLITE_DEVICE_UPDATECOMPONENT = 319,
            SQLITE_DEVICE_UPDATEIMAGE = 320,
            SQLITE_DEVICE_CLONEIMAGE = 321,
            SQLITE_DEVICE_RESETDEFAULT = 322,
            SQLITE_DEVICE_RESETPW = 323,
            SQLITE_DEVICE_SETEWF = 324,
            SQLITE_DEVICE_SETMEMO = 325,
            SQLITE_DEVICE_REMOVEFROMLIST = 326,
            SQLITE_DEVICE_APPLYDEPLOY = 327,
            /// <summary>
            /// The device block has no low run and counts up from 310 to 333 without gaps, so its
            /// tens digit carries no meaning of its own.
            /// </summary>
            SQLITE_DEVICE_VNCVIEW = 328,
            SQLITE_DEVICE_SETCLIENTSETTING = 329,
            SQLITE_DEVICE_SETCLIENTCONNECTION = 330,
            SQLITE_DEVICE_SETEWFENABLE = 331,
            SQLITE_DEVICE_SETEWFCOMMIT = 332,
            SQLITE_DEVICE_SETEWFCOMMITANDDISABLE = 333,
            SQLITE_TEMPLATE_ADD = 400,
            SQLITE_TEMPLATE_EDIT = 401,
            SQLITE_TEMPLATE_DELETE = 402,
            SQLITE_TEMPLATE_IMPORT = 403,
            SQLITE_TEMPLATE_EXPORT = 404,
            SQLITE_TEMPLATE_DUPLOCATE = 405,
            SQLITE_TEMPLATE_RENAME = 406,
            SQLITE_TEMPLATE_CREATE = 410,
            SQLITE_TEMPLATE_APPLY = 411,
            SQLITE_TEMPLATE_MODIFYSETTING = 412,
            SQLITE_TEMPLATE_MODIFYCONNECTION = 413,
            SQLITE_IMAGE_ADD = 500,
            SQLITE_IMAGE_EDIT = 501,
            SQLITE_IMAGE_DELETE = 502,
            SQLITE_IMAGE_IMPORT = 503,
            SQLITE_IMAGE_EXPORT = 504,
            SQLITE_IMAGE_DUPLOCATE = 505,
            SQLITE_IMAGE_RENAME = 506,
            SQLITE_IMAGE_CLONE = 510,
            SQLITE_IMAGE_UPDATE = 511,
            SQLITE_COMPONENT_ADD = 600,
            SQLITE_COMPONENT_EDIT = 601,
            SQLITE_COMPONENT_DELETE = 602,
            SQLITE_COMPONENT_IMPORT = 603,
            SQLITE_COMPONENT_EXPORT = 604,
            SQLITE_COMPONENT_DUPLOCATE = 605,
            SQLITE_COMPONENT_RENAME = 606,
            SQLITE_COMPONENT_UPDATE = 610,
            SQLITE_SCHEDULE_ADD = 700,
            SQLITE_SCHEDULE_EDIT = 701,
            SQLITE_SCHEDULE_DELETE = 702,
            SQLITE_SCHEDULE_PENDING = 710,
            SQLITE_SCHEDULE_RESUME = 711,
            SQLITE_SCHEDULE_WOL = 712,
            SQLITE_SCHEDULE_REBOOT = 713,
            SQLITE_SCHEDULE_SHUTDOWN = 714,
            SQLITE_SCHEDULE_UPDATEIMAGE = 715,
            /// <summary>
            /// The schedule block follows the same split, 700 to 702 and then 710 to 716. A
            /// trailing comma after the last member is legal C#.
            /// </summary>
            SQLITE_SCHEDULE_EXECUTE = 716,
        }
        #endregion
    }
    #endregion
}
