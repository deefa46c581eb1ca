/*
 * Serialized dictionary: the encoding of its keys and values, plus its entries.
 */
namespace RenriNex.Engine.RuntimeSerialization.Data
{
    public class DictionaryStruct
    {
        public PropertySerializerTypes KeyType;
        public PropertySerializerTypes ValueType;
        public DictionaryEntryStruct[] Entries;
    }
}
