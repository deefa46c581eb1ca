/*
 * Gives a behavior a settable reference to its GuiScene.
 */
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Scripting
{
    public interface IGuiSceneBehavior
    {
        GuiScene GuiScene { get; set; }
    }
}
