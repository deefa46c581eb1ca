/*
 * MemberCache for a property, which reads and writes the property through reflection. It also
 * provides the byte round trip used to copy struct values.
 */
using System;
using System.Reflection;
using RenriNex.Core;

namespace RenriNex.Engine.Serialization.Boost.MembersCache
{
    public class PropertyCache : MemberCache
    {
        public PropertyInfo PropertyInfo;

        public PropertyCache(PropertyInfo property) : base(property)
        {
            PropertyInfo = property;
            // Link also becomes true when the property type itself satisfies IsLink, in addition
            // to the member check made in the base constructor.
            Link |= property.PropertyType.IsLink();
        }

        public static object CloneStruct(object value)
        {
            // The copy goes through StructsConverter to bytes and back to the same runtime type.
            return BytesToStruct(StructToBytes(value), value.GetType());
        }

        static byte[] StructToBytes(object value)
        {
            return StructsConverter.StructToBytes(value);
        }

        static object BytesToStruct(byte[] buffer, Type type)
        {
            return StructsConverter.BytesToStruct(buffer, type);
        }

        public override object GetValue(object source)
        {
            return PropertyInfo.GetValue(source);
        }

        public override void SetValue(object dest, object value)
        {
            // A failing set is logged and not rethrown, so the remaining members are still
            // processed.
            try
            {
                PropertyInfo.SetValue(dest, value);
            }
            catch (Exception e)
            {
                Utilities.Log.Instance.Exception(e, null);
            }
        }

        public override Type GetMemeberType()
        {
            return PropertyInfo != null ? PropertyInfo.PropertyType : null;
        }
    }
}
