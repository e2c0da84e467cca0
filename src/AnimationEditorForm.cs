/*
 * Implements a Windows Forms editor for an animation built as an ordered list of parts, editing
 * one part at a time through either the single-color or the eight-button multiple-color controls.
 * The currentAnimationPart property names the part being edited, and null means the next part save
 * adds a new item. The saved flag is cleared by control edits and checked before the selection
 * changes or parts move, so edits can be saved or discarded first. Saving a part copies the
 * controls into an AnimationPart, and selecting a list item copies that part back into the
 * controls. Saving the animation hands the list to AnimationManager under the typed name, and
 * removing it deletes the identifier the form was opened with; each closes the form with a
 * different DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    public partial class AnimationEditorForm : Form
    {
        /// <summary>
        /// Name the form was opened with, or null for a new animation; removeAnimationBtn_Click
        /// deletes by this value, not by the text box, so a renamed animation is removed under its
        /// old name.
        /// </summary>
        private String animationIdentifier;
        private AnimationPart _currentAnimationPart;
        /// <summary>
        /// Setting this also updates statusLabel, so assigning null is how the form signals that
        /// the next part save will append a new item.
        /// </summary>
        private AnimationPart currentAnimationPart { 
            set {
                if (value == null)
                    statusLabel.Text = "Creating new part";
                else
                    statusLabel.Text = "Editing part: " + value.ToString();
                _currentAnimationPart = value;
            }
            get
            {
                return _currentAnimationPart;
            }
        }
        /// <summary>
        /// Starts true; any color, sleep-time, set-type or up-down change clears it, and saving or
        /// loading a part sets it again.
        /// </summary>
        private bool saved = true;

        /// <summary>
        /// InitializeComponent must run before any control is touched. The final null assignment
        /// leaves the form in "creating new part" mode with the status label set.
        /// </summary>
        public AnimationEditorForm(String animationIdentifier = null)
        {
            InitializeComponent();

            this.animationIdentifier = animationIdentifier;
            animationName.Text = animationIdentifier;
            // The list holds the Clone() results of each loaded part, so part edits land on those
            // objects until Save animation passes them back to AnimationManager.
            if (!String.IsNullOrEmpty(animationIdentifier)) animationPartsListBox.Items.AddRange(Array.ConvertAll(AnimationManager.getAnimation(animationIdentifier), part => part.Clone()));
            currentAnimationPart = null;
        }

        /// <summary>
        /// Shared by colorSingle and color1 to color8; each button's BackColor is the color value
        /// that savePartBtn_Click reads later. Cancelling the dialog leaves both the color and
        /// saved unchanged.
        /// </summary>
        private void colorPick_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            ColorDialog dlg = new ColorDialog();
            dlg.Color = btn.BackColor;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                btn.BackColor = dlg.Color;
                saved = false;
            }
        }

        /// <summary>
        /// Both radios raise this on a switch, the one unchecked and the one checked, and each call
        /// sets both panels from the current state.
        /// </summary>
        private void singleMultipleColorRadio_CheckedChanged(object sender, EventArgs e)
        {
            singleColorPanel.Visible = singleColorRadio.Checked;
            multipleColorsPanel.Visible = multipleColorsRadio.Checked;
        }

        /// <summary>
        /// Keeps the trackbar and the up-down in step: each assignment raises the other control's
        /// ValueChanged, which writes back the value it already holds. Both controls span 50 to
        /// 2000, so the int cast cannot leave the range. Only the trackbar value is stored in
        /// parts.
        /// </summary>
        private void sleepTime_ValueChanged(object sender, EventArgs e)
        {
            if (sender is TrackBar)
                sleepTimeUpDown.Value = sleepTimeTrackbar.Value;
            else
                sleepTimeTrackbar.Value = (int)sleepTimeUpDown.Value;
            saved = false;
        }

        /// <summary>
        /// Clears only the eight multiple-color buttons; colorSingle is reset separately by
        /// addNewAnimationPart_Click.
        /// </summary>
        private void resetAllColors_Click(object sender, EventArgs e)
        {
            color1.BackColor = System.Drawing.Color.Black;
            color2.BackColor = System.Drawing.Color.Black;
            color3.BackColor = System.Drawing.Color.Black;
            color4.BackColor = System.Drawing.Color.Black;
            color5.BackColor = System.Drawing.Color.Black;
            color6.BackColor = System.Drawing.Color.Black;
            color7.BackColor = System.Drawing.Color.Black;
            color8.BackColor = System.Drawing.Color.Black;

            saved = false;
        }

        /// <summary>
        /// saved is set first, so a SelectedIndexChanged raised by the reselection below finds
        /// nothing unsaved and does not prompt. Other handlers call this with null arguments, which
        /// works because sender and e are not read.
        /// </summary>
        private void savePartBtn_Click(object sender, EventArgs e)
        {
            saved = true;
            AnimationPart.Type type;
            AnimationPart.SetType setType;
            System.Drawing.Color[] selectedColors;
            // Single color takes its set type from the radios, with Set as the fallback. Multiple
            // color is always Set with eight colors in color1 to color8 order, the count the
            // loader below expects.
            if (singleColorRadio.Checked)
            {
                type = AnimationPart.Type.SingleColor;
                if (blinkColorRadio.Checked) setType = AnimationPart.SetType.Blink;
                else if (morphColorRadio.Checked) setType = AnimationPart.SetType.Morph;
                else if (pulseColorRadio.Checked) setType = AnimationPart.SetType.Pulse;
                else setType = AnimationPart.SetType.Set;
                selectedColors = new System.Drawing.Color[] { colorSingle.BackColor };
            }
            else
            {
                type = AnimationPart.Type.MultipleColor;
                setType = AnimationPart.SetType.Set;
                selectedColors = new System.Drawing.Color[] { 
                        color1.BackColor, 
                        color2.BackColor, 
                        color3.BackColor,
                        color4.BackColor,
                        color5.BackColor,
                        color6.BackColor,
                        color7.BackColor,
                        color8.BackColor
                    };
            }

            // With no current part a new one is appended and becomes current; otherwise the
            // current part is changed in place. Repeats, duration and steps are written only for
            // single color, so a multiple-color part keeps its earlier values for these.
            if (currentAnimationPart == null)
            {
                AnimationPart newAnimationPart = new AnimationPart(type, setType, selectedColors, sleepTimeTrackbar.Value);
                if (singleColorRadio.Checked)
                {
                    newAnimationPart.repeats = (int)repeatsUpDown.Value;
                    newAnimationPart.duration = (int)durationUpDown.Value;
                    newAnimationPart.steps = (int)stepsUpDown.Value;
                }
                animationPartsListBox.Items.Add( newAnimationPart );
                currentAnimationPart = newAnimationPart;
            }
            else
            {
                currentAnimationPart.type = type;
                currentAnimationPart.setType = setType;
                currentAnimationPart.colors = selectedColors;
                currentAnimationPart.sleepTime = sleepTimeTrackbar.Value;
                if (singleColorRadio.Checked)
                {
                    currentAnimationPart.repeats = (int)repeatsUpDown.Value;
                    currentAnimationPart.duration = (int)durationUpDown.Value;
                    currentAnimationPart.steps = (int)stepsUpDown.Value;
                }           
            }
            animationPartsListBox.setSelectedItem(currentAnimationPart);
            // Writing the same object back into its own slot makes the list redraw that entry with
            // the part's updated text.
            animationPartsListBox.Items[animationPartsListBox.Items.IndexOf(currentAnimationPart)] = currentAnimationPart;
        }

        /// <summary>
        /// Removes only the current part, even when several items are selected, and then makes the
        /// last remaining item current; an empty list falls back to new-part mode.
        /// </summary>
        private void removePartBtn_Click(object sender, EventArgs e)
        {
            if (currentAnimationPart == null)
            {
                MessageBox.Show("No animation part selected");
                return;
            }
            animationPartsListBox.Items.Remove(currentAnimationPart);
            if (animationPartsListBox.Items.Count > 0)
            {
                currentAnimationPart = animationPartsListBox.Items[animationPartsListBox.Items.Count-1] as AnimationPart;
                animationPartsListBox.setSelectedItem(currentAnimationPart);
            }
            else
                currentAnimationPart = null;
            animationPartsListBox.Refresh();
        }

        /// <summary>
        /// SelectedItem already holds the newly clicked item here, while currentAnimationPart still
        /// holds the part being edited. Yes saves into that old part, which reselects it, and then
        /// restores the click. Cancel detaches this handler while reselecting the old part so the
        /// reselection does not prompt again. No falls through and drops the edits.
        /// </summary>
        private void animationPartsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!saved)
            {
                DialogResult dr = MessageBox.Show("You did some changes, would you like to:\nSave changes?", "Changes not saved", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    object previousItem = animationPartsListBox.SelectedItem;
                    savePartBtn_Click(null, null);
                    animationPartsListBox.setSelectedItem(previousItem);
                }
                else if (dr == DialogResult.Cancel)
                {
                    this.animationPartsListBox.SelectedIndexChanged -= new System.EventHandler(this.animationPartsListBox_SelectedIndexChanged);
                    this.animationPartsListBox.setSelectedItem(currentAnimationPart);
                    this.animationPartsListBox.SelectedIndexChanged += new System.EventHandler(this.animationPartsListBox_SelectedIndexChanged);
                    return;
                }
            }

            // With extended selection this is the first selected item; when nothing is selected
            // the form drops to new-part mode and leaves the controls unchanged.
            currentAnimationPart = animationPartsListBox.SelectedItem as AnimationPart;
            if (currentAnimationPart == null) return;

            // Setting these controls raises their change handlers, which clear saved; the reset at
            // the end keeps a freshly loaded part from counting as edited.
            if (currentAnimationPart.type == AnimationPart.Type.SingleColor)
            {
                singleColorRadio.Checked = true;
                if (currentAnimationPart.setType == AnimationPart.SetType.Set) setColorRadio.Checked = true;
                else if (currentAnimationPart.setType == AnimationPart.SetType.Pulse) pulseColorRadio.Checked = true;
                else if (currentAnimationPart.setType == AnimationPart.SetType.Morph) morphColorRadio.Checked = true;
                else blinkColorRadio.Checked = true;
                colorSingle.BackColor = currentAnimationPart.colors[0];
                // NumericUpDown rejects values outside its range: repeats and steps run from 1 to
                // the default maximum of 100, duration from 1 to 2000.
                repeatsUpDown.Value = currentAnimationPart.repeats;
                durationUpDown.Value = currentAnimationPart.duration;
                stepsUpDown.Value = currentAnimationPart.steps;
            }
            else
            {
                // Indexes 0 to 7, so a multiple-color part needs at least eight colors, as
                // savePartBtn_Click always stores.
                multipleColorsRadio.Checked = true;
                color1.BackColor = currentAnimationPart.colors[0];
                color2.BackColor = currentAnimationPart.colors[1];
                color3.BackColor = currentAnimationPart.colors[2];
                color4.BackColor = currentAnimationPart.colors[3];
                color5.BackColor = currentAnimationPart.colors[4];
                color6.BackColor = currentAnimationPart.colors[5];
                color7.BackColor = currentAnimationPart.colors[6];
                color8.BackColor = currentAnimationPart.colors[7];
            }
            // The trackbar accepts 50 to 2000; this assignment also updates sleepTimeUpDown
            // through sleepTime_ValueChanged.
            sleepTimeTrackbar.Value = currentAnimationPart.sleepTime;
            saved = true;
        }

        private void addNewAnimationPart_Click(object sender, EventArgs e)
        {
            // Cleared before the question, so even if the controls are kept, the next part save
            // adds them as a new item instead of overwriting.
            currentAnimationPart = null;

            if (MessageBox.Show("Reset controls?", "Reset form?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The values match the designer's start values: black, single color, Set, repeats
                // 1, duration 500, steps 50, sleep 150.
                colorSingle.BackColor = System.Drawing.Color.Black;
                resetAllColors_Click(null, null);
                singleColorRadio.Checked = true;
                setColorRadio.Checked = true;
                repeatsUpDown.Value = 1;
                durationUpDown.Value = 500;
                stepsUpDown.Value = 50;
                sleepTimeTrackbar.Value = 150;
            }
        }

        private void saveAnimationBtn_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty. An empty parts list still saves, as a
            // zero-length array.
            if (animationName.Text.Replace(" ", "").Length == 0)
            {
                MessageBox.Show("Please enter animation name");
                animationName.Focus();
                return;
            }
            AnimationPart[] aps = new AnimationPart[animationPartsListBox.Items.Count];
            for (int i = 0; i < animationPartsListBox.Items.Count; i++)
            {
                aps[i] = animationPartsListBox.Items[i] as AnimationPart;
            }
            // Declining the overwrite returns with the form still open; saving under a new name
            // leaves any animation under animationIdentifier in place.
            if (AnimationManager.animationExists( animationName.Text ) )
            {
                DialogResult dr = MessageBox.Show("Animation with this name already exists, you wanna replace?", "Animation exists", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    AnimationManager.saveAnimation(animationName.Text, aps);
                }
                else return;
            }
            else
            {
                AnimationManager.saveAnimation(animationName.Text, aps);
            }
            // Yes tells the caller the animation was saved; removeAnimationBtn_Click closes with
            // No instead.
            AnimationManager.saveAnimationToFile(animationName.Text);
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;     
            Close();
        }

        private void removeAnimationBtn_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to remove this animation?", "Confirm delete", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;
            AnimationManager.removeAnimation(animationIdentifier);
            this.DialogResult = System.Windows.Forms.DialogResult.No;
            Close();
        }

        /// <summary>
        /// Visible fields per set type: Set shows none, Morph shows duration and steps, Pulse shows
        /// repeats, duration and steps, Blink shows repeats and duration.
        /// </summary>
        private void setColorTypesRadio_CheckedChanged(object sender, EventArgs e)
        {
            repeatsUpDown.Visible = repeatsLabel.Visible = (blinkColorRadio.Checked || pulseColorRadio.Checked);
            durationUpDown.Visible = durationLabel.Visible = !setColorRadio.Checked;
            stepsUpDown.Visible = stepsLabel.Visible = (pulseColorRadio.Checked || morphColorRadio.Checked);
            saved = false;
        }

        /// <summary>
        /// Unlike the selection handler, No here marks the edits as discarded and continues, while
        /// Cancel aborts the move.
        /// </summary>
        private void moveUpBtn_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                DialogResult dr = MessageBox.Show("You did some changes, would you like to:\nSave changes?", "Changes not saved", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    object previousItem = animationPartsListBox.SelectedItem;
                    savePartBtn_Click(null, null);
                    animationPartsListBox.setSelectedItem(previousItem);
                }
                else if (dr == DialogResult.No)
                {
                    saved = true;
                }
                else
                    return;
            }

            // Selected items are handled top to bottom, and each moves up one slot; the top item
            // wraps to the end. For [A,B,C] with A selected, oldIndex becomes 3, removal leaves
            // [B,C], and insertion at 2 gives [B,C,A]. With B and C selected, the result is
            // [B,C,A].
            if (animationPartsListBox.SelectedItems.Count > 0)
            {
                List<Object> objectList = new List<Object>();
                List<Object> selectedObjects = new List<Object>();
                foreach (var item in animationPartsListBox.Items)
                    objectList.Add(item);
                foreach (var item in animationPartsListBox.SelectedItems)
                {
                    int oldIndex = objectList.IndexOf( item );
                    if (oldIndex == 0)
                        oldIndex = objectList.Count;
                    objectList.Remove( item );
                    objectList.Insert(oldIndex-1, item);
                    selectedObjects.Add(item);
                }
                // The list is rebuilt and reselected with saved already true, so selection events
                // raised here load parts without prompting.
                animationPartsListBox.Items.Clear();
                animationPartsListBox.Items.AddRange(objectList.ToArray());
                foreach (var item in selectedObjects)
                    animationPartsListBox.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// Same unsaved-changes prompt as moveUpBtn_Click, with No discarding the edits.
        /// </summary>
        private void moveDownBtn_Click(object sender, EventArgs e)
        {
            if (!saved)
            {
                DialogResult dr = MessageBox.Show("You did some changes, would you like to:\nSave changes?", "Changes not saved", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Yes)
                {
                    object previousItem = animationPartsListBox.SelectedItem;
                    savePartBtn_Click(null, null);
                    animationPartsListBox.setSelectedItem(previousItem);
                }
                else if (dr == DialogResult.No)
                {
                    saved = true;
                }
                else
                    return;
            }

            if (animationPartsListBox.SelectedItems.Count > 0)
            {
                Object[] objectArray = new Object[animationPartsListBox.Items.Count];
                Object[] selectedObjects = new Object[animationPartsListBox.SelectedItems.Count];
                for (int i = 0; i < animationPartsListBox.Items.Count; i++)
                {
                    objectArray[i] = animationPartsListBox.Items[i];
                }
                for (int i = 0; i < animationPartsListBox.SelectedItems.Count; i++)
                {
                    selectedObjects[i] = animationPartsListBox.SelectedItems[i];
                }
                // Bottom-most items must move first. For [A,B,C] with A and B selected, top-down
                // order would swap A and B and then swap them back; reversed, B gives [A,C,B] and
                // then A gives [C,A,B].
                Array.Reverse(selectedObjects);
                foreach (var item in selectedObjects)
                {
                    int oldIndex = Array.IndexOf(objectArray, item);
                    // The last item wraps to the top by shifting every earlier item right one
                    // slot: [A,B,C] with C selected becomes [C,A,B].
                    if (oldIndex + 1 > objectArray.Length - 1)
                    {
                        for( int i = objectArray.Length - 1; i > 0; i-- )
                        {
                            objectArray[i] = objectArray[i-1];
                        }
                        objectArray[0] = item;
                    }
                    else
                    {
                        objectArray[oldIndex] = objectArray[oldIndex+1];
                        objectArray[oldIndex+1] = item;
                    }
                }
                animationPartsListBox.Items.Clear();
                animationPartsListBox.Items.AddRange(objectArray);
                foreach (var item in selectedObjects)
                    animationPartsListBox.SelectedItems.Add(item);
            }
        }

        /// <summary>
        /// Shared by the repeats, duration and steps up-downs.
        /// </summary>
        private void upDownsSingleColor_ValueChanged(object sender, EventArgs e)
        {
            saved = false;
        }

        private void animationPartsListBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu appears only when something is selected, so Duplicate always
                // has items to copy.
                if (animationPartsListBox.SelectedItems.Count == 0) return;
                menuAnimationPartListBox.Show(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// Clones of the selected parts are appended to the end in selection order; the selection
        /// and the current part stay as they were.
        /// </summary>
        private void duplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Object> duplicatedParts = new List<Object>();
            foreach (AnimationPart item in animationPartsListBox.SelectedItems)
            {
                duplicatedParts.Add(item.Clone());
            }
            animationPartsListBox.Items.AddRange(duplicatedParts.ToArray());
        }
    }
}
