/*
 * Wraps an array of TypeHeader records as one serializable header object.
 */
namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public class TypesEntriesHeader
    {
        public TypeHeader[] Types;
    }
}
