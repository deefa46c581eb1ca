/*
 * Instanciator that can also clone a whole value or copy members into a given target.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface IExtensionCloner : IExtensionInstanciator
    {
        object Clone(object value, CloneArgs e);
        void CloneMembers(object source, object target, CloneArgs e);
    }
}
