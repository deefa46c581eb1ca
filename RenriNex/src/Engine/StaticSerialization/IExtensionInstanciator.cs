/*
 * Creates a new instance through a call that takes no arguments.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface IExtensionInstanciator
    {
        object Instanciate();
    }
}
