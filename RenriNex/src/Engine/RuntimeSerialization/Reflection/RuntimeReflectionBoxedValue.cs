/*
 * Lets a bare value be handled as an object with a single serializable property. BoxedValue holds
 * the value. RuntimeBoxedValueType describes it with one property, Value, whose encoding and
 * converters come from the wrapped type. On the way out, Box wraps the raw value in a new
 * BoxedValue. On the way back, Unbox returns the inner value, in the same way
 * ConvertToReflectionArgs.GetRef unwraps boxed entries.
 */
using System;
using RenriNex.Core;
using RenriNex.Engine.RuntimeSerialization.Converters;
using RenriNex.Engine.RuntimeSerialization.Data;

namespace RenriNex.Engine.RuntimeSerialization.Reflection
{

    [GenerateBooster]
    public class BoxedValue
    {
        public Object Value;

        /// <summary>
        /// Static so they can be passed as the property's getter and setter delegates. An instance
        /// of any other type fails the cast.
        /// </summary>
        public static void Setter(Object instance, Object value)
        {
            ((BoxedValue)instance).Value = value;
        }

        public static Object Getter(Object instance)
        {
            return ((BoxedValue) instance).Value;
        }
    }

    
    public class RuntimeBoxedValueType : RuntimeType
    {
        public RuntimeBoxedValueType(Type type) {
            Order = RuntimeTypeOrder.Boxed;
            Type = type;
            var serializerType=RuntimeReflectionType.GetSerializerTypes(type);

            var reflectionProperty = new RuntimeReflectionProperty(BoxedValue.Getter, BoxedValue.Setter);
            // Reads RuntimeReflectionType.MethodCache, which is filled only when a
            // RuntimeReflectionType is constructed, so at least one such type must be built before
            // this one.
            var converter       = new RuntimeConvertProperty(ConvertReflection.GetToSerializerMethod(type, RuntimeConvertAttributes.None), ConvertReflection.GetToReflectionMethod(RuntimeReflectionType.MethodCache,type, RuntimeConvertAttributes.None));
            var serializer      = new RuntimeSerializerProperty(serializerType);
       
            AddProperty("Value",serializer,reflectionProperty,converter);

            CreateInstance = CreateBoxedValueInstance;

            ConvertInstanceToSerializer = Box;
            ConvertInstanceFromSerializer = Unbox;
        }

        private Object CreateBoxedValueInstance()
        {
            return new BoxedValue();
        }

        private Object Box(Object value)
        {
            return new BoxedValue() {Value = value};
        }

        private Object Unbox(Object value)
        {
            return ((BoxedValue) value).Value;
        }
    }
}
