/*
 * Gives a behavior a settable reference to its GameScene.
 */
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Scripting
{
    public interface IGameSceneBehavior
    {
        GameScene GameScene { get; set; }
    }
}
