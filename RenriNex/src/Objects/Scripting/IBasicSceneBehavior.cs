/*
 * Gives a behavior a settable reference to its BasicScene.
 */
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.Objects.Scripting
{
    public interface IBasicSceneBehavior
    {
        BasicScene BasicScene { get; set; }
    }
}
