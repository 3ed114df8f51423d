using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SELBEVAN
{
    static class Program
    {
        [DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // SetProcessDPIAware only exists in user32 from Windows Vista (major version 6)
            // onward, so it is only called there, and never off Windows.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
            {
                SetProcessDPIAware();
                // Form_Switching reads hidpi to know whether the process was made DPI aware; it is
                // set on both branches before the form is built.
                Form_Switching.hidpi = 1;
            }
            else
            {
                Form_Switching.hidpi = 0;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Switching());
        }
    }
}
