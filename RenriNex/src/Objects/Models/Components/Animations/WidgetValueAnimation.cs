/*
 * An abstract widget animation that stores a start value, an end value and a duration; subclasses
 * interpolate between From and To.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;

namespace RenriNex.Objects.Models.Components.Animations
{
    [InternalComponent]
    public abstract class WidgetValueAnimation : WidgetAnimation
    {
        protected float From, To;

        public void SetValue(float from, float to, float duration)
        {
            From = from;
            To = to;
            SetDuration(duration);
        }
    }
}
