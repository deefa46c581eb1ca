/*
 * Records whether motion was handled in an input pass and which control took it; Clear resets
 * both.
 */
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects
{
    public class InputCache
    {
        public bool HandledMotion;
        public VisualControl Handled;


        public void Clear()
        {
            HandledMotion = false;
            Handled = null;

        }

    }
}
