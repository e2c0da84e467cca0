namespace BlinkStick_Lamp
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.launchAnimationLabel = new System.Windows.Forms.Label();
            this.launchAnimationList = new System.Windows.Forms.ComboBox();
            this.remoteControlFolderLabel = new System.Windows.Forms.Label();
            this.remoteControlFolderTB = new System.Windows.Forms.TextBox();
            this.browseFolderBtn = new System.Windows.Forms.Button();
            this.runOnStartupCheckBox = new System.Windows.Forms.CheckBox();
            this.saveBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // launchAnimationLabel
            // 
            this.launchAnimationLabel.AutoSize = true;
            this.launchAnimationLabel.Location = new System.Drawing.Point(12, 15);
            this.launchAnimationLabel.Name = "launchAnimationLabel";
            this.launchAnimationLabel.Size = new System.Drawing.Size(90, 13);
            this.launchAnimationLabel.TabIndex = 0;
            this.launchAnimationLabel.Text = "Launch animation";
            // 
            // launchAnimationList
            // 
            this.launchAnimationList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.launchAnimationList.FormattingEnabled = true;
            this.launchAnimationList.Location = new System.Drawing.Point(130, 12);
            this.launchAnimationList.Name = "launchAnimationList";
            this.launchAnimationList.Size = new System.Drawing.Size(160, 21);
            this.launchAnimationList.TabIndex = 1;
            // 
            // remoteControlFolderLabel
            // 
            this.remoteControlFolderLabel.AutoSize = true;
            this.remoteControlFolderLabel.Location = new System.Drawing.Point(12, 45);
            this.remoteControlFolderLabel.Name = "remoteControlFolderLabel";
            this.remoteControlFolderLabel.Size = new System.Drawing.Size(110, 13);
            this.remoteControlFolderLabel.TabIndex = 2;
            this.remoteControlFolderLabel.Text = "Remote control folder";
            // 
            // remoteControlFolderTB
            // 
            this.remoteControlFolderTB.Location = new System.Drawing.Point(130, 42);
            this.remoteControlFolderTB.Name = "remoteControlFolderTB";
            this.remoteControlFolderTB.Size = new System.Drawing.Size(125, 20);
            this.remoteControlFolderTB.TabIndex = 3;
            // 
            // browseFolderBtn
            // 
            this.browseFolderBtn.Location = new System.Drawing.Point(261, 40);
            this.browseFolderBtn.Name = "browseFolderBtn";
            this.browseFolderBtn.Size = new System.Drawing.Size(29, 23);
            this.browseFolderBtn.TabIndex = 4;
            this.browseFolderBtn.Text = "...";
            this.browseFolderBtn.UseVisualStyleBackColor = true;
            this.browseFolderBtn.Click += new System.EventHandler(this.browseFolderBtn_Click);
            // 
            // runOnStartupCheckBox
            // 
            this.runOnStartupCheckBox.AutoSize = true;
            this.runOnStartupCheckBox.Location = new System.Drawing.Point(15, 75);
            this.runOnStartupCheckBox.Name = "runOnStartupCheckBox";
            this.runOnStartupCheckBox.Size = new System.Drawing.Size(95, 17);
            this.runOnStartupCheckBox.TabIndex = 5;
            this.runOnStartupCheckBox.Text = "Run on startup";
            this.runOnStartupCheckBox.UseVisualStyleBackColor = true;
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(215, 100);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 23);
            this.saveBtn.TabIndex = 6;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 135);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.runOnStartupCheckBox);
            this.Controls.Add(this.browseFolderBtn);
            this.Controls.Add(this.remoteControlFolderTB);
            this.Controls.Add(this.remoteControlFolderLabel);
            this.Controls.Add(this.launchAnimationList);
            this.Controls.Add(this.launchAnimationLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label launchAnimationLabel;
        private System.Windows.Forms.ComboBox launchAnimationList;
        private System.Windows.Forms.Label remoteControlFolderLabel;
        private System.Windows.Forms.TextBox remoteControlFolderTB;
        private System.Windows.Forms.Button browseFolderBtn;
        private System.Windows.Forms.CheckBox runOnStartupCheckBox;
        private System.Windows.Forms.Button saveBtn;
    }
}
