/*
 * Resizes a widget from a start size to an end size over a duration given in SetSize, blending the
 * two sizes by the frame weights.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Components.Attributes;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;

namespace RenriNex.Objects.Models.Components.Animations
{
    [InternalComponent]
    public class WidgetSizeAnimation : WidgetAnimation
    {
        protected float FromX, ToX, FromY, ToY;

        public void SetSize(float fromX, float fromY, float toX, float toY, float duration)
        {
            FromX = fromX;
            ToX = toX;
            FromY = fromY;
            ToY = toY;
            SetDuration(duration);
        }

        public override bool OnInterpolateFrame(float time, WidgetAnimationFrame @from, WidgetAnimationFrame to, float fromK,
                                                float toK)
        {
            // The width is fromK × FromX + toK × ToX. For example, FromX 100 and ToX 200 with
            // fromK 0.25 and toK 0.75 give 175, and the height is computed the same way.
            AnimatedObject.SetSizeLeftTopBounded((fromK * FromX) + (toK * ToX),
                                                 (fromK * FromY) + (toK * ToY));
            return true;
        }
    }
}
