/*
 * Exposes the input provider as a settable field and holds no other state.
 */
using RenriNex.CrospromoView.Core;

namespace RenriNex.CrospromoView.Engine
{
    public class Input
    {
        public IInputProvider Provider;
    }
}
