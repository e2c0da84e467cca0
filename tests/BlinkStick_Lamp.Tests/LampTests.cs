using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static BlinkStick_Lamp.Tests.Lamp;

namespace BlinkStick_Lamp.Tests
{
    public class LampTests
    {
        [Fact]
        public void TurnOnAndOffMorphTheLampAndTheSwatchFollows()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                Click(form, "turnOnBtn");
                Assert.True(PumpUntil(() => Stick() == White));
                Assert.Equal(Color.White.ToArgb(), Get<Label>(form, "currentColorLabel").BackColor.ToArgb());
                Assert.Equal("100", Get<Label>(form, "currentBrightnessLabel").Text);

                Click(form, "turnOffBtn");
                Assert.True(PumpUntil(() => Stick() == Black));
                Assert.Equal("0", Get<Label>(form, "currentBrightnessLabel").Text);
            }
        }

        [Fact]
        public void ColourPickedOnTheSwatchMorphsTheLamp()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                WhenOpen("DialogForm", dialog =>
                {
                    Field<ColorDialog>(dialog, "owner").Color = Color.FromArgb(0, 128, 255);
                    dialog.DialogResult = DialogResult.OK;
                });
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Get<Label>(form, "currentColorLabel"), new object[] { EventArgs.Empty });
                Assert.True(PumpUntil(() => Stick() == "0,128,255"));
            }
        }

        [Fact]
        public void BrightnessTrackBarSetsTheLampsLightness()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                Click(form, "turnOnBtn");
                Assert.True(PumpUntil(() => Stick() == White));
                TrackBar trackBar = Get<TrackBar>(form, "brightnessValueTrackbar");
                trackBar.Value = 40;
                typeof(TrackBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(trackBar, new object[] { EventArgs.Empty });
                Assert.Equal("102,102,102", Stick());
                Assert.Equal("40", Get<Label>(form, "currentBrightnessLabel").Text);
            }
        }

        [Fact]
        public void CountdownWaitsBeforeTheColourAndCountsInTheTitle()
        {
            NewAppData();
            using (Form1 form = Start())
            {
                Get<NumericUpDown>(form, "countdownUpDown").Value = 2;
                Click(form, "turnOnBtn");
                Assert.True(PumpUntil(() => form.Text == "BlinkStick Square (1)"));
                Assert.Equal(Black, Stick());
                Assert.True(PumpUntil(() => Stick() == White));
                Assert.Equal("BlinkStick Square", form.Text);
                Assert.Equal(0, Get<NumericUpDown>(form, "countdownUpDown").Value);
            }
        }

        [Fact]
        public void StopTimerCancelsAWaitingAnimation()
        {
            NewAppData();
            SaveAnimation("red", Part(AnimationPart.SetType.Set, Color.Red));
            using (Form1 form = Start())
            {
                Get<ComboBox>(form, "animationList").SelectedItem = "red";
                Get<NumericUpDown>(form, "countdownUpDown").Value = 2;
                Click(form, "playAnimationBtn");
                Assert.True(PumpUntil(() => form.Text == "BlinkStick Square (1)"));
                Click(form, "stopTimerBtn");
                Assert.Equal("BlinkStick Square", form.Text);
                Assert.Equal(0, Get<NumericUpDown>(form, "countdownUpDown").Value);
                Pump(2000);
                Assert.Equal(Black, Stick());
            }
        }
    }
}
