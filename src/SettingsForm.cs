using System;
using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();

            launchAnimationList.Items.Add("");
            launchAnimationList.Items.AddRange(AnimationManager.getAllAnimationNames());
            launchAnimationList.SelectedItem = Settings.launchAnimation;
            remoteControlFolderTB.Text = Settings.remoteControlFolder;
            runOnStartupCheckBox.Checked = Settings.runOnStartup;
        }

        private void browseFolderBtn_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = remoteControlFolderTB.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                remoteControlFolderTB.Text = dialog.SelectedPath;
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            Settings.launchAnimation = launchAnimationList.Text;
            Settings.remoteControlFolder = remoteControlFolderTB.Text;
            Settings.runOnStartup = runOnStartupCheckBox.Checked;
            Settings.saveSettings();
            Close();
        }
    }
}
