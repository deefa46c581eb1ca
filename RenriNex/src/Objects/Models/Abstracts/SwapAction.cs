using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;

namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// Publishes an item's freshly built back buffer (SwapBuffers) once, from the scene's
    /// one-time actions.
    /// </summary>
    [GenerateBooster]
    public class SwapAction : IOneTimeAction
    {
        public ImmediateRenderItem Item;

        public void Action()
        {
            Item?.SwapBuffers();
        }
    }
}
