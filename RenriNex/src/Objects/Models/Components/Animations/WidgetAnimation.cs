/*
 * The base for widget animations whose length is set from code through SetDuration rather than
 * taken from keyframes. OverrideDuration reports that value, which stays 0 until it is set.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;
using System;

namespace RenriNex.Objects.Models.Components.Animations
{
    [InternalComponent]
    public abstract class WidgetAnimation : BasicAnimationModel<Widget, WidgetAnimationFrame>
    {
        private float _duration;

        [BranoniaBrowsable(false)]
        public override float OverrideDuration
        {
            get { return _duration; }
        }

        public void SetDuration(float duration)
        {
            _duration = duration;
        }


        public override Type[] GetSupportedClasses()
        {
            return new[] { typeof(Widget) };
        }
    }
}
