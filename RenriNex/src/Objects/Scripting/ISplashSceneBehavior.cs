/*
 * Gives a behavior a settable reference to its SplashScene.
 */
using RenriNex.Objects.Models.Scripting;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Scripting
{
    public interface ISplashSceneBehavior
    {
        SplashScene SplashScene { get; set; }
    }
}
