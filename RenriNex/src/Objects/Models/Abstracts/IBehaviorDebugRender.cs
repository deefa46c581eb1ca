/*
 * Lets a behavior draw debug output using EditorRenderArgs.
 */
namespace RenriNex.Objects.Models.Abstracts {
    public interface IBehaviorDebugRender {
        void DebugRender(EditorRenderArgs e);
    }
}
