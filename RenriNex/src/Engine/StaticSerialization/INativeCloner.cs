/*
 * Object that clones itself, given CloneArgs.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface INativeCloner
    {
        object NativeClone(CloneArgs e);
    }
}
