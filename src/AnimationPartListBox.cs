/*
 * Selects one item from code by switching to single selection for the assignment, then goes back
 * to extended multi-selection.
 */
using System.Windows.Forms;

namespace BlinkStick_Lamp
{
    public class AnimationPartListBox : ListBox
    {
        public void setSelectedItem(object item)
        {
            SelectionMode = SelectionMode.One;
            SelectedItem = item;
            SelectionMode = SelectionMode.MultiExtended;
        }
    }
}
