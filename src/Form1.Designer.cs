namespace BlinkStick_Lamp
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.turnOffBtn = new System.Windows.Forms.Button();
            this.brightnessValueTrackbar = new System.Windows.Forms.TrackBar();
            this.currentColorLabel = new System.Windows.Forms.Label();
            this.currentBrightnessLabel = new System.Windows.Forms.Label();
            this.consoleLogTB = new System.Windows.Forms.TextBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playAnimationBtn = new System.Windows.Forms.Button();
            this.animationList = new System.Windows.Forms.ComboBox();
            this.editAnimationsBtn = new System.Windows.Forms.Button();
            this.countdownUpDown = new System.Windows.Forms.NumericUpDown();
            this.repeatAnimationUpDown = new System.Windows.Forms.NumericUpDown();
            this.settingsBtn = new System.Windows.Forms.Button();
            this.helpAboutBtn = new System.Windows.Forms.Button();
            this.turnOnBtn = new System.Windows.Forms.Button();
            this.stopTimerBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessValueTrackbar)).BeginInit();
            this.notifyIconMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countdownUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatAnimationUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // turnOffBtn
            // 
            this.turnOffBtn.Location = new System.Drawing.Point(15, 194);
            this.turnOffBtn.Name = "turnOffBtn";
            this.turnOffBtn.Size = new System.Drawing.Size(75, 23);
            this.turnOffBtn.TabIndex = 1;
            this.turnOffBtn.Text = "Turn off";
            this.turnOffBtn.UseVisualStyleBackColor = true;
            this.turnOffBtn.Click += new System.EventHandler(this.turnOff_Click);
            // 
            // brightnessValueTrackbar
            // 
            this.brightnessValueTrackbar.LargeChange = 10;
            this.brightnessValueTrackbar.Location = new System.Drawing.Point(12, 227);
            this.brightnessValueTrackbar.Maximum = 100;
            this.brightnessValueTrackbar.Name = "brightnessValueTrackbar";
            this.brightnessValueTrackbar.Size = new System.Drawing.Size(322, 45);
            this.brightnessValueTrackbar.TabIndex = 2;
            this.brightnessValueTrackbar.TickFrequency = 3;
            this.brightnessValueTrackbar.Scroll += new System.EventHandler(this.brightnessValue_Scroll);
            // 
            // currentColorLabel
            // 
            this.currentColorLabel.BackColor = System.Drawing.Color.Black;
            this.currentColorLabel.Location = new System.Drawing.Point(100, 141);
            this.currentColorLabel.Name = "currentColorLabel";
            this.currentColorLabel.Size = new System.Drawing.Size(61, 47);
            this.currentColorLabel.TabIndex = 3;
            this.currentColorLabel.Click += new System.EventHandler(this.pickColor_Click);
            this.currentColorLabel.MouseEnter += new System.EventHandler(this.currentColorLabel_MouseEnter);
            this.currentColorLabel.MouseLeave += new System.EventHandler(this.currentColorLabel_MouseLeave);
            // 
            // currentBrightnessLabel
            // 
            this.currentBrightnessLabel.Location = new System.Drawing.Point(162, 259);
            this.currentBrightnessLabel.Name = "currentBrightnessLabel";
            this.currentBrightnessLabel.Size = new System.Drawing.Size(46, 20);
            this.currentBrightnessLabel.TabIndex = 4;
            this.currentBrightnessLabel.Text = "0";
            // 
            // consoleLogTB
            // 
            this.consoleLogTB.BackColor = System.Drawing.Color.White;
            this.consoleLogTB.Location = new System.Drawing.Point(12, 12);
            this.consoleLogTB.Multiline = true;
            this.consoleLogTB.Name = "consoleLogTB";
            this.consoleLogTB.ReadOnly = true;
            this.consoleLogTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.consoleLogTB.Size = new System.Drawing.Size(322, 106);
            this.consoleLogTB.TabIndex = 5;
            this.consoleLogTB.TextChanged += new System.EventHandler(this.consoleLogTB_TextChanged);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.notifyIconMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "BlinkStick Square";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // notifyIconMenu
            // 
            this.notifyIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showFormToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.notifyIconMenu.Name = "notifyIconMenu";
            this.notifyIconMenu.Size = new System.Drawing.Size(133, 48);
            // 
            // showFormToolStripMenuItem
            // 
            this.showFormToolStripMenuItem.Name = "showFormToolStripMenuItem";
            this.showFormToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.showFormToolStripMenuItem.Text = "Show form";
            this.showFormToolStripMenuItem.Click += new System.EventHandler(this.showFormToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // playAnimationBtn
            // 
            this.playAnimationBtn.Location = new System.Drawing.Point(169, 182);
            this.playAnimationBtn.Name = "playAnimationBtn";
            this.playAnimationBtn.Size = new System.Drawing.Size(75, 35);
            this.playAnimationBtn.TabIndex = 6;
            this.playAnimationBtn.Text = "Play animation";
            this.playAnimationBtn.UseVisualStyleBackColor = true;
            this.playAnimationBtn.Click += new System.EventHandler(this.playAnimationBtn_Click);
            // 
            // animationList
            // 
            this.animationList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.animationList.FormattingEnabled = true;
            this.animationList.Location = new System.Drawing.Point(210, 147);
            this.animationList.Name = "animationList";
            this.animationList.Size = new System.Drawing.Size(124, 21);
            this.animationList.TabIndex = 7;
            // 
            // editAnimationsBtn
            // 
            this.editAnimationsBtn.Location = new System.Drawing.Point(259, 182);
            this.editAnimationsBtn.Name = "editAnimationsBtn";
            this.editAnimationsBtn.Size = new System.Drawing.Size(75, 35);
            this.editAnimationsBtn.TabIndex = 8;
            this.editAnimationsBtn.Text = "Animation manager";
            this.editAnimationsBtn.UseVisualStyleBackColor = true;
            this.editAnimationsBtn.Click += new System.EventHandler(this.editAnimationsBtn_Click);
            // 
            // countdownUpDown
            // 
            this.countdownUpDown.Location = new System.Drawing.Point(15, 168);
            this.countdownUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.countdownUpDown.Name = "countdownUpDown";
            this.countdownUpDown.Size = new System.Drawing.Size(75, 20);
            this.countdownUpDown.TabIndex = 9;
            // 
            // repeatAnimationUpDown
            // 
            this.repeatAnimationUpDown.Location = new System.Drawing.Point(169, 148);
            this.repeatAnimationUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repeatAnimationUpDown.Name = "repeatAnimationUpDown";
            this.repeatAnimationUpDown.Size = new System.Drawing.Size(35, 20);
            this.repeatAnimationUpDown.TabIndex = 10;
            this.repeatAnimationUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // settingsBtn
            // 
            this.settingsBtn.Image = global::BlinkStick_Lamp.Properties.Resources._1428077973_color_settings;
            this.settingsBtn.Location = new System.Drawing.Point(12, 278);
            this.settingsBtn.Name = "settingsBtn";
            this.settingsBtn.Size = new System.Drawing.Size(42, 42);
            this.settingsBtn.TabIndex = 11;
            this.settingsBtn.UseVisualStyleBackColor = true;
            this.settingsBtn.Click += new System.EventHandler(this.settingsBtn_Click);
            // 
            // helpAboutBtn
            // 
            this.helpAboutBtn.Image = global::BlinkStick_Lamp.Properties.Resources._1428078622_19_32;
            this.helpAboutBtn.Location = new System.Drawing.Point(292, 278);
            this.helpAboutBtn.Name = "helpAboutBtn";
            this.helpAboutBtn.Size = new System.Drawing.Size(42, 42);
            this.helpAboutBtn.TabIndex = 11;
            this.helpAboutBtn.UseVisualStyleBackColor = true;
            this.helpAboutBtn.Click += new System.EventHandler(this.helpAboutBtn_Click);
            // 
            // turnOnBtn
            // 
            this.turnOnBtn.Location = new System.Drawing.Point(12, 139);
            this.turnOnBtn.Name = "turnOnBtn";
            this.turnOnBtn.Size = new System.Drawing.Size(78, 23);
            this.turnOnBtn.TabIndex = 12;
            this.turnOnBtn.Text = "Turn on";
            this.turnOnBtn.UseVisualStyleBackColor = true;
            this.turnOnBtn.Click += new System.EventHandler(this.turnOnBtn_Click);
            // 
            // stopTimerBtn
            // 
            this.stopTimerBtn.Location = new System.Drawing.Point(99, 194);
            this.stopTimerBtn.Name = "stopTimerBtn";
            this.stopTimerBtn.Size = new System.Drawing.Size(62, 23);
            this.stopTimerBtn.TabIndex = 13;
            this.stopTimerBtn.Text = "Stop timer";
            this.stopTimerBtn.UseVisualStyleBackColor = true;
            this.stopTimerBtn.Click += new System.EventHandler(this.stopTimerBtn_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 326);
            this.Controls.Add(this.stopTimerBtn);
            this.Controls.Add(this.turnOnBtn);
            this.Controls.Add(this.settingsBtn);
            this.Controls.Add(this.helpAboutBtn);
            this.Controls.Add(this.repeatAnimationUpDown);
            this.Controls.Add(this.countdownUpDown);
            this.Controls.Add(this.editAnimationsBtn);
            this.Controls.Add(this.animationList);
            this.Controls.Add(this.playAnimationBtn);
            this.Controls.Add(this.consoleLogTB);
            this.Controls.Add(this.currentBrightnessLabel);
            this.Controls.Add(this.currentColorLabel);
            this.Controls.Add(this.brightnessValueTrackbar);
            this.Controls.Add(this.turnOffBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BlinkStick Square";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.brightnessValueTrackbar)).EndInit();
            this.notifyIconMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.countdownUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatAnimationUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button turnOffBtn;
        private System.Windows.Forms.TrackBar brightnessValueTrackbar;
        private System.Windows.Forms.Label currentColorLabel;
        private System.Windows.Forms.Label currentBrightnessLabel;
        public System.Windows.Forms.TextBox consoleLogTB;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip notifyIconMenu;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Button playAnimationBtn;
        private System.Windows.Forms.ComboBox animationList;
        private System.Windows.Forms.Button editAnimationsBtn;
        private System.Windows.Forms.NumericUpDown countdownUpDown;
        private System.Windows.Forms.NumericUpDown repeatAnimationUpDown;
        private System.Windows.Forms.ToolStripMenuItem showFormToolStripMenuItem;
        private System.Windows.Forms.Button helpAboutBtn;
        private System.Windows.Forms.Button settingsBtn;
        private System.Windows.Forms.Button turnOnBtn;
        private System.Windows.Forms.Button stopTimerBtn;
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
    }
}
