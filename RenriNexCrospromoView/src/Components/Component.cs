/*
 * Abstract base for behaviors attached to an Entity, advanced by Update calls.
 */
using  RenriNex.CrospromoView.Entities;

namespace RenriNex.CrospromoView.Components
{
    public abstract class Component
    {
        public Entity Entity;
        public bool Enabled = true;
        public abstract void Update(CrossPromoUpdateArgs e);
    }
}
