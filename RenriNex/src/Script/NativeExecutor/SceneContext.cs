/*
 * Enumerates byte-sized scene contexts used to get and set scenes through IRiser.
 */
namespace RenriNex.Script.NativeExecutor
{
    public enum SceneContext : byte
    {
        None,
        Splash,
        Gui,
        Game,
        Next,
        Previous
    }
}
