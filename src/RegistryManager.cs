/*
 * Keeps a per-user Windows Run entry named "BlinkStick Lamp" that launches the executable with -h.
 * On Linux, setting it does nothing and checking it reports false.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    public static class RegistryManager
    {
        /// <summary>
        /// Opened writable once, when the class is first used, and shared by both methods.
        /// </summary>
        static RegistryKey rkApp = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
        public static void SetOnStartup(Boolean run)
        {
            if (Debug.IsLinux) return;
            if (run)
            {
                // The executable path is quoted and its forward slashes are turned into
                // backslashes, followed by the -h flag.
                rkApp.SetValue("BlinkStick Lamp", "\"" + Application.ExecutablePath.Replace('/', '\\') + "\" -h");
            }
            else
            {
                // Passing false means a missing entry is not an error.
                rkApp.DeleteValue("BlinkStick Lamp", false);
            }
        }
        public static Boolean IsOnStartup()
        {
            if (Debug.IsLinux) return false;
            // A missing entry means false. If the stored string is not an existing file, or
            // checking it throws, the entry is rewritten with the current path. Any entry that is
            // present yields true.
            if (rkApp.GetValue("BlinkStick Lamp") == null)
            {
                return false;
            }
            try
            {
                if (!File.Exists(rkApp.GetValue("BlinkStick Lamp").ToString()))
                {
                    rkApp.SetValue("BlinkStick Lamp", "\"" + Application.ExecutablePath.Replace('/', '\\') + "\" -h");
                }
            }
            catch
            {
                rkApp.SetValue("BlinkStick Lamp", "\"" + Application.ExecutablePath.Replace('/', '\\') + "\" -h");
            }
            return true;
        }
    }
}
