/*
 * Builds the runtime serialization description of a class by reflection. GetAccessors gathers
 * fields and properties and keeps only suitable ones: instance, public, readable, writable, not
 * indexed, not of interface or delegate type, and not marked ignored. The constructor maps each
 * kept member's type to an encoding and picks its getter, setter and converters, then registers it
 * with AddProperty. Instances pass through unchanged in both directions and are created with the
 * parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RenriNex.Engine.RuntimeSerialization.Converters;
using RenriNex.Engine.RuntimeSerialization.Data;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.StaticReflection;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Platform;
using RenriNex.Utilities;

namespace RenriNex.Engine.RuntimeSerialization.Reflection
{
    public class RuntimeReflectionType : RuntimeType
    {
        /// <summary>
        /// Shared by all instances. It stays null until the first RuntimeReflectionType is
        /// constructed, and later instances reuse it.
        /// </summary>
        public static ConvertToReflectionMethodCache MethodCache;

        public static RuntimeAccessor[] GetAccessors(Type type)
        {
            var properties = type.GetRuntimeProperties();
            var fields = type.GetRuntimeFields();

            List<RuntimeAccessor> memebers=new List<RuntimeAccessor>();

            // Fields are added before properties, so the result lists fields first, each group in
            // reflection's order.
            foreach (var fieldInfo in fields)
            {
                memebers.Add(new RuntimeReflectionTypeField(fieldInfo));
            }
            
            foreach (var propertyInfo in properties)
            {
                memebers.Add(new RuntimeReflectionTypeProperty(propertyInfo));
            }

            List<RuntimeAccessor> validMembers = new List<RuntimeAccessor>();
            foreach (var memeber in memebers)
            {
               
                TypeInfo typeInfo = memeber.GetAccesorType().GetTypeInfo();

                if (typeInfo.IsInterface)
                {
                    continue;
                }

                if (typeInfo.IsSubclassOf(typeof (MulticastDelegate)))
                {
                    continue;
                }

                // Drops members whose names contain a dot, such as explicitly implemented
                // interface members, whose names include the interface name.
                if (memeber.GetName().Contains("."))
                {
                    continue;
                }

                if (memeber.HasAtribute(typeof (BranoniaPropertyIgnoreAttribute)))
                {
                    continue;
                }

                if (memeber.IsStatic())
                {
                    continue;
                }

                if (memeber.HasParameters())
                {
                    continue;
                }

                // For properties, IsPublic requires both accessors to be public, so a property
                // with a public get and a private set is dropped here.
                if (!memeber.IsPublic())
                {
                    continue;
                }

                if (!memeber.CanRead())
                {
                    continue;
                }

                if (!memeber.CanWrite())
                {
                    continue;
                }
                validMembers.Add(memeber);
            }
            return validMembers.ToArray();
        }

        public RuntimeReflectionType(Type type)
        {
            Order = RuntimeTypeOrder.Ref;
            if (MethodCache == null) {
                MethodCache = new ConvertToReflectionMethodCache(typeof (ConvertToReflection));
            }
            Type = type;

            RuntimeAccessor[] props = GetAccessors(type);

            // The booster may supply accessors by member name. Without one, an error is logged but
            // construction goes on using the reflection-based getters and setters.
            var accessors = PlatformFacade.ReflectionAccessorsBooster.GetAccessors(type);
            if (accessors == null) {
                Log.Instance.Error(string.Format("No booster for type {0}. Use reflection", type));
            }

            foreach (var prop in props)
            {
                var propType = prop.GetAccesorType();
                var serializerType = GetSerializerTypes(propType);
                // Generic types other than List<> and Dictionary<,> map to None and are left out
                // of the description.
                if (serializerType == PropertySerializerTypes.None)
                {
                    continue;
                }


                RuntimeConvertAttributes convertAttributes = RuntimeConvertAttributes.None;
                // The Url flag is passed on to both converter lookups below.
                if (prop.HasAtribute(typeof (BranoniaUrlAttribute))) {
                    convertAttributes |=  RuntimeConvertAttributes.Url;
                }


                RuntimeReflectionProperty reflectionProperty = null;
                // Prefers the booster's accessor for this member name. It falls back to the
                // FieldInfo or PropertyInfo accessors when there is no booster or the booster
                // lacks the name.
                Accessor accessor= accessors?.GetAccessor(prop.GetName());
                if (accessor!=null) {
                 reflectionProperty=new RuntimeReflectionProperty(accessor.Getter,accessor.Setter);
                }
                else {
                    reflectionProperty = new RuntimeReflectionProperty(prop.Getter,prop.Setter);
                }
                var converter = new RuntimeConvertProperty(ConvertReflection.GetToSerializerMethod(propType, convertAttributes), ConvertReflection.GetToReflectionMethod(MethodCache, propType, convertAttributes));
                var serializer = new RuntimeSerializerProperty(serializerType);

                

                AddProperty(prop.GetName(), serializer, reflectionProperty, converter);
            }

            // Activator.CreateInstance needs a parameterless constructor and throws when the type
            // lacks one.
            CreateInstance = CreateInstanceWithActivator;

            // References are stored as themselves in both directions, unlike
            // RuntimeBoxedValueType, which wraps and unwraps.
            ConvertInstanceToSerializer = ConvertReference;
            ConvertInstanceFromSerializer = ConvertReference;
        }

        private object CreateInstanceWithActivator()
        {
            return Activator.CreateInstance(Type);
        }

        private object ConvertReference(object src) {
            return src;
        }


        /// <summary>
        /// Chooses the wire encoding for a member type, in this order. Arrays and List&lt;T&gt;
        /// give Array, Dictionary&lt;K,V&gt; gives Dict, and other generics give None. Value types
        /// are sized by GetSerializerValueTypes. Other classes give Bytes8, the eight-byte id that
        /// ToRef reads, and anything left, such as an interface, gives Bytes. For example,
        /// List&lt;int&gt; gives Array, string gives Bytes8, and Nullable&lt;int&gt; gives None
        /// because the generic check comes first.
        /// </summary>
        public static PropertySerializerTypes GetSerializerTypes(Type type)
        {
            if (type.IsArray) {
                return PropertySerializerTypes.Array;

            }

            TypeInfo typeInfo = type.GetTypeInfo();

            

            if (typeInfo.IsGenericType)
            {
                if (type.GetGenericTypeDefinition() == typeof(List<>))
                {
                    return PropertySerializerTypes.Array;
                }
                if (type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
                {
                    return PropertySerializerTypes.Dict;
                }
                return PropertySerializerTypes.None;
            }

            if (typeInfo.IsValueType)
            {
                return GetSerializerValueTypes(type);
            }

            if (typeInfo.IsClass)
            {
                return PropertySerializerTypes.Bytes8;
            }

            return PropertySerializerTypes.Bytes;

            
        }

        /// <summary>
        /// Maps primitive value types to fixed widths: bool is 1 byte, Int16 and UInt16 are 2,
        /// float, Int32 and UInt32 are 4, and Int64 and UInt64 are 8. Double, char, byte, enums and
        /// other structs fall through to variable-length Bytes.
        /// </summary>
        private static PropertySerializerTypes GetSerializerValueTypes(Type type)
        {

            if (type == typeof(bool))
            {
                return PropertySerializerTypes.Bytes1;
            }

            if (type == typeof(float))
            {
                return PropertySerializerTypes.Bytes4;
            }

            if (type == typeof(Int16))
            {
                return PropertySerializerTypes.Bytes2;
            }
            if (type == typeof(UInt16))
            {
                return PropertySerializerTypes.Bytes2;
            }

            if (type == typeof(Int32))
            {
                return PropertySerializerTypes.Bytes4;
            }

            if (type == typeof(UInt32))
            {
                return PropertySerializerTypes.Bytes4;
            }

            if (type == typeof(Int64))
            {
                return PropertySerializerTypes.Bytes8;
            }

            if (type == typeof(UInt64))
            {
                return PropertySerializerTypes.Bytes8;
            }

            return PropertySerializerTypes.Bytes;
        }
    }
}
