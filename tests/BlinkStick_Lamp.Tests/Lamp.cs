using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using BlinkStickDotNet;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlinkStick_Lamp.Tests
{
    // Drives the program as a user does: a Form1 on screen, its buttons and its dialogs
    static class Lamp
    {
        public const string White = "255,255,255", Black = "0,0,0";

        // A new app-data folder and remote control folder, as at a first start
        public static string NewAppData()
        {
            Settings.appdataPath = Path.Combine(Path.GetTempPath(), "bsl-" + Guid.NewGuid());
            Directory.CreateDirectory(Path.Combine(Settings.appdataPath, "remote"));
            Settings.launchAnimation = Settings.remoteControlFolder = null;
            BlinkStick.FindFirst().SetColor(RgbColor.Black());
            return Settings.appdataPath;
        }

        public static string Remote
        {
            get { return Path.Combine(Settings.appdataPath, "remote"); }
        }

        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            Pump(100);
            return form;
        }

        public static T Get<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(Control form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        public static string Log(Form1 form)
        {
            return form.consoleLogTB.Text;
        }

        public static string Stick()
        {
            byte r, g, b;
            BlinkStick.FindFirst().GetColor(out r, out g, out b);
            return r + "," + g + "," + b;
        }

        public static bool PumpUntil(Func<bool> done, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            PumpUntil(() => false, ms);
        }

        // Acts on a dialog once it is open: a timer ticks inside the dialog's modal loop
        public static void WhenOpen(string typeName, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (form == null) return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        public static StrongBox<string> AnswerMessageBox(DialogResult answer)
        {
            StrongBox<string> text = new StrongBox<string>();
            WhenOpen("MessageBoxForm", box =>
            {
                text.Value = Field<string>(box, "msgbox_text");
                box.DialogResult = answer;
            });
            return text;
        }

        public static StringWriter RecordStick()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(output));
            return output;
        }

        public static void SaveAnimation(string name, params AnimationPart[] parts)
        {
            AnimationManager.saveAnimation(name, parts);
            AnimationManager.saveAnimationToFile(name);
        }

        public static AnimationPart Part(AnimationPart.SetType setType, System.Drawing.Color color)
        {
            return new AnimationPart(AnimationPart.Type.SingleColor, setType, new[] { color }, 50);
        }
    }
}
