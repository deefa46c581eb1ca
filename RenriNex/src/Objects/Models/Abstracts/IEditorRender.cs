/*
 * Lets an object draw in the editor using EditorRenderArgs.
 */
namespace RenriNex.Objects.Models.Abstracts {
    public interface IEditorRender {
        void EditorRender(EditorRenderArgs e);
    }
}
