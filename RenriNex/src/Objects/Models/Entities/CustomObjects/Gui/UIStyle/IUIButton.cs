/*
 * Read-only view of a GUI button: its icon sprite, caption text, whether clicks are allowed,
 * whether it is pressed, and its bounds.
 */
using RenriNex.Objects.Models.Components;
using RenriNex.Mathematics.Geometry;

namespace RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle
{
    public interface IUIButton
    {
        SpriteImageComponent Icon { get; }
        bool AllowClick { get; }
        bool IsDowned { get; }
        string Text { get; }

        Bounds Bounds();
    }
}
