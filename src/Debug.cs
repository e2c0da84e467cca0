/*
 * Logs text to the console and to the main form's log box, moving the append onto the UI thread
 * when needed. If no Form1 is open or the append fails, the line is kept in plogList instead.
 * IsLinux reports whether the platform is Unix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    public static class Debug
    {
        public static List<string> plogList = new List<string>();

        public static bool IsLinux
        {
            get
            {
                return Environment.OSVersion.Platform == PlatformID.Unix;
            }
        }

        public static void Log(string text)
        {
            Console.WriteLine(text);
            try
            {
                // First() throws when no Form1 is open, which sends the text to plogList through
                // the catch.
                Form1 mainForm = Application.OpenForms.OfType<Form1>().First();
                if (mainForm.InvokeRequired)
                {
                    mainForm.Invoke((MethodInvoker)delegate
                    {
                        mainForm.consoleLogTB.AppendText(text + Environment.NewLine);
                    });
                }
                else
                {
                    mainForm.consoleLogTB.AppendText(text + Environment.NewLine);
                }
            }
            catch
            {
                plogList.Add(text);
            }
        }
    }
}
