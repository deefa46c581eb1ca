/*
 * Map from ulong ids to objects, with lookup, add and remove.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface IObjectsMap
    {
        bool ContainsKey(ulong id);
        object Get(ulong id);
        void Add(ulong id, object value);
        void Remove(ulong id);
    }
}
