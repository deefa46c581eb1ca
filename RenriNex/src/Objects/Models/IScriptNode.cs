namespace RenriNex.Objects.Models {
    /// <summary>
    /// Any node of the script tree: a scene, a folder of scripts or a single script.
    /// </summary>
    public interface IScriptNode {
    }
}
