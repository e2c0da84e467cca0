using System;
using System.Windows.Forms;

namespace BlinkStick_Lamp.Tests
{
    // The program in a process of its own, for the tests that leave it: on Linux exitApp ends the process
    static class ChildProgram
    {
        [STAThread]
        static void Main(string[] args)
        {
            Settings.appdataPath = args[1];
            Form1 form = new Form1();
            form.Shown += delegate
            {
                Lamp.Click(form, "turnOnBtn");
                Lamp.PumpUntil(() => Lamp.Stick() == Lamp.White);
                if (args[0] == "close") form.Close();
                else Lamp.Field<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
            };
            Application.Run(form);
        }
    }
}
