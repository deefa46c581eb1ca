/*
 * A keyframe type for widget animations; it carries no data of its own.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui;

namespace RenriNex.Objects.Models.Components.Animations
{
    public class WidgetAnimationFrame : BasicAnimationFrame<Widget>
    {
    }
}
