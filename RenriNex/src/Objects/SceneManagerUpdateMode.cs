/*
 * Scene manager update scope: None, SplashOnly or All.
 */
namespace RenriNex.Objects {
    public enum SceneManagerUpdateMode {
        None,
        SplashOnly,
        All
    }
}
