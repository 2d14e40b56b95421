using System;

namespace ADM.ServerObjects
{
    /// <summary>
    /// Socket state as the console sees it; ADMHost.getCnntStatus reports Connecting until login ends.
    /// </summary>
    public enum enumCnntStatus
    {
        Disconnected,
        Connecting,
        Connected,
        ConnectError,
        ReceiveError,
        SendError
    };

    public enum enumClientMessageHeader
    {
        MSG_XML_DATA = 9
    };

    public enum enumDeviceFC
    {
        DFC_GENERAL_ADM_REQ = 9
    };

    /// <summary>
    /// Lead byte of a reply frame. ENCRYPT is or-ed in when the payload is DES encrypted.
    /// </summary>
    public enum ADMReplyID
    {
        ADM_REPLY_LOGON = 1,
        ADM_REPLY_STATUS_MSG = 2,
        ADM_REPLY_SERVER_STATE = 3,
        ADM_REPLY_SET_ACCOUNT_SETTINGS = 4,
        ADM_REPLY_QUERY_ADS = 5,
        ADM_REPLY_SPECIAL = 6,
        ADM_REPLY_STATS_REQUEST = 7,
        ADM_REPLY_QUERY_ADS_XML = 8,
        ADM_REPLY_CONTROL_REQUEST = 9,
        ADM_REPLY_ENCRYPT = 0x10
    };

    public enum ADMCommandID
    {
        ADM_COMMAND_LOGON = 1,
        ADM_COMMAND_QUERY_ALL = 2
    };

    public enum ADMLogonState
    {
        ADM_LOGON_NONE = 0,
        ADM_LOGON_SENT = 1,
        ADM_LOGON_VERIFY = 2
    };

    public enum enumADMObjectID
    {
        ADM_SERVER = 0,
        ADM_CLIENT = 1,
        ADM_GROUP = 2,
        ADM_FIRMWARE = 3,
        ADM_TEMPLATE = 4,
        ADM_SCHEDULE = 5,
        ADM_TASK = 6,
        ADM_FTP = 7,
        ADM_EVENTLOG = 8,
        ADM_COMPONENT = 14,
        ADM_SERVERLOG = 15
    };

    /// <summary>
    /// File kinds; the numbers are the object ids of the file handlers.
    /// </summary>
    public enum enumFMode
    {
        FIRMWARE = 3,
        TEMPLATE = 4,
        COMPONENT = 14
    };

    public enum enumEditTemplateEvent
    {
        NONE = 0,
        DONE = 1,
        LOAD = 2
    };

    public enum enumSettingMcst
    {
        Setting = 1,
        Connection = 2
    };

    public enum enumEventType
    {
        NONE,
        INFORMATION,
        WARNING,
        ERROR
    };

    /// <summary>
    /// Reply kinds of the handlers, and the action codes the server's log tables hold (column
    /// action of systemlog, grouplog, devicelog, filelog and Schedulelog): in each hundred, new /
    /// edit / delete and the file operations come first, the other actions from ten on.
    /// </summary>
    public enum enumAction
    {
        Unknow = 0,
        QueryAll,
        Update,
        Ack,
        ReadTemplateFile,

        SQLITE_SYSTEM_LOGON = 110,
        SQLITE_SYSTEM_LOGOUT,

        SQLITE_GROUP_ADD = 200,
        SQLITE_GROUP_EDIT,
        SQLITE_GROUP_DELETE,
        SQLITE_GROUP_MOVE_DEVICE = 210,
        SQLITE_GROUP_REMOVE_DEVICE,

        SQLITE_DEVICE_AUTH = 310,
        SQLITE_DEVICE_SHUTDOWN,
        SQLITE_DEVICE_REBOOT,
        SQLITE_DEVICE_WOL,
        SQLITE_DEVICE_MESSAGEBOX,
        SQLITE_DEVICE_SETCLIENTPROPERTY,
        SQLITE_DEVICE_SETCLIENTADSSO,
        SQLITE_DEVICE_TEMPLATEAPPLY,
        SQLITE_DEVICE_TEMPLATECREATE,
        SQLITE_DEVICE_UPDATECOMPONENT,
        SQLITE_DEVICE_UPDATEIMAGE,
        SQLITE_DEVICE_CLONEIMAGE,
        SQLITE_DEVICE_RESETDEFAULT,
        SQLITE_DEVICE_RESETPW,
        SQLITE_DEVICE_SETEWF,
        SQLITE_DEVICE_SETMEMO,
        SQLITE_DEVICE_REMOVEFROMLIST,
        SQLITE_DEVICE_APPLYDEPLOY,
        SQLITE_DEVICE_VNCVIEW,
        SQLITE_DEVICE_SETCLIENTSETTING,
        SQLITE_DEVICE_SETCLIENTCONNECTION,
        SQLITE_DEVICE_SETEWFENABLE,
        SQLITE_DEVICE_SETEWFCOMMIT,
        SQLITE_DEVICE_SETEWFCOMMITANDDISABLE,

        SQLITE_TEMPLATE_ADD = 400,
        SQLITE_TEMPLATE_EDIT,
        SQLITE_TEMPLATE_DELETE,
        SQLITE_TEMPLATE_IMPORT,
        SQLITE_TEMPLATE_EXPORT,
        SQLITE_TEMPLATE_DUPLOCATE,
        SQLITE_TEMPLATE_RENAME,
        SQLITE_TEMPLATE_CREATE = 410,
        SQLITE_TEMPLATE_APPLY,
        SQLITE_TEMPLATE_MODIFYSETTING,
        SQLITE_TEMPLATE_MODIFYCONNECTION,

        SQLITE_IMAGE_ADD = 500,
        SQLITE_IMAGE_EDIT,
        SQLITE_IMAGE_DELETE,
        SQLITE_IMAGE_IMPORT,
        SQLITE_IMAGE_EXPORT,
        SQLITE_IMAGE_DUPLOCATE,
        SQLITE_IMAGE_RENAME,
        SQLITE_IMAGE_CLONE = 510,
        SQLITE_IMAGE_UPDATE,

        SQLITE_COMPONENT_ADD = 600,
        SQLITE_COMPONENT_EDIT,
        SQLITE_COMPONENT_DELETE,
        SQLITE_COMPONENT_IMPORT,
        SQLITE_COMPONENT_EXPORT,
        SQLITE_COMPONENT_DUPLOCATE,
        SQLITE_COMPONENT_RENAME,
        SQLITE_COMPONENT_UPDATE = 610,

        SQLITE_SCHEDULE_ADD = 700,
        SQLITE_SCHEDULE_EDIT,
        SQLITE_SCHEDULE_DELETE,
        SQLITE_SCHEDULE_PENDING = 710,
        SQLITE_SCHEDULE_RESUME,
        SQLITE_SCHEDULE_WOL,
        SQLITE_SCHEDULE_REBOOT,
        SQLITE_SCHEDULE_SHUTDOWN,
        SQLITE_SCHEDULE_UPDATEIMAGE,
        SQLITE_SCHEDULE_EXECUTE
    };
}
