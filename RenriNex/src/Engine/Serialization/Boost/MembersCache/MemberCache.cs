/*
 * Common base for cached fields and properties. Subclasses supply raw get, set and type access,
 * and this class adds cloning, interpretation and reinterpretation of one member's value on top of
 * them. Struct values are copied before each of these steps, and link members can be copied by
 * reference. The static Reinterpret turns a flat value back into an object of a given type.
 */
using System;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Engine.Serialization.Boost.MembersCache
{
    public abstract class MemberCache
    {
        public bool Link;
        public bool LinkId;
        public string Name;
        public MemberInfo MemberInfo;
        public int MemberId;

        public BranoniaFastSerializer Serializer
        {
            get { return BranoniaFastSerializer.Instance; }
        }


        public abstract object GetValue(object source);

        public abstract void SetValue(object dest, object value);

        public abstract Type GetMemeberType();

        /// <summary>
        /// Every non-enum value type, primitives such as int included, is copied through
        /// PropertyCache.CloneStruct, so the struct read from the source is not the instance passed
        /// on.
        /// </summary>
        object PreprocessStruct(object sourceValue)
        {
            if (sourceValue != null)
            {
                Type memberType = sourceValue.GetType();
                if (memberType.GetTypeInfo().IsValueType && !memberType.GetTypeInfo().IsEnum) // is structure
                    sourceValue = PropertyCache.CloneStruct(sourceValue);
            }
            return sourceValue;
        }

        public void Clone(ICloneExecutor executor, object source, object dest)
        {
            object sourceValue = PreprocessStruct(GetValue(source));
            SetValue(dest, executor.ExecuteCloning(sourceValue));
        }

        public void Clone(CloneContext context, object source, object dest)
        {
            object sourceValue = PreprocessStruct(GetValue(source));
            // When Link or LinkId is set and DublicateLinks is off, the reference is copied as is,
            // so the clone and the source point to the same object.
            if ((Link || LinkId) && !context.Parameters.DublicateLinks)
            {
                SetValue(dest, sourceValue);
                return;
            }
            SetValue(dest, Serializer.Clone(context, sourceValue));
        }

        public object Interpret(ReinterpretContext context, object value)
        {
            object sourceValue = PreprocessStruct(GetValue(value));
            return (Serializer.Interpret(context, sourceValue));
        }

        /// <summary>
        /// Name comes from BranoniaMemberAttribute when present, so table columns can differ from the
        /// member name; MemberId is left at zero here.
        /// </summary>
        protected MemberCache(MemberInfo memberInfo)
        {
            var linkId = memberInfo.GetCustomAttribute<BranoniaLinkIdAttribute>();
            Attributes.BranoniaMemberAttribute branoniaMemberAttribute = memberInfo.GetCustomAttribute<Attributes.BranoniaMemberAttribute>();
            Link = memberInfo.IsLink();
            LinkId = linkId != null;
            MemberInfo = memberInfo;
            Name = branoniaMemberAttribute == null ? memberInfo.Name : branoniaMemberAttribute.Name;
        }

        public override string ToString()
        {
            return MemberInfo.Name;
        }


        public static object Reinterpret(ReinterpretContext context, BranoniaTypeCache typeCache, object value)
        {
            if (value == null)
                return null;
            // An exact type match returns immediately. For example, a long value for a long member
            // is kept and never narrowed below.
            if (typeCache.Type == value.GetType())
                return value;
            var str = value as string;
            if (str != null)
            {
                // For strings, GlobalObjectsMap is tried first, then construction through
                // IStringConvertible, then each StringDecoder in order, returning the first
                // success. A string that none of these accepts falls through to the cloner.
                if (context.GlobalObjectsMap.ContainsKey(str))
                    return context.GlobalObjectsMap[str].Value;
                if (typeCache.IsStringConvertible)
                {
                    var val = BranoniaFastSerializer.Instance.Factory.Instanciate(typeCache.Type) as IStringConvertible;
                    if (val != null)
                    {
                        val.ConvertFromString(str);
                        return val;
                    }
                }
                foreach (StringDecoder decoder in BranoniaFastSerializer.Instance.StringDecoders)
                {
                    object val;
                    if (decoder.Decode(str, out val))
                        return val;
                }
            }
            // Wide numbers are narrowed before the cloner runs. For example, a long 5 read for an
            // int member becomes an int 5.
            if (value is double)
                value = NativeScript.Instance.ConvertValue(value, typeof(float));
            if (value is long)
                value = NativeScript.Instance.ConvertValue(value, typeof(int));
            if (value is ulong)
                value = NativeScript.Instance.ConvertValue(value, typeof(uint));
            return (typeCache.Cloner.DoReinterpret(context, value));
        }




        public void Reinterpret(ReinterpretContext context, object instance, object value)
        {
            // The type cache comes from the member's declared type, not from the runtime type of
            // value.
            SetValue(instance, Reinterpret(context, BranoniaFastSerializer.Instance.GetTypeCache(context, GetMemeberType()), value));
        }
    }
}
