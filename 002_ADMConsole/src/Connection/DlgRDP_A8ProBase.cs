namespace ADMConsole.Connection
{
    /// <summary>
    /// One RDP connection profile of an A810 device (/api/profile/get).
    /// </summary>
    public class DlgRDP_A8ProBase
    {
        private string m_strProfileName;
        private string m_strIP;
        private string m_strUserName;
        private string m_strPassword;
        private string m_strDomain;

        /// <summary>
        /// Values are stored as passed, with no checks, so nulls and empty strings pass through.
        /// The class is read-only after construction, so a changed profile needs a new instance.
        /// </summary>
        public DlgRDP_A8ProBase(string strProfileName, string strIP, string strUserName, string strPassword, string strDomain)
        {
            m_strProfileName = strProfileName;
            m_strIP = strIP;
            m_strUserName = strUserName;
            m_strPassword = strPassword;
            m_strDomain = strDomain;
        }

        public string A8P_profile_name { get { return m_strProfileName; } }
        public string A8P_ip { get { return m_strIP; } }
        public string A8P_username { get { return m_strUserName; } }
        public string A8P_password { get { return m_strPassword; } }
        public string A8P_domain { get { return m_strDomain; } }
    }
}
