/*
 * Draws prefab options in the editor using PrefabOptionsEditorRenderArgs.
 */
namespace RenriNex.Objects.Models.Abstracts {
    public interface IPrefabOptionsEditorRender {
        void EditorRender(PrefabOptionsEditorRenderArgs e);
    }
}
