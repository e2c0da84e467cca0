/*
 * Drives the lamp through command files in a remote-control folder. Each test points the settings
 * at the folder `Remote` and saves them before starting the main form. It then writes or reads a
 * file (`running-state`, `color`, `anim` or `anim_list`) and pumps the UI until the stick or a
 * control shows the effect. Saving before `Start` matters because the started form is what picks
 * up the folder.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static BlinkStick_Lamp.Tests.Lamp;

namespace BlinkStick_Lamp.Tests
{
    public class RemoteTests
    {
        /// <summary>
        /// Fresh app data first, so no folder or animation from an earlier test leaks in; the
        /// caller disposes the returned form.
        /// </summary>
        static Form1 StartWithRemote()
        {
            NewAppData();
            Settings.remoteControlFolder = Remote;
            Settings.saveSettings();
            return Start();
        }

        [Fact]
        public void ColorFileSetsTheLampAndTheLampsColourIsWrittenBack()
        {
            using (Form1 form = StartWithRemote())
            {
                Assert.Equal("True", File.ReadAllText(Path.Combine(Remote, "running-state")).Trim());
                // A colour line plus a second line `0`. Once the stick shows blue, the file is
                // read back holding only the colour, so the lamp rewrites the file with its
                // current colour.
                File.WriteAllText(Path.Combine(Remote, "color"), "0,0,255\n0\n");
                Assert.True(PumpUntil(() => Stick() == "0,0,255"));
                Assert.Equal("0,0,255", File.ReadAllText(Path.Combine(Remote, "color")).Trim());
            }
        }

        [Fact]
        public void AnimFilePlaysTheAnimationAfterItsCountdownAndRepeats()
        {
            using (Form1 form = StartWithRemote())
            {
                SaveAnimation("red", Part(AnimationPart.SetType.Set, Color.Red));
                // Lines are name, `1` and `3`. The repeat control picks up the `3`, and the stick
                // only turns red once that count has dropped to 1.
                File.WriteAllText(Path.Combine(Remote, "anim"), "red\n1\n3\n");
                Assert.True(PumpUntil(() => Get<NumericUpDown>(form, "repeatAnimationUpDown").Value == 3));
                // Checked right after the repeat count arrives: the stick is still black, so
                // nothing has played before the countdown ran out.
                Assert.Equal(Black, Stick());
                Assert.True(PumpUntil(() => Stick() == "255,0,0" && Get<NumericUpDown>(form, "repeatAnimationUpDown").Value == 1));
            }
        }

        [Fact]
        public void UnreadableRemoteFilesAreLoggedAndChangeNothing()
        {
            using (Form1 form = StartWithRemote())
            {
                File.WriteAllText(Path.Combine(Remote, "color"), "blue\n0\n");
                Assert.True(PumpUntil(() => Log(form).Contains("Error, cannot parse color")));
                File.WriteAllText(Path.Combine(Remote, "anim"), "red\nsoon\n1\n");
                Assert.True(PumpUntil(() => Log(form).Contains("Error, cannot parse animation")));
                // Gives the form time to act on anything it might have read from the bad files
                // before checking that the stick and countdown are untouched.
                Pump(300);
                Assert.Equal(Black, Stick());
                Assert.Equal(0, Get<NumericUpDown>(form, "countdownUpDown").Value);
            }
        }

        [Fact]
        public void AnimationNamesAreWrittenWhenTheAnimationManagerCloses()
        {
            using (Form1 form = StartWithRemote())
            {
                SaveAnimation("listed", Part(AnimationPart.SetType.Set, Color.Red));
                // The handler must be registered before the click, because clicking opens the
                // editor modally and the test only continues once it is closed; `anim_list` is
                // read after that.
                WhenOpen("AnimationEditorForm", editor => editor.Close());
                Click(form, "editAnimationsBtn");
                Assert.Contains("listed", File.ReadAllLines(Path.Combine(Remote, "anim_list")));
            }
        }
    }
}
