/*
 * Groups the three parts that one serialized member needs: the wire format with its reader and
 * writer, the getter and setter on the object, and the converter between object values and
 * serialized values.
 */
using RenriNex.Engine.RuntimeSerialization.Converters;
using RenriNex.Engine.RuntimeSerialization.Reflection;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RuntimeProperty
    {
        #region Fields

        public readonly RuntimeSerializerProperty Serializer;
        public readonly RuntimeReflectionProperty Reflection;
        public readonly RuntimeConvertProperty Converter;

        #endregion

        #region Constructors

        public RuntimeProperty(RuntimeSerializerProperty serializer, RuntimeReflectionProperty reflection, RuntimeConvertProperty converter)
        {
            Serializer = serializer;
            Reflection = reflection;
            Converter = converter;
        }

        #endregion
    }
}
