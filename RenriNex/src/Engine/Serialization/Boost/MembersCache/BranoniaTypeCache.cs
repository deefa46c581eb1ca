/*
 * Per-type reflection cache used by the fast serializer. It records type traits, picks the Cloner
 * strategy, and collects the serializable fields and properties as MemberCache objects.
 * SerializationMembers fixes the member order that InterpretMemebers uses to fill row slots.
 * CreateReinterpretMap aligns a table's columns with members by Name and must run before
 * ReinterpretMemebers, which reads the map. The map lives in a single field, so each
 * CreateReinterpretMap call replaces the previous map for this type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Serialization.Attributes;
using RenriNex.Engine.Serialization.Boost.Cloners;

namespace RenriNex.Engine.Serialization.Boost.MembersCache
{
    public class BranoniaTypeCache
    {
        public int TypeId;
        public bool IsValueType;
        public bool IsEnum;
        public Type EnumUnderlyingType;
        /// <summary>
        /// Starts as ClonerDefault and is replaced in the constructor when a more specific strategy
        /// matches.
        /// </summary>
        public Cloner Cloner;
        public string TypeName;
        public bool IsStringConvertible;
        public Type Type;
        public bool IsPrimitive { get { return (Type.GetTypeInfo().IsPrimitive); } }

        public BranoniaFastSerializer Serializer
        {
            get { return BranoniaFastSerializer.Instance; }
        }

        /// <summary>
        /// Only readable, writable, non-indexed properties qualify; interface-typed and
        /// delegate-typed ones are skipped, as are those marked with BranoniaPropertyIgnoreAttribute.
        /// </summary>
        public static bool IsPropertySerializabe(PropertyInfo property)
        {
            if (property.GetCustomAttribute<BranoniaPropertyIgnoreAttribute>() != null)
                return false;
            return property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0 &&
                   !property.PropertyType.GetTypeInfo().IsInterface &&
                   !property.PropertyType.GetTypeInfo().IsSubclassOf(typeof(MulticastDelegate));
        }

        /// <summary>
        /// Fields must be public and non-static to qualify. Interface-typed fields, delegate-typed
        /// fields and fields marked to be ignored are excluded, the same as for properties.
        /// </summary>
        public static bool IsFieldSerializabe(FieldInfo field)
        {
            if (field.GetCustomAttribute<BranoniaPropertyIgnoreAttribute>() != null)
                return false;
            return field.IsPublic && !field.IsStatic && // поля публичные
                   (!field.FieldType.GetTypeInfo().IsInterface) &&
                   (!field.FieldType.GetTypeInfo().IsSubclassOf(typeof(MulticastDelegate)));
        }


        public void CloneMembers(ICloneExecutor executor, object source, object dest)
        {
            foreach (MemberCache memberCache in SerializationMembers)
                memberCache.Clone(executor, source, dest);
        }

        public void CloneMembers(CloneContext context, object source, object dest)
        {
            foreach (MemberCache memberCache in SerializationMembers)
                memberCache.Clone(context, source, dest);
        }

        public Dictionary<string, MemberCache> SerializationMembersMap = new Dictionary<string, MemberCache>();
        public List<MemberCache> SerializationMembers = new List<MemberCache>();

        public BranoniaTypeCache(Type type, string typeName)
        {
            TypeName = typeName;
            Type = type;
            IsValueType = type.GetTypeInfo().IsValueType;
            IsEnum = type.GetTypeInfo().IsEnum;
            Cloner = new ClonerDefault(this);
            IsStringConvertible = type.GetTypeInfo().ImplementedInterfaces.Contains(typeof(IStringConvertible));
            if (IsEnum)
                EnumUnderlyingType = Enum.GetUnderlyingType(type);

            // The checks run in this order and the first match wins. For example, int[] implements
            // IList but still gets ClonerArray, List<T> gets ClonerList, and enums and structs get
            // ClonerValue. A struct that implements IId also gets ClonerValue, because the
            // value-type test comes first.
            if (type.IsArray)
                Cloner = new ClonerArray(this);
            else if (type.GetTypeInfo().ImplementedInterfaces.Contains(typeof(IList)))
                Cloner = new ClonerList(this);
            else if (type.GetTypeInfo().ImplementedInterfaces.Contains(typeof(IDictionary)))
                Cloner = new ClonerDictionary(this);
            else if (type == typeof(string))
                Cloner = new ClonerString(this);
            else if (IsValueType)
                Cloner = new ClonerValue(this);
            else if (type.GetTypeInfo().ImplementedInterfaces.Contains(typeof(IId)))
                Cloner = new ClonerIdObject(this);

            // GetRuntimeFields also returns non-public fields; the filter below decides which
            // fields are kept.
            IEnumerable<FieldInfo> fields = type.GetRuntimeFields();
            IEnumerable<PropertyInfo> properties = type.GetRuntimeProperties();
            foreach (FieldInfo field in fields)
            {
                if (IsFieldSerializabe(field))
                {
                    var fieldCache = new FieldCache(field);
                    SerializationMembers.Add(fieldCache);
                    SerializationMembersMap.Add(fieldCache.MemberInfo.Name, fieldCache);
                }
            }
            foreach (PropertyInfo property in properties)
            {
                if (IsPropertySerializabe(property))
                {
                    var propertyCache = new PropertyCache(property);
                    SerializationMembers.Add(propertyCache);
                    // Every qualifying property joins SerializationMembers, but the map keeps only
                    // the first entry per MemberInfo.Name. A field therefore wins over a property
                    // with the same name.
                    if (SerializationMembersMap.ContainsKey(propertyCache.MemberInfo.Name))
                        continue;
                    SerializationMembersMap.Add(propertyCache.MemberInfo.Name, propertyCache);
                }
            }
        }

        public override string ToString()
        {
            return Type.Name;
        }

        public void InterpretMemebers(ReinterpretContext context, object value, SerializeObject interpretation)
        {
            for (int index = 0; index < SerializationMembers.Count; index++)
            {
                var member = SerializationMembers[index];
                // Each row slot's index equals the member's position, so Rows must have at least
                // SerializationMembers.Count entries.
                interpretation.Rows[index] = member.Interpret(context, value);
            }
        }

        public void CreateReinterpretMap(SerializeTable table)
        {
            _reinterpretMap = new MemberCache[table.Columns.Length];
            for (int index = 0; index < table.Columns.Length; index++)
            {
                string column = table.Columns[index];
                // Matching uses Name, which may come from BranoniaMemberAttribute. A column with
                // no matching member maps to null, and its row is skipped during reinterpretation.
                // If two members share a Name, the first in list order is used.
                MemberCache memberCache = SerializationMembers.FirstOrDefault(m => m.Name == column);
                _reinterpretMap[index] = memberCache;
            }
        }

        private MemberCache[] _reinterpretMap;

        public void ReinterpretMemebers(ReinterpretContext context, object value, SerializeObject interpretation)
        {
            // The loop follows the row count, not the member count, so the map from the last
            // CreateReinterpretMap call must be at least as long as Rows.
            for (int index = 0; index < interpretation.Rows.Length; index++)
            {
                MemberCache memberCache = _reinterpretMap[index];
                if (memberCache != null)
                    memberCache.Reinterpret(context, value, interpretation.Rows[index]);
            }
        }
    }
}
