/*
 * Two plain holders, each pairing a member's name and type index with its System.Type and its
 * reflection handle, one for a property and one for a field.
 */
using System.Reflection;
 
namespace RenriNex.Engine.Serialization
{

    internal class LocalPropertyInfo
    {
        public string Name;

        public ulong TypeIndex;

        public System.Type PropertyType;

        public PropertyInfo Property;
    }

    internal class LocalFieldInfo
    {
        public string Name;

        public ulong TypeIndex;

        public System.Type PropertyType;

        public FieldInfo Property;
    }



}
