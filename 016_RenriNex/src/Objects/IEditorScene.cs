namespace RenriNex.Objects
{
    /// <summary>
    /// A scene opened in the editor, as EditorScenesManager hands it back for unloading.
    /// </summary>
    public interface IEditorScene
    {
    }
}
