/*
 * Covers the program's life as a window and a process: loading saved settings and animations at
 * start, refusing a second instance, the exit paths, restoring from the tray menu, the about box,
 * trimming the log pane, and losing and regaining the stick. Most tests build the form in-process
 * with `Start`. The single-instance and exit tests instead run the built program under mono with
 * `XDG_CONFIG_HOME` pointed at a fresh app data folder, and read its standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BlinkStickDotNet;
using Xunit;
using static BlinkStick_Lamp.Tests.Lamp;

namespace BlinkStick_Lamp.Tests
{
    public class WindowTests
    {
        // Starts the program built beside the tests (xunit runs the tests from a shadow copy)
        static Process Run(Type program, string arguments, string appData)
        {
            // `CodeBase` is turned into a local path and quoted so a path with spaces stays one
            // argument; output is redirected so tests can read the program's printed lines.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(program.Assembly.CodeBase).LocalPath + "\" " + arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            // Makes the child use the same config folder that the test just filled or created.
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = appData;
            return Process.Start(start);
        }

        [Fact]
        public void StartLoadsSettingsAndAnimationsAndFindsTheStick()
        {
            NewAppData();
            Directory.CreateDirectory(Path.Combine(Settings.appdataPath, "animations"));
            // One line holding eight red colours in the `|`-separated form the program loads; the
            // file name `saved` is what must show up in `animationList`.
            File.WriteAllText(Path.Combine(Settings.appdataPath, "animations", "saved"), "SingleColor|Set|" + string.Join(";", Enumerable.Repeat("255,0,0", 8)) + "|1|500|50|150\n");
            // `settings.ini` is written as a key line followed by its value line.
            File.WriteAllLines(Path.Combine(Settings.appdataPath, "settings.ini"), new[] { "remoteControlFolder", Remote });
            using (Form1 form = Start())
            {
                Assert.Contains("saved", Get<ComboBox>(form, "animationList").Items.Cast<string>());
                Assert.Equal(Remote, Settings.remoteControlFolder);
                Assert.Contains("BlinkStick already connected!", Log(form));
            }
        }

        [Fact]
        public void SecondStartOpensNoSecondWindow()
        {
            string appData = NewAppData();
            using (Process first = Run(typeof(Form1), "", appData))
            {
                // Waiting for this line ensures the first instance is up before the second one
                // starts.
                Assert.Equal("BlinkStick already connected!", first.StandardOutput.ReadLine());
                using (Process second = Run(typeof(Form1), "", appData))
                {
                    // The second run must end on its own within ten seconds and print nothing,
                    // while the first keeps running and is then killed by the test.
                    Assert.True(second.WaitForExit(10000));
                    Assert.Equal("", second.StandardOutput.ReadToEnd());
                }
                Assert.False(first.HasExited);
                first.Kill();
            }
        }

        [Theory]
        [InlineData("exit")]
        [InlineData("close")]
        public void ExitTurnsTheLampOffAndEndsTheProgram(string how)
        {
            NewAppData();
            Settings.remoteControlFolder = Remote;
            Settings.saveSettings();
            // The exit mode and the quoted app data path are passed as arguments to
            // `ChildProgram`.
            using (Process program = Run(typeof(ChildProgram), how + " \"" + Settings.appdataPath + "\"", Settings.appdataPath))
            {
                // Output is read to the end before waiting, so the child cannot stall on a full
                // pipe. The last line must report black, the exit code must be 1, and
                // `running-state` must read `False`.
                string output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(10000));
                Assert.Equal(1, program.ExitCode);
                Assert.EndsWith("BlinkStick Morph " + Black, output.Trim());
                Assert.Equal("False", File.ReadAllText(Path.Combine(Remote, "running-state")).Trim());
            }
        }

        [Fact]
        public void ShowFormBringsTheWindowBack()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                // Minimised and hidden, so the menu item has both the visibility and the window
                // state to restore.
                form.WindowState = FormWindowState.Minimized;
                form.Hide();
                Field<ContextMenuStrip>(form, "notifyIconMenu").Items["showFormToolStripMenuItem"].PerformClick();
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }

        [Fact]
        public void AboutBoxShowsTheProgramsNameAndVersion()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                string shown = null;
                WhenOpen("AboutBox", about =>
                {
                    shown = Get<Label>(about, "productNameLabel").Text + " " + Get<Label>(about, "versionLabel").Text;
                    Click(about, "okBtn");
                });
                Click(form, "helpAboutBtn");
                Assert.Equal("BlinkStick Lamp Version 1.0.0", shown);
                // Clicking OK must have closed the box, not just hidden it.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AboutBox);
            }
        }

        [Fact]
        public void LogPaneShowsMessagesAndTrimsOldLines()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                for (int i = 1; i <= 130; i++) Debug.Log("line " + i);
                Assert.True(form.consoleLogTB.Lines.Length <= 128);
                Assert.Contains("line 130", Log(form));
                Assert.DoesNotContain("line 1" + Environment.NewLine, Log(form));
            }
        }

        [Fact]
        public void UnpluggedStickIsLoggedAndPluggingItBackWorks()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                // Reaches the manager's private monitor so its plug events can be raised without
                // real hardware changes.
                UsbMonitor monitor = Field<UsbMonitor>(Field<BlinkStickManager>(form, "blinkstick"), "monitor");
                Raise(monitor, "BlinkStickDisconnected");
                Click(form, "turnOnBtn");
                Assert.True(PumpUntil(() => Log(form).Contains("Error, BlinkStick not connected")));
                Assert.Contains("BlinkStick disconnected", Log(form));

                Raise(monitor, "BlinkStickConnected");
                Click(form, "turnOnBtn");
                Assert.True(PumpUntil(() => Stick() == White));
                Assert.Contains("BlinkStick connected!", Log(form));
            }
        }

        static void Raise(UsbMonitor monitor, string name)
        {
            // Invokes the event's backing delegate directly with empty args, as the monitor would
            // when a device changes.
            Field<EventHandler<DeviceModifiedArgs>>(monitor, name)(monitor, new DeviceModifiedArgs());
        }
    }
}
