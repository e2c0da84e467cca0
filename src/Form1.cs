/*
 * Main window that drives the lamp from buttons, the brightness slider, a countdown and files in
 * an optional remote-control folder. Color changes go through setColor and animations through
 * playAnimation. When the countdown spinner is above zero, either one only stores a pending action
 * through setAction, and timer_Tick calls it again with scheduling turned off once the seconds run
 * out. Device work runs on background threads held in the thread field. Remote file events are
 * marshalled to the UI thread with Invoke. On Windows, closing the window only hides it to the
 * tray, and exitApp performs the real shutdown.
 */
using BlinkStick_Lamp.Properties;
using BlinkStickDotNet;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Selects which pending call timer_Tick makes when the countdown reaches zero.
        /// </summary>
        public enum Action { SetColor, PlayAnimation };

        /// <summary>
        /// The two remote fields stay null when no folder is configured or their constructors
        /// throw, so every use checks for null first.
        /// </summary>
        private BlinkStickManager blinkstick;
        private BlinkStickRemote blinkstickRemote;
        private BlinkStickRemoteAnimations blinkstickRemoteAnim;

        /// <summary>
        /// Taken after InitializeComponent so the countdown suffix can be appended to it and later
        /// removed again.
        /// </summary>
        private string formTitle;
        /// <summary>
        /// Seconds still left, copied from countdownUpDown when an action is scheduled and lowered
        /// by one on each tick.
        /// </summary>
        private int interval;
        /// <summary>
        /// Only the member that matches action is read: colorToSet for SetColor, animationName for
        /// PlayAnimation.
        /// </summary>
        private Action action;
        private Color colorToSet;
        private string animationName;

        /// <summary>
        /// The last worker started by setColor or playAnimation; each new job aborts it and takes
        /// its place.
        /// </summary>
        Thread thread;

        public Form1()
        {
            InitializeComponent();

            formTitle = this.Text;

            // A one-second tick, so interval counts whole seconds.
            timer.Interval = 1000;
            timer.Tick += new EventHandler(timer_Tick);

            // Loaded first because the remote folder below comes from settings and the animation
            // list needs the loaded animations.
            Settings.loadSettings();
            AnimationManager.loadAnimationsFromFile();

            blinkstick = new BlinkStickManager();

            // If construction fails, the message is shown and the form keeps running without
            // remote control. With folder R, the watched paths are R\color, R\anim and R\anim_list
            // on Windows.
            if (!String.IsNullOrEmpty(Settings.remoteControlFolder))
            {
                try
                {
                    blinkstickRemote = new BlinkStickRemote(Settings.remoteControlFolder + System.IO.Path.DirectorySeparatorChar + "color");
                    blinkstickRemoteAnim = new BlinkStickRemoteAnimations(Settings.remoteControlFolder + System.IO.Path.DirectorySeparatorChar + "anim", Settings.remoteControlFolder + System.IO.Path.DirectorySeparatorChar + "anim_list");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // The blank first entry lets the list start with no animation chosen.
            animationList.Items.Add("");
            animationList.Items.AddRange(AnimationManager.getAllAnimationNames());
        }
        protected override void WndProc(ref Message m)
        {
            // On Windows, WM_SHOWME restores the window by the same route as a left click on the
            // tray icon. The message is still passed on to the base class.
            if (!Debug.IsLinux && m.Msg == AdditionalFunctions.SingleInstance.WM_SHOWME)
            {
                notifyIcon_MouseClick(null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1));
            }
            base.WndProc(ref m);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Listening starts in Load, after the window handle exists, because the file handlers
            // depend on Invoke.
            blinkstick.startMonitoring();
            if (blinkstickRemote != null)
            {
                blinkstickRemote.fileChanged += bsr_fileChanged;
                blinkstickRemote.startListening();
                // Paired with setRunning(false) in exitApp.
                BlinkStickRemote.setRunning(true);
            }
            if (blinkstickRemoteAnim != null)
            {
                blinkstickRemoteAnim.fileChanged += bsrAnim_fileChanged;
                blinkstickRemoteAnim.startListening();
            }

            if (AnimationManager.animationExists(Settings.launchAnimation))
            {
                try
                {
                    // Runs on its own thread so Load does not wait for it. This thread is held
                    // only in a local variable, not in the thread field.
                    Thread thread = new Thread(new ThreadStart(delegate { playAnimation(Settings.launchAnimation); }));
                    thread.Start();
                }
                catch (Exception ex)
                {
                    Debug.Log(ex.Message);
                }
            }

            // Copies each entry of Debug.plogList into the log box, one per line.
            foreach (String s in Debug.plogList)
            {
                consoleLogTB.AppendText(s + Environment.NewLine);
            }
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Linux, closing the window exits the whole app. On Windows, a close by the user is
            // cancelled and the form is hidden so it stays in the tray, and other close reasons go
            // ahead.
            if (Debug.IsLinux)
            {
                exitApp();
                return;
            }
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
        private void exitApp()
        {
            try
            {
                // The listeners are stopped before the device is turned off and its connection
                // closed. Any exception is shown, and the exit still goes ahead.
                if (blinkstickRemoteAnim != null) blinkstickRemoteAnim.stopListening();
                if (blinkstickRemote != null)
                {
                    blinkstickRemote.stopListening();
                    BlinkStickRemote.setRunning(false);
                }
                blinkstick.stopMonitoring();
                blinkstick.turnOff();
                blinkstick.closeConnection();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Hides the tray icon before the process ends. Linux exits with code 1, and Windows
            // uses Application.Exit.
            notifyIcon.Visible = false;
            if (Debug.IsLinux) Environment.Exit(1);
            else Application.Exit();
        }

        private void pickColor_Click(object sender, EventArgs e)
        {
            ColorDialog dialog = new ColorDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                setColor(dialog.Color);
            }
        }
        private void turnOff_Click(object sender, EventArgs e)
        {
            setColor(Color.Black);
        }
        private void brightnessValue_Scroll(object sender, EventArgs e)
        {
            try
            {
                // The slider sets the device brightness, and the current device color is then read
                // back. Its HSL lightness is raised to at least 0.5, so 0.2 becomes 0.5. setColor
                // is then called with dontChangeTrackBar true, so the countdown is skipped, the
                // slider is not reset and no morph thread is started.
                blinkstick.setBrightness(brightnessValueTrackbar.Value, 100);
                BlinkStickDotNet.RgbColor rgbColor = blinkstick.getCurrentColor();
                HSLColor hslColor = new HSLColor(rgbColor);
                if (hslColor.Lightness < 0.5)
                {
                    hslColor.Lightness = 0.5;
                }
                Color color = blinkstick.convertColor(hslColor.Color);
                setColor(color, true);
            }
            catch (Exception ex)
            {
                Debug.Log(ex.Message);
            }

        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click restores the window. The right-click menu comes from
            // notifyIcon.ContextMenuStrip.
            if (e.Button == MouseButtons.Left)
            {
                Show();
                WindowState = FormWindowState.Normal;
                Activate();
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exitApp();
        }

        private void bsr_fileChanged(object sender, System.IO.FileSystemEventArgs e)
        {
            // Invoke runs the body on the UI thread, which owns the controls it sets.
            Invoke(new MethodInvoker(delegate
            {
                try
                {
                    ColorData cD = blinkstickRemote.parseColor();
                    // The countdown is set before setColor so that setColor sees it and schedules
                    // the change when it is above zero.
                    countdownUpDown.Value = cD.countdown;
                    setColor(cD.color);
                }
                catch (Exception ex)
                {
                    Debug.Log(ex.Message);
                }
            }));
        }
        private void bsrAnim_fileChanged(object sender, System.IO.FileSystemEventArgs e)
        {
            Invoke(new MethodInvoker(delegate
            {
                try
                {
                    AnimationData aD = blinkstickRemoteAnim.parseAnimation();
                    countdownUpDown.Value = aD.countdown;
                    // The repeat count is set before playback because the worker reads and lowers
                    // it after each run.
                    repeatAnimationUpDown.Value = aD.repeat;
                    playAnimation(aD.animationName);
                }
                catch (Exception ex)
                {
                    Debug.Log(ex.Message);
                }
            }));
        }

        private void consoleLogTB_TextChanged(object sender, EventArgs e) //Delete lines over 128 limit
        {
            if (consoleLogTB.Lines.Count() > 128)
            {
                consoleLogTB.Text = consoleLogTB.Text.Substring(consoleLogTB.GetFirstCharIndexFromLine(32)); // drop chars in first 32 lines
            }
        }

        private void setColor(Color color, bool dontChangeTrackBar = false, bool setAction = true)
        {
            // A deferred change applies only when scheduling is allowed, the call did not come
            // from the slider, and a countdown is set.
            if (setAction && !dontChangeTrackBar && countdownUpDown.Value > 0)
            {
                this.setAction(Action.SetColor, color);
                return;
            }

            // The countdown is cleared because the change is being applied now.
            countdownUpDown.Value = 0;
            currentColorLabel.BackColor = color;
            if (!dontChangeTrackBar)
            {
                // GetBrightness returns HSL lightness, (max + min) / 2. Pure red (255, 0, 0) gives
                // 0.5, so the slider goes to 50, and white gives 100.
                brightnessValueTrackbar.Value = (int)(color.GetBrightness() * 100);
            }
            currentBrightnessLabel.Text = brightnessValueTrackbar.Value.ToString();
            if (!dontChangeTrackBar)
            {
                try
                {
                    // Aborts the previous device job before a new fade starts. Any failure inside
                    // the fade is only logged.
                    if (thread != null) thread.Abort();
                    thread = new System.Threading.Thread(new ThreadStart(delegate { try { blinkstick.morphColor(color, 500, 50); } catch (Exception ex) { Debug.Log(ex.Message); } }));
                    thread.Start();
                }
                catch (Exception ex)
                {
                    Debug.Log(ex.Message);
                }
            }

            if (blinkstickRemote != null)
            {
                // Listening is stopped while the current color is saved to the remote file and
                // started again afterwards.
                blinkstickRemote.stopListening();
                blinkstickRemote.saveCurrentColor(color);
                blinkstickRemote.startListening();
            }
        }
        /// <summary>
        /// Calling either overload again replaces the pending action and restarts the count from
        /// the spinner's current value.
        /// </summary>
        public void setAction(Action action, Color color)
        {
            this.action = action;
            this.colorToSet = color;
            this.interval = (int)countdownUpDown.Value;
            timer.Enabled = true;
        }
        public void setAction(Action action, String animationName)
        {
            this.action = action;
            this.animationName = animationName;
            this.interval = (int)countdownUpDown.Value;
            timer.Enabled = true;
        }

        public void timer_Tick(object sender, EventArgs e)
        {
            // The value is lowered before it is shown. Starting from 3, the ticks show (2) and
            // (1), and the third tick reaches 0 and runs the action, about three seconds after
            // scheduling.
            this.Text = formTitle + " (" + --interval + ")";

            if (interval > 0) return;

            this.Text = formTitle;
            switch (action)
            {
                case Action.SetColor:
                    // Scheduling is turned off here, so a spinner that is still above zero does
                    // not schedule the call again.
                    setColor(colorToSet, false, false);
                    break;
                case Action.PlayAnimation:
                    playAnimation(animationName, false);
                    break;
            }
            timer.Enabled = false;
        }

        private void editAnimationsBtn_Click(object sender, EventArgs e)
        {
            // After the editor closes, the list is rebuilt and the remote animation list is saved,
            // whatever the dialog returned. The earlier selection is restored unless the result
            // was No. If nothing was selected and the result was Yes, the last name in the list is
            // selected.
            String selectedAnimation = "";
            if (animationList.SelectedItem != null) selectedAnimation = animationList.SelectedItem.ToString();
            AnimationEditorForm anim = new AnimationEditorForm(selectedAnimation);
            DialogResult dialogResult = anim.ShowDialog();
            animationList.Items.Clear();
            animationList.Items.Add("");
            animationList.Items.AddRange(AnimationManager.getAllAnimationNames());
            if (blinkstickRemoteAnim != null)
            {
                blinkstickRemoteAnim.saveAnimationsList();
            }
            if (selectedAnimation != "" && dialogResult != DialogResult.No)
            {
                animationList.SelectedItem = selectedAnimation;
            }
            else if (dialogResult == DialogResult.Yes)
            {
                animationList.SelectedItem = AnimationManager.getAllAnimationNames().Last();
            }
        }

        private void playAnimationBtn_Click(object sender, EventArgs e)
        {
            String selectedAnimation = "";
            if (animationList.SelectedItem != null) selectedAnimation = animationList.SelectedItem.ToString();
            // A blank or unknown selection shows the message instead of playing.
            if (AnimationManager.animationExists(selectedAnimation))
            {
                playAnimation(selectedAnimation);
            }
            else
            {
                MessageBox.Show("Animation not exists");
            }
        }
        public void playAnimation(String animationName, bool setAction = true)
        {
            // Deferred in the same way as setColor. Otherwise the previous job is aborted, and a
            // worker plays the animation and repeats while the spinner is above 1. With a value of
            // 3, it plays three times and leaves the spinner at 1.
            if (setAction && countdownUpDown.Value > 0)
            {
                this.setAction(Action.PlayAnimation, animationName);
                return;
            }

            try
            {
                if (thread != null) thread.Abort();
                thread = new System.Threading.Thread(new ThreadStart(delegate
                {
                    while (true)
                    {
                        try
                        {
                            blinkstick.playAnimation(animationName);
                        }
                        catch (Exception ex)
                        {
                            Debug.Log(ex.Message);
                        }
                        if (repeatAnimationUpDown.Value > 1)
                        {
                            // The decrement goes through Invoke because the spinner belongs to the
                            // UI thread.
                            repeatAnimationUpDown.Invoke(new MethodInvoker(delegate
                            {
                                repeatAnimationUpDown.Value--; // Decrement repeats
                            }));
                        }
                        else break;
                    }
                }));
                thread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void showFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the same restore path as a left click on the tray icon.
            notifyIcon_MouseClick(null, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1));
        }

        private void settingsBtn_Click(object sender, EventArgs e)
        {
            SettingsForm stf = new SettingsForm();
            stf.ShowDialog();
        }

        private void helpAboutBtn_Click(object sender, EventArgs e)
        {
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
        }

        private void turnOnBtn_Click(object sender, EventArgs e)
        {
            setColor(Color.White);
        }

        private void stopTimerBtn_Click(object sender, EventArgs e)
        {
            // Stops the count and restores the title. The stored action stays, but it does not run
            // unless setAction is called again.
            timer.Enabled = false;
            countdownUpDown.Value = 0;
            Text = formTitle;
        }

        private void currentColorLabel_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor marks the color swatch as clickable; a click opens the color picker.
            Cursor = Cursors.Hand;
        }

        private void currentColorLabel_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }
    }
}
