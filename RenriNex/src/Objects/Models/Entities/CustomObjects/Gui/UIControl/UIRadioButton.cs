/*
 * When checked, clears Checked on every other radio button sharing its parent and has each raise
 * its change notification, so siblings act as one group; unchecking, or having no parent, changes
 * nothing.
 */
using System.Linq;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl
{
    /// <summary>
    /// Class UIRadioButton.
    /// </summary>
    public class UIRadioButton : UICheckBox
    {
        public UIRadioButton()
        {
            Text = "RadioButton";
        }

        /// <summary>
        /// Called when [chacked chenged].
        /// </summary>
        public override void OnChackedChenged()
        {
            if (Checked)
            {
                if (Parent == null)
                {
                    return;
                }

                // Only UIRadioButton siblings are touched, never this instance, so other kinds of
                // controls under the same parent keep their state.
                foreach (var childsControl in Parent.Childs.Where(o => o is UIRadioButton && o != this))
                {
                    var childs = (UIRadioButton) childsControl;
                    childs.Checked = false;
                    childs.RiseChanged();
                }
            }
        }
    }
}
