/*
 * Describes how one .NET type is stored: a named set of properties, each with a getter, a
 * converter and a wire writer. Serializing writes every property value of an instance into the
 * type's shared block, and SaveTypeHeader records the names and wire types in the same dictionary
 * order. Loading maps that stored list back to current properties by name and reads each value by
 * its stored wire type. Stored properties that no longer match are therefore skipped without
 * losing the stream position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Engine.RuntimeSerialization.Converters;
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Engine.RuntimeSerialization.Reflection;
using RenriNex.Engine.RuntimeSerialization.Writer;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RuntimeType
    {
        #region Fields

        public Type Type;
        /// <summary>
        /// When null, the loader maps this type's ids to null instead of to new instances.
        /// </summary>
        public Func<object> CreateInstance;
        public Func<object, object> ConvertInstanceToSerializer;
        public Func<object, object> ConvertInstanceFromSerializer;
        public RuntimeTypeOrder Order;

        /// <summary>
        /// Keyed by name; AddProperty throws on a duplicate name.
        /// </summary>
        readonly Dictionary<string, RuntimeProperty> _properties = new Dictionary<string, RuntimeProperty>();

        #endregion

        #region Methods

        public RuntimeProperty AddProperty(string propertyName, RuntimeSerializerProperty serializer, RuntimeReflectionProperty reflection, RuntimeConvertProperty converter)
        {
            var res = new RuntimeProperty(serializer, reflection, converter);
            _properties.Add(propertyName, res);
            return res;
        }

        public void SerializeMembers(ConvertToSerializerArgs convertArgs, RuntimeWriteArgs writeArgs, object instance)
        {
            // No name or length is written per value, so the enumeration order here must be the
            // one SaveTypeHeader records.
            foreach (var item in _properties)
            {
                var value = item.Value.Reflection.Getter(instance);
                var serialized = item.Value.Converter.ToSerializer(convertArgs, value);
                item.Value.Serializer.Writer?.Invoke(writeArgs, serialized);
            }
        }

        public void MapHeader(RuntimeTypeHeader typeHeader)
        {
            foreach (var prop in typeHeader.Properties)
            {
                // The stored property is still read later to keep the stream aligned, but its
                // value is dropped.
                if (!_properties.ContainsKey(prop.Name))
                {
                    prop.Property = null;
                    Utilities.Log.Instance.Warning($"type: {typeHeader.TypeName}");
                    Utilities.Log.Instance.Warning($"skiping property: {prop.Name}");
                    continue;
                }

                prop.Property = _properties[prop.Name];
            }
        }

        public virtual void DeserializeMembers(ConvertToReflectionArgs convertArgs, RuntimeTypeHeader typeHeader, RuntimeReadArgs readerArgs, object instance)
        {
            // Current properties missing from the file are never set and keep whatever
            // CreateInstance gave them.
            foreach (var item in typeHeader.Properties)
            {
                var rr = RuntimeReader.GetReaderForType(item.Type);
                var value = rr?.Invoke(readerArgs);

                if (item.Property != null)
                {
                    var converted = item.Property.Converter.ToReflection(convertArgs, value);
                    item.Property.Reflection.Setter(instance, converted);
                }
            }
        }

        public void SaveTypeHeader(BinaryWriter writer)
        {
            // Assembly-qualified so that Type.GetType can resolve it when loading.
            writer.Write(Type.AssemblyQualifiedName);
            writer.Write(_properties.Count);

            foreach (var item in _properties)
            {
                writer.Write(item.Key);
                writer.Write((int)item.Value.Serializer.Type);
            }
        }

        /// <summary>
        /// Mirrors SaveTypeHeader: the name, an int count, then a name and an int wire type per
        /// property.
        /// </summary>
        public static RuntimeTypeHeader LoadTypeHeader(BinaryReader reader)
        {
            var result = new RuntimeTypeHeader();
            result.TypeName = reader.ReadString();

            var proppsCount = reader.ReadInt32();

            result.Properties = new RuntimeTypeHeaderProperty[proppsCount];

            for (var n = 0; n < proppsCount; n++)
            {
                var propName = reader.ReadString();
                var propType = reader.ReadInt32();
                result.Properties[n] = new RuntimeTypeHeaderProperty()
                {
                    Name = propName,
                    Type = (PropertySerializerTypes)propType
                };
            }

            return result;
        }

        #endregion
    }
}
