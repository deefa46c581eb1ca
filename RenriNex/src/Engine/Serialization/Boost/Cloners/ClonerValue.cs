/*
 * Strategy for value types, enums included. Cloning returns the boxed value as given. Interpret
 * reduces an enum to its underlying number, keeps primitives, turns IStringConvertible values into
 * strings, and stores other structs as table rows. Reinterpret converts values of the wrong type
 * back to the cached type.
 */
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Boost.MembersCache;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Engine.Serialization.Boost.Cloners
{
    public class ClonerValue : Cloner
    {
        public ClonerValue(BranoniaTypeCache typeCache) : base(typeCache)
        {
        }

        public override object ExecuteCloning(ICloneExecutor executor, object source)
        {
            // A member's struct value has already been copied by MemberCache.PreprocessStruct
            // before member cloning reaches this point.
            return source;
        }

        protected override object Clone(CloneContext context, object source)
        {
            return source;
        }

        protected override object Interpret(ReinterpretContext context, object value)
        {
            if (TypeCache.IsEnum)
            {
                value = StructsConverter.ConvertEnumToValue(value, TypeCache.EnumUnderlyingType);
            }
            if (value.GetType().GetTypeInfo().IsPrimitive)
                return value;
            var stringConvertible = value as IStringConvertible;
            if (stringConvertible != null)
                return stringConvertible.ConvertToString();
            return ClonerDefault.ExecuteInterpret(TypeCache, context, value);
        }

        protected override object Reinterpret(ReinterpretContext context, object value)
        {
            if (value.GetType() != TypeCache.Type)
            {
                if (TypeCache.IsEnum)
                {
                    // For an enum type, the value first goes through
                    // StructsConverter.ConvertValueToEnum with the underlying type, and then
                    // through the final ConvertValue to the cached type.
                    value = StructsConverter.ConvertValueToEnum(TypeCache.Type, TypeCache.EnumUnderlyingType, value);
                }
                return NativeScript.Instance.ConvertValue(value, TypeCache.Type);
            }
            return value;
        }
    }
}
