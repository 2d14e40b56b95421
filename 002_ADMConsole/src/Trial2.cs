namespace ADMConsole
{
    /// <summary>
    /// The console's display strings, and whether the client list has finished loading.
    /// </summary>
    public static class Trial2
    {
        public static string strAdmFullName = "ADM Console";
        public static string strAdmFullver = "Version 1.0";
        public static string strCopyright = "Copyright (C) All rights reserved.";
        public static string strLnkl_open_www = "";
        public static bool ConsoleReady = false;
    }
}
