/*
 * Draws into the given geometry-tree Renderer.
 */
using RenriNex.Engine.Graphics.GeometryTree;

namespace RenriNex.Objects {
    public interface IRendererUpdater {
        void Render(Renderer renderer);
    }
}
