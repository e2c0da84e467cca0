namespace BlinkStick_Lamp
{
    partial class AnimationEditorForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimationEditorForm));
            this.color7 = new System.Windows.Forms.Button();
            this.color8 = new System.Windows.Forms.Button();
            this.color1 = new System.Windows.Forms.Button();
            this.color2 = new System.Windows.Forms.Button();
            this.color3 = new System.Windows.Forms.Button();
            this.color4 = new System.Windows.Forms.Button();
            this.color5 = new System.Windows.Forms.Button();
            this.color6 = new System.Windows.Forms.Button();
            this.singleColorRadio = new System.Windows.Forms.RadioButton();
            this.multipleColorsRadio = new System.Windows.Forms.RadioButton();
            this.multipleColorsPanel = new System.Windows.Forms.Panel();
            this.resetAllColors = new System.Windows.Forms.Button();
            this.colorSingle = new System.Windows.Forms.Button();
            this.singleColorPanel = new System.Windows.Forms.Panel();
            this.stepsLabel = new System.Windows.Forms.Label();
            this.durationLabel = new System.Windows.Forms.Label();
            this.repeatsLabel = new System.Windows.Forms.Label();
            this.stepsUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationUpDown = new System.Windows.Forms.NumericUpDown();
            this.repeatsUpDown = new System.Windows.Forms.NumericUpDown();
            this.blinkColorRadio = new System.Windows.Forms.RadioButton();
            this.pulseColorRadio = new System.Windows.Forms.RadioButton();
            this.morphColorRadio = new System.Windows.Forms.RadioButton();
            this.setColorRadio = new System.Windows.Forms.RadioButton();
            this.sleepTimeTrackbar = new System.Windows.Forms.TrackBar();
            this.sleepTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.sleepTimeLabel = new System.Windows.Forms.Label();
            this.savePartBtn = new System.Windows.Forms.Button();
            this.removePartBtn = new System.Windows.Forms.Button();
            this.animationName = new System.Windows.Forms.TextBox();
            this.saveAnimationBtn = new System.Windows.Forms.Button();
            this.removeAnimationBtn = new System.Windows.Forms.Button();
            this.addNewAnimationPart = new System.Windows.Forms.Button();
            this.moveUpBtn = new System.Windows.Forms.Button();
            this.moveDownBtn = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.menuAnimationPartListBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.duplicateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.animationPartsListBox = new BlinkStick_Lamp.AnimationPartListBox();
            this.multipleColorsPanel.SuspendLayout();
            this.singleColorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepsUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatsUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeUpDown)).BeginInit();
            this.menuAnimationPartListBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // color7
            // 
            this.color7.BackColor = System.Drawing.Color.Black;
            this.color7.Location = new System.Drawing.Point(42, 14);
            this.color7.Name = "color7";
            this.color7.Size = new System.Drawing.Size(24, 23);
            this.color7.TabIndex = 0;
            this.color7.UseVisualStyleBackColor = false;
            this.color7.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // color8
            // 
            this.color8.BackColor = System.Drawing.Color.Black;
            this.color8.Location = new System.Drawing.Point(72, 14);
            this.color8.Name = "color8";
            this.color8.Size = new System.Drawing.Size(24, 23);
            this.color8.TabIndex = 0;
            this.color8.UseVisualStyleBackColor = false;
            this.color8.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // color1
            // 
            this.color1.BackColor = System.Drawing.Color.Black;
            this.color1.Location = new System.Drawing.Point(99, 38);
            this.color1.Name = "color1";
            this.color1.Size = new System.Drawing.Size(24, 23);
            this.color1.TabIndex = 0;
            this.color1.UseVisualStyleBackColor = false;
            this.color1.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // color2
            // 
            this.color2.BackColor = System.Drawing.Color.Black;
            this.color2.Location = new System.Drawing.Point(99, 67);
            this.color2.Name = "color2";
            this.color2.Size = new System.Drawing.Size(24, 23);
            this.color2.TabIndex = 0;
            this.color2.UseVisualStyleBackColor = false;
            this.color2.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // color3
            // 
            this.color3.BackColor = System.Drawing.Color.Black;
            this.color3.Location = new System.Drawing.Point(72, 92);
            this.color3.Name = "color3";
            this.color3.Size = new System.Drawing.Size(24, 23);
            this.color3.TabIndex = 0;
            this.color3.UseVisualStyleBackColor = false;
            this.color3.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // color4
            // 
            this.color4.BackColor = System.Drawing.Color.Black;
            this.color4.Location = new System.Drawing.Point(42, 92);
            this.color4.Name = "color4";
            this.color4.Size = new System.Drawing.Size(24, 23);
            this.color4.TabIndex = 0;
            this.color4.UseVisualStyleBackColor = false;
            this.color4.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // color5
            // 
            this.color5.BackColor = System.Drawing.Color.Black;
            this.color5.Location = new System.Drawing.Point(12, 67);
            this.color5.Name = "color5";
            this.color5.Size = new System.Drawing.Size(24, 23);
            this.color5.TabIndex = 0;
            this.color5.UseVisualStyleBackColor = false;
            this.color5.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // color6
            // 
            this.color6.BackColor = System.Drawing.Color.Black;
            this.color6.Location = new System.Drawing.Point(12, 38);
            this.color6.Name = "color6";
            this.color6.Size = new System.Drawing.Size(24, 23);
            this.color6.TabIndex = 0;
            this.color6.UseVisualStyleBackColor = false;
            this.color6.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // singleColorRadio
            // 
            this.singleColorRadio.AutoSize = true;
            this.singleColorRadio.Checked = true;
            this.singleColorRadio.Location = new System.Drawing.Point(12, 12);
            this.singleColorRadio.Name = "singleColorRadio";
            this.singleColorRadio.Size = new System.Drawing.Size(80, 17);
            this.singleColorRadio.TabIndex = 1;
            this.singleColorRadio.TabStop = true;
            this.singleColorRadio.Text = "Single color";
            this.singleColorRadio.UseVisualStyleBackColor = true;
            this.singleColorRadio.CheckedChanged += new System.EventHandler(this.singleMultipleColorRadio_CheckedChanged);
            // 
            // multipleColorsRadio
            // 
            this.multipleColorsRadio.AutoSize = true;
            this.multipleColorsRadio.Location = new System.Drawing.Point(12, 35);
            this.multipleColorsRadio.Name = "multipleColorsRadio";
            this.multipleColorsRadio.Size = new System.Drawing.Size(92, 17);
            this.multipleColorsRadio.TabIndex = 1;
            this.multipleColorsRadio.Text = "Multiple colors";
            this.multipleColorsRadio.UseVisualStyleBackColor = true;
            this.multipleColorsRadio.CheckedChanged += new System.EventHandler(this.singleMultipleColorRadio_CheckedChanged);
            // 
            // multipleColorsPanel
            // 
            this.multipleColorsPanel.Controls.Add(this.resetAllColors);
            this.multipleColorsPanel.Controls.Add(this.color7);
            this.multipleColorsPanel.Controls.Add(this.color8);
            this.multipleColorsPanel.Controls.Add(this.color1);
            this.multipleColorsPanel.Controls.Add(this.color6);
            this.multipleColorsPanel.Controls.Add(this.color2);
            this.multipleColorsPanel.Controls.Add(this.color5);
            this.multipleColorsPanel.Controls.Add(this.color3);
            this.multipleColorsPanel.Controls.Add(this.color4);
            this.multipleColorsPanel.Location = new System.Drawing.Point(301, 12);
            this.multipleColorsPanel.Name = "multipleColorsPanel";
            this.multipleColorsPanel.Size = new System.Drawing.Size(133, 170);
            this.multipleColorsPanel.TabIndex = 2;
            this.multipleColorsPanel.Visible = false;
            // 
            // resetAllColors
            // 
            this.resetAllColors.Location = new System.Drawing.Point(30, 137);
            this.resetAllColors.Name = "resetAllColors";
            this.resetAllColors.Size = new System.Drawing.Size(75, 23);
            this.resetAllColors.TabIndex = 1;
            this.resetAllColors.Text = "Reset colors";
            this.resetAllColors.UseVisualStyleBackColor = true;
            this.resetAllColors.Click += new System.EventHandler(this.resetAllColors_Click);
            // 
            // colorSingle
            // 
            this.colorSingle.BackColor = System.Drawing.Color.Black;
            this.colorSingle.Location = new System.Drawing.Point(15, 16);
            this.colorSingle.Name = "colorSingle";
            this.colorSingle.Size = new System.Drawing.Size(62, 47);
            this.colorSingle.TabIndex = 3;
            this.colorSingle.UseVisualStyleBackColor = false;
            this.colorSingle.Click += new System.EventHandler(this.colorPick_Click);
            // 
            // singleColorPanel
            // 
            this.singleColorPanel.Controls.Add(this.stepsLabel);
            this.singleColorPanel.Controls.Add(this.durationLabel);
            this.singleColorPanel.Controls.Add(this.repeatsLabel);
            this.singleColorPanel.Controls.Add(this.stepsUpDown);
            this.singleColorPanel.Controls.Add(this.durationUpDown);
            this.singleColorPanel.Controls.Add(this.repeatsUpDown);
            this.singleColorPanel.Controls.Add(this.blinkColorRadio);
            this.singleColorPanel.Controls.Add(this.pulseColorRadio);
            this.singleColorPanel.Controls.Add(this.morphColorRadio);
            this.singleColorPanel.Controls.Add(this.setColorRadio);
            this.singleColorPanel.Controls.Add(this.colorSingle);
            this.singleColorPanel.Location = new System.Drawing.Point(299, 12);
            this.singleColorPanel.Name = "singleColorPanel";
            this.singleColorPanel.Size = new System.Drawing.Size(138, 262);
            this.singleColorPanel.TabIndex = 4;
            // 
            // stepsLabel
            // 
            this.stepsLabel.AutoSize = true;
            this.stepsLabel.Location = new System.Drawing.Point(15, 232);
            this.stepsLabel.Name = "stepsLabel";
            this.stepsLabel.Size = new System.Drawing.Size(34, 13);
            this.stepsLabel.TabIndex = 8;
            this.stepsLabel.Text = "Steps";
            this.stepsLabel.Visible = false;
            // 
            // durationLabel
            // 
            this.durationLabel.AutoSize = true;
            this.durationLabel.Location = new System.Drawing.Point(13, 206);
            this.durationLabel.Name = "durationLabel";
            this.durationLabel.Size = new System.Drawing.Size(47, 13);
            this.durationLabel.TabIndex = 7;
            this.durationLabel.Text = "Duration";
            this.durationLabel.Visible = false;
            // 
            // repeatsLabel
            // 
            this.repeatsLabel.AutoSize = true;
            this.repeatsLabel.Location = new System.Drawing.Point(13, 180);
            this.repeatsLabel.Name = "repeatsLabel";
            this.repeatsLabel.Size = new System.Drawing.Size(47, 13);
            this.repeatsLabel.TabIndex = 6;
            this.repeatsLabel.Text = "Repeats";
            this.repeatsLabel.Visible = false;
            // 
            // stepsUpDown
            // 
            this.stepsUpDown.Location = new System.Drawing.Point(76, 230);
            this.stepsUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepsUpDown.Name = "stepsUpDown";
            this.stepsUpDown.Size = new System.Drawing.Size(43, 20);
            this.stepsUpDown.TabIndex = 5;
            this.stepsUpDown.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.stepsUpDown.Visible = false;
            this.stepsUpDown.ValueChanged += new System.EventHandler(this.upDownsSingleColor_ValueChanged);
            // 
            // durationUpDown
            // 
            this.durationUpDown.Location = new System.Drawing.Point(76, 204);
            this.durationUpDown.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.durationUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.durationUpDown.Name = "durationUpDown";
            this.durationUpDown.Size = new System.Drawing.Size(43, 20);
            this.durationUpDown.TabIndex = 5;
            this.durationUpDown.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.durationUpDown.Visible = false;
            this.durationUpDown.ValueChanged += new System.EventHandler(this.upDownsSingleColor_ValueChanged);
            // 
            // repeatsUpDown
            // 
            this.repeatsUpDown.Location = new System.Drawing.Point(76, 178);
            this.repeatsUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repeatsUpDown.Name = "repeatsUpDown";
            this.repeatsUpDown.Size = new System.Drawing.Size(43, 20);
            this.repeatsUpDown.TabIndex = 5;
            this.repeatsUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repeatsUpDown.Visible = false;
            this.repeatsUpDown.ValueChanged += new System.EventHandler(this.upDownsSingleColor_ValueChanged);
            // 
            // blinkColorRadio
            // 
            this.blinkColorRadio.AutoSize = true;
            this.blinkColorRadio.Location = new System.Drawing.Point(9, 144);
            this.blinkColorRadio.Name = "blinkColorRadio";
            this.blinkColorRadio.Size = new System.Drawing.Size(48, 17);
            this.blinkColorRadio.TabIndex = 4;
            this.blinkColorRadio.TabStop = true;
            this.blinkColorRadio.Text = "Blink";
            this.blinkColorRadio.UseVisualStyleBackColor = true;
            this.blinkColorRadio.CheckedChanged += new System.EventHandler(this.setColorTypesRadio_CheckedChanged);
            // 
            // pulseColorRadio
            // 
            this.pulseColorRadio.AutoSize = true;
            this.pulseColorRadio.Location = new System.Drawing.Point(9, 121);
            this.pulseColorRadio.Name = "pulseColorRadio";
            this.pulseColorRadio.Size = new System.Drawing.Size(51, 17);
            this.pulseColorRadio.TabIndex = 4;
            this.pulseColorRadio.TabStop = true;
            this.pulseColorRadio.Text = "Pulse";
            this.pulseColorRadio.UseVisualStyleBackColor = true;
            this.pulseColorRadio.CheckedChanged += new System.EventHandler(this.setColorTypesRadio_CheckedChanged);
            // 
            // morphColorRadio
            // 
            this.morphColorRadio.AutoSize = true;
            this.morphColorRadio.Location = new System.Drawing.Point(9, 98);
            this.morphColorRadio.Name = "morphColorRadio";
            this.morphColorRadio.Size = new System.Drawing.Size(55, 17);
            this.morphColorRadio.TabIndex = 4;
            this.morphColorRadio.TabStop = true;
            this.morphColorRadio.Text = "Morph";
            this.morphColorRadio.UseVisualStyleBackColor = true;
            this.morphColorRadio.CheckedChanged += new System.EventHandler(this.setColorTypesRadio_CheckedChanged);
            // 
            // setColorRadio
            // 
            this.setColorRadio.AutoSize = true;
            this.setColorRadio.Checked = true;
            this.setColorRadio.Location = new System.Drawing.Point(9, 73);
            this.setColorRadio.Name = "setColorRadio";
            this.setColorRadio.Size = new System.Drawing.Size(41, 17);
            this.setColorRadio.TabIndex = 4;
            this.setColorRadio.TabStop = true;
            this.setColorRadio.Text = "Set";
            this.setColorRadio.UseVisualStyleBackColor = true;
            this.setColorRadio.CheckedChanged += new System.EventHandler(this.setColorTypesRadio_CheckedChanged);
            // 
            // sleepTimeTrackbar
            // 
            this.sleepTimeTrackbar.LargeChange = 1000;
            this.sleepTimeTrackbar.Location = new System.Drawing.Point(262, 305);
            this.sleepTimeTrackbar.Maximum = 2000;
            this.sleepTimeTrackbar.Minimum = 50;
            this.sleepTimeTrackbar.Name = "sleepTimeTrackbar";
            this.sleepTimeTrackbar.Size = new System.Drawing.Size(201, 45);
            this.sleepTimeTrackbar.SmallChange = 100;
            this.sleepTimeTrackbar.TabIndex = 5;
            this.sleepTimeTrackbar.TickFrequency = 50;
            this.sleepTimeTrackbar.Value = 150;
            this.sleepTimeTrackbar.ValueChanged += new System.EventHandler(this.sleepTime_ValueChanged);
            // 
            // sleepTimeUpDown
            // 
            this.sleepTimeUpDown.Location = new System.Drawing.Point(376, 280);
            this.sleepTimeUpDown.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.sleepTimeUpDown.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.sleepTimeUpDown.Name = "sleepTimeUpDown";
            this.sleepTimeUpDown.Size = new System.Drawing.Size(61, 20);
            this.sleepTimeUpDown.TabIndex = 6;
            this.sleepTimeUpDown.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.sleepTimeUpDown.ValueChanged += new System.EventHandler(this.sleepTime_ValueChanged);
            // 
            // sleepTimeLabel
            // 
            this.sleepTimeLabel.AutoSize = true;
            this.sleepTimeLabel.Location = new System.Drawing.Point(284, 283);
            this.sleepTimeLabel.Name = "sleepTimeLabel";
            this.sleepTimeLabel.Size = new System.Drawing.Size(56, 13);
            this.sleepTimeLabel.TabIndex = 7;
            this.sleepTimeLabel.Text = "Sleep time";
            // 
            // savePartBtn
            // 
            this.savePartBtn.Location = new System.Drawing.Point(92, 309);
            this.savePartBtn.Name = "savePartBtn";
            this.savePartBtn.Size = new System.Drawing.Size(57, 23);
            this.savePartBtn.TabIndex = 9;
            this.savePartBtn.Text = "Save";
            this.savePartBtn.UseVisualStyleBackColor = true;
            this.savePartBtn.Click += new System.EventHandler(this.savePartBtn_Click);
            // 
            // removePartBtn
            // 
            this.removePartBtn.Location = new System.Drawing.Point(170, 309);
            this.removePartBtn.Name = "removePartBtn";
            this.removePartBtn.Size = new System.Drawing.Size(57, 23);
            this.removePartBtn.TabIndex = 10;
            this.removePartBtn.Text = "Remove";
            this.removePartBtn.UseVisualStyleBackColor = true;
            this.removePartBtn.Click += new System.EventHandler(this.removePartBtn_Click);
            // 
            // animationName
            // 
            this.animationName.Location = new System.Drawing.Point(12, 78);
            this.animationName.Name = "animationName";
            this.animationName.Size = new System.Drawing.Size(215, 20);
            this.animationName.TabIndex = 11;
            // 
            // saveAnimationBtn
            // 
            this.saveAnimationBtn.Location = new System.Drawing.Point(94, 362);
            this.saveAnimationBtn.Name = "saveAnimationBtn";
            this.saveAnimationBtn.Size = new System.Drawing.Size(103, 23);
            this.saveAnimationBtn.TabIndex = 12;
            this.saveAnimationBtn.Text = "Save animation";
            this.saveAnimationBtn.UseVisualStyleBackColor = true;
            this.saveAnimationBtn.Click += new System.EventHandler(this.saveAnimationBtn_Click);
            // 
            // removeAnimationBtn
            // 
            this.removeAnimationBtn.Location = new System.Drawing.Point(301, 362);
            this.removeAnimationBtn.Name = "removeAnimationBtn";
            this.removeAnimationBtn.Size = new System.Drawing.Size(108, 23);
            this.removeAnimationBtn.TabIndex = 13;
            this.removeAnimationBtn.Text = "Remove animation";
            this.removeAnimationBtn.UseVisualStyleBackColor = true;
            this.removeAnimationBtn.Click += new System.EventHandler(this.removeAnimationBtn_Click);
            // 
            // addNewAnimationPart
            // 
            this.addNewAnimationPart.Location = new System.Drawing.Point(10, 309);
            this.addNewAnimationPart.Name = "addNewAnimationPart";
            this.addNewAnimationPart.Size = new System.Drawing.Size(59, 23);
            this.addNewAnimationPart.TabIndex = 14;
            this.addNewAnimationPart.Text = "New";
            this.addNewAnimationPart.UseVisualStyleBackColor = true;
            this.addNewAnimationPart.Click += new System.EventHandler(this.addNewAnimationPart_Click);
            // 
            // moveUpBtn
            // 
            this.moveUpBtn.Location = new System.Drawing.Point(233, 104);
            this.moveUpBtn.Name = "moveUpBtn";
            this.moveUpBtn.Size = new System.Drawing.Size(28, 23);
            this.moveUpBtn.TabIndex = 15;
            this.moveUpBtn.Text = "/\\";
            this.moveUpBtn.UseVisualStyleBackColor = true;
            this.moveUpBtn.Click += new System.EventHandler(this.moveUpBtn_Click);
            // 
            // moveDownBtn
            // 
            this.moveDownBtn.Location = new System.Drawing.Point(233, 133);
            this.moveDownBtn.Name = "moveDownBtn";
            this.moveDownBtn.Size = new System.Drawing.Size(28, 23);
            this.moveDownBtn.TabIndex = 15;
            this.moveDownBtn.Text = "\\/";
            this.moveDownBtn.UseVisualStyleBackColor = true;
            this.moveDownBtn.Click += new System.EventHandler(this.moveDownBtn_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(9, 337);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(145, 13);
            this.statusLabel.TabIndex = 16;
            this.statusLabel.Text = "Status label - creating/editing";
            // 
            // menuAnimationPartListBox
            // 
            this.menuAnimationPartListBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplicateToolStripMenuItem});
            this.menuAnimationPartListBox.Name = "menuAnimationPartListBox";
            this.menuAnimationPartListBox.Size = new System.Drawing.Size(125, 26);
            // 
            // duplicateToolStripMenuItem
            // 
            this.duplicateToolStripMenuItem.Name = "duplicateToolStripMenuItem";
            this.duplicateToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.duplicateToolStripMenuItem.Text = "Duplicate";
            this.duplicateToolStripMenuItem.Click += new System.EventHandler(this.duplicateToolStripMenuItem_Click);
            // 
            // animationPartsListBox
            // 
            this.animationPartsListBox.FormattingEnabled = true;
            this.animationPartsListBox.Location = new System.Drawing.Point(12, 104);
            this.animationPartsListBox.Name = "animationPartsListBox";
            this.animationPartsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.animationPartsListBox.Size = new System.Drawing.Size(215, 199);
            this.animationPartsListBox.TabIndex = 8;
            this.animationPartsListBox.SelectedIndexChanged += new System.EventHandler(this.animationPartsListBox_SelectedIndexChanged);
            this.animationPartsListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.animationPartsListBox_MouseDown);
            // 
            // AnimationEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 394);
            this.Controls.Add(this.multipleColorsPanel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.moveDownBtn);
            this.Controls.Add(this.moveUpBtn);
            this.Controls.Add(this.addNewAnimationPart);
            this.Controls.Add(this.removeAnimationBtn);
            this.Controls.Add(this.saveAnimationBtn);
            this.Controls.Add(this.animationName);
            this.Controls.Add(this.removePartBtn);
            this.Controls.Add(this.savePartBtn);
            this.Controls.Add(this.animationPartsListBox);
            this.Controls.Add(this.sleepTimeLabel);
            this.Controls.Add(this.sleepTimeUpDown);
            this.Controls.Add(this.sleepTimeTrackbar);
            this.Controls.Add(this.singleColorPanel);
            this.Controls.Add(this.multipleColorsRadio);
            this.Controls.Add(this.singleColorRadio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnimationEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Animation editor";
            this.multipleColorsPanel.ResumeLayout(false);
            this.singleColorPanel.ResumeLayout(false);
            this.singleColorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stepsUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repeatsUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeUpDown)).EndInit();
            this.menuAnimationPartListBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button color7;
        private System.Windows.Forms.Button color8;
        private System.Windows.Forms.Button color1;
        private System.Windows.Forms.Button color2;
        private System.Windows.Forms.Button color3;
        private System.Windows.Forms.Button color4;
        private System.Windows.Forms.Button color5;
        private System.Windows.Forms.Button color6;
        private System.Windows.Forms.RadioButton singleColorRadio;
        private System.Windows.Forms.RadioButton multipleColorsRadio;
        private System.Windows.Forms.Panel multipleColorsPanel;
        private System.Windows.Forms.Button colorSingle;
        private System.Windows.Forms.Panel singleColorPanel;
        private System.Windows.Forms.RadioButton pulseColorRadio;
        private System.Windows.Forms.RadioButton morphColorRadio;
        private System.Windows.Forms.RadioButton setColorRadio;
        private System.Windows.Forms.TrackBar sleepTimeTrackbar;
        private System.Windows.Forms.NumericUpDown sleepTimeUpDown;
        private System.Windows.Forms.NumericUpDown stepsUpDown;
        private System.Windows.Forms.NumericUpDown durationUpDown;
        private System.Windows.Forms.NumericUpDown repeatsUpDown;
        private System.Windows.Forms.RadioButton blinkColorRadio;
        private System.Windows.Forms.Label stepsLabel;
        private System.Windows.Forms.Label durationLabel;
        private System.Windows.Forms.Label repeatsLabel;
        private System.Windows.Forms.Label sleepTimeLabel;
        private AnimationPartListBox animationPartsListBox;
        private System.Windows.Forms.Button savePartBtn;
        private System.Windows.Forms.Button removePartBtn;
        private System.Windows.Forms.TextBox animationName;
        private System.Windows.Forms.Button saveAnimationBtn;
        private System.Windows.Forms.Button removeAnimationBtn;
        private System.Windows.Forms.Button resetAllColors;
        private System.Windows.Forms.Button addNewAnimationPart;
        private System.Windows.Forms.Button moveUpBtn;
        private System.Windows.Forms.Button moveDownBtn;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ContextMenuStrip menuAnimationPartListBox;
        private System.Windows.Forms.ToolStripMenuItem duplicateToolStripMenuItem;
    }
}
