/*
 * Entry point. It checks the framework, allows a single running instance, and starts the main
 * form, hidden when launched with -h. A second launch calls SingleInstance.ShowForm instead of
 * starting another form.
 */
using BlinkStick_Lamp.Properties;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // If the check fails, only an error box is shown and nothing else runs.
            if (Program.IsNet45OrNewer())
            {
                bool ret;
                // The mutex is named after the product. ret is true only when this call created
                // it.
                System.Threading.Mutex objMutex = new System.Threading.Mutex(true, Application.ProductName, out ret);
                // On Linux, the result of LockOnLinux replaces the mutex result.
                if (Debug.IsLinux) ret = AdditionalFunctions.SingleInstance.LockOnLinux();
                // Both conditions must hold: this call created the mutex, and exactly one process
                // with this executable's name is running.
                if (ret && System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length == 1)
                {
                    Form1 mainForm = new Form1();
                    // -h is the flag that RegistryManager writes into the startup entry. It starts
                    // the app minimized and out of the taskbar.
                    if (args.Length > 0 && args[0] == "-h")
                     {
                         mainForm.WindowState = FormWindowState.Minimized;
                         mainForm.ShowInTaskbar = false;
                     }
                    Application.Run(mainForm);
                    // Released only after the main form's message loop ends.
                    objMutex.ReleaseMutex();
                }
                else
                {
                    AdditionalFunctions.SingleInstance.ShowForm();
                }
            }
            else
            {
                MessageBox.Show(".NET 4.5.2 required to run this app. Please install it first.", ".NET 4.5.2 missing", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static Boolean IsNet45OrNewer()
        {
            // Linux skips the framework check.
            if (Debug.IsLinux) return true;
            // Type "GCLargeObjectHeapCompactionMode" is only present on newer framework versions.
            return Type.GetType("System.Runtime.GCLargeObjectHeapCompactionMode", false) != null;
        }
    }
}
