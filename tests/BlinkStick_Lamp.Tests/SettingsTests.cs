/*
 * Checks that choices saved in the settings dialog come back on the next start. The first run sets
 * a launch animation and the remote folder through the dialog and saves them. The static values
 * are then cleared so that the second run can only pass by reading them from disk. That run must
 * play the launch animation (lime, read as `0,255,0`) and show both values in the dialog. A
 * changed selection that is closed without saving must leave them as they were.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static BlinkStick_Lamp.Tests.Lamp;

namespace BlinkStick_Lamp.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsSavedInTheDialogAreInForceAtTheNextStart()
        {
            NewAppData();
            SaveAnimation("glow", Part(AnimationPart.SetType.Set, Color.Lime));
            using (Form1 form = Start())
            {
                // Registered before clicking `settingsBtn`, since the click opens the dialog and
                // the callback runs while it is shown.
                WhenOpen("SettingsForm", settings =>
                {
                    Get<ComboBox>(settings, "launchAnimationList").SelectedItem = "glow";
                    Get<TextBox>(settings, "remoteControlFolderTB").Text = Remote;
                    Click(settings, "saveBtn");
                });
                Click(form, "settingsBtn");
            }
            // Clears the in-memory copies so the asserts below test what was loaded at start, not
            // what is left over.
            Settings.launchAnimation = Settings.remoteControlFolder = null;

            using (Form1 form = Start())
            {
                Assert.Equal("glow", Settings.launchAnimation);
                Assert.Equal(Remote, Settings.remoteControlFolder);
                Assert.True(PumpUntil(() => Stick() == "0,255,0"));

                string shown = null;
                WhenOpen("SettingsForm", settings =>
                {
                    shown = Get<ComboBox>(settings, "launchAnimationList").Text + "|" + Get<TextBox>(settings, "remoteControlFolderTB").Text;
                    // Picks the empty entry and then closes without saving; the last assert shows
                    // this leaves `launchAnimation` at `glow`.
                    Get<ComboBox>(settings, "launchAnimationList").SelectedItem = "";
                    settings.Close();
                });
                Click(form, "settingsBtn");
                Assert.Equal("glow|" + Remote, shown);
                Assert.Equal("glow", Settings.launchAnimation);
            }
        }
    }
}
