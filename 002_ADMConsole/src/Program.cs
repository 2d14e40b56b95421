using ADMConsole.Properties;
using System;
using System.Windows.Forms;

namespace ADMConsole
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any form or control is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ADMConsole());
        }
    }
}
