/*
 * Root bone handling: None, Ignore or IgnoreX.
 */
namespace RenriNex.Objects.Models.Entities {
    public enum RootBoneMode {
        None,
        Ignore,
        IgnoreX        
    }
}
