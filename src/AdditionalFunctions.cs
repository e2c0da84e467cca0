using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BlinkStick_Lamp
{
    static class AdditionalFunctions
    {
        public static class SingleInstance
        {
            private const int HWND_BROADCAST = 0xffff;
            /// <summary>
            /// Held in a static field so the stream, and the lock on it, stays reachable for the
            /// whole process.
            /// </summary>
            private static FileStream lockFile;

            // Message that asks the running instance to show its window (answered in Form1.WndProc)
            public static readonly int WM_SHOWME = Debug.IsLinux ? 0 : RegisterWindowMessage("WM_SHOWME_BlinkStick_Lamp");

            public static void ShowForm()
            {
                // There is no user32 on Linux, so nothing is posted there.
                if (Debug.IsLinux) return;
                // The broadcast reaches every top-level window, but only windows that registered
                // the same message name react to it.
                PostMessage((IntPtr)HWND_BROADCAST, WM_SHOWME, IntPtr.Zero, IntPtr.Zero);
            }

            // Mono's named mutex does not reach other processes: on Linux the running instance holds a lock on a file
            public static bool LockOnLinux()
            {
                Directory.CreateDirectory(Settings.appdataPath);
                // FileShare.ReadWrite lets a second instance open the file, so the Lock call below
                // is the step that fails for it.
                lockFile = new FileStream(Path.Combine(Settings.appdataPath, "running.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                try
                {
                    lockFile.Lock(0, 0);
                    return true;
                }
                catch (IOException)
                {
                    return false;
                }
            }

            [DllImport("user32")]
            private static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

            [DllImport("user32")]
            private static extern int RegisterWindowMessage(string message);
        }
    }
}
