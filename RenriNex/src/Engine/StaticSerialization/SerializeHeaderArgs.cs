using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Builds a default value for a property missing from stored data.
    /// </summary>
    public delegate object GetValodForInlineExtension();

    /// <summary>
    /// One serialized member: its name, its type as written in code and the default used when
    /// stored data has no value for it.
    /// </summary>
    public class SerializeHeaderProperty
    {
        public string Name;
        public string TypeString;
        public Type Type { get; set; }
        public object DefaultValue;
        public GetValodForInlineExtension DefaultValueGetter;

        /// <summary>
        /// A getter or stored Func builds a fresh value on each call; a value type with no default
        /// gets its zero value.
        /// </summary>
        public object GetDefaultvalue()
        {
            if (DefaultValueGetter != null)
                return DefaultValueGetter();
            var func = DefaultValue as Func<object>;
            if (func != null)
                return func();
            if (DefaultValue is Delegate)
                return null;
            if (DefaultValue == null && Type != null && Type.GetTypeInfo().IsValueType)
                return Activator.CreateInstance(Type);
            return DefaultValue;
        }

        public override string ToString()
        {
            return Name + " : " + TypeString;
        }
    }

    /// <summary>
    /// The ordered member list of one type, filled by the generated SerializeHeader. Stored as
    /// the member count, then name and type string per member.
    /// </summary>
    public class SerializeHeaderArgs
    {
        public List<SerializeHeaderProperty> Properties = new List<SerializeHeaderProperty>();

        public void AddProperty(string PropertyId, string PropertyType, Type PropertyTypeOf)
        {
            Properties.Add(new SerializeHeaderProperty { Name = PropertyId, TypeString = PropertyType, Type = PropertyTypeOf });
        }

        public void AddProperty(string PropertyId, string PropertyType, Type PropertyTypeOf, object DefaultValue)
        {
            Properties.Add(new SerializeHeaderProperty { Name = PropertyId, TypeString = PropertyType, Type = PropertyTypeOf, DefaultValue = DefaultValue });
        }

        public void AddProperty(string PropertyId, string PropertyType, Type PropertyTypeOf, GetValodForInlineExtension DefaultValue)
        {
            Properties.Add(new SerializeHeaderProperty { Name = PropertyId, TypeString = PropertyType, Type = PropertyTypeOf, DefaultValueGetter = DefaultValue });
        }

        public void Write(BinaryWriter writer)
        {
            writer.Write(Properties.Count);
            foreach (var property in Properties)
            {
                writer.Write(property.Name ?? string.Empty);
                writer.Write(property.TypeString ?? string.Empty);
            }
        }

        /// <summary>
        /// Reads what Write wrote. A stored member whose name and type string match a member of
        /// actual takes its Type from there; others are resolved from the type string and stay
        /// null when the type no longer exists.
        /// </summary>
        public void Read(BinaryReader reader, SerializeHeaderArgs actual)
        {
            Properties.Clear();
            var count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                var property = new SerializeHeaderProperty { Name = reader.ReadString(), TypeString = reader.ReadString() };
                if (actual != null)
                {
                    foreach (var actualProperty in actual.Properties)
                    {
                        if (actualProperty.Name == property.Name && actualProperty.TypeString == property.TypeString)
                        {
                            property.Type = actualProperty.Type;
                            break;
                        }
                    }
                }
                if (property.Type == null)
                    property.Type = ParseType(property.TypeString);
                Properties.Add(property);
            }
        }

        /// <summary>
        /// True when both list the same members with the same types in the same order, so stored
        /// data can be read straight through.
        /// </summary>
        public bool IsSame(SerializeHeaderArgs other)
        {
            if (other == null || other.Properties.Count != Properties.Count)
                return false;
            for (int i = 0; i < Properties.Count; i++)
            {
                if (Properties[i].Name != other.Properties[i].Name || Properties[i].Type != other.Properties[i].Type || Properties[i].Type == null)
                    return false;
            }
            return true;
        }

        private static readonly Dictionary<string, Type> TypesCache = new Dictionary<string, Type>();

        private static readonly Dictionary<string, Type> Aliases = new Dictionary<string, Type>
        {
            { "bool", typeof(bool) }, { "byte", typeof(byte) }, { "sbyte", typeof(sbyte) }, { "char", typeof(char) },
            { "short", typeof(short) }, { "ushort", typeof(ushort) }, { "int", typeof(int) }, { "uint", typeof(uint) },
            { "long", typeof(long) }, { "ulong", typeof(ulong) }, { "float", typeof(float) }, { "double", typeof(double) },
            { "decimal", typeof(decimal) }, { "string", typeof(string) }, { "object", typeof(object) }
        };

        /// <summary>
        /// Turns a type as written in C# ("System.Collections.Generic.List&lt;System.Int32&gt;",
        /// "float[]", "global::A.B") back into a Type, searching the loaded assemblies.
        /// </summary>
        public static Type ParseType(string typeString)
        {
            if (string.IsNullOrEmpty(typeString))
                return null;
            lock (TypesCache)
            {
                Type result;
                if (TypesCache.TryGetValue(typeString, out result))
                    return result;
                result = ParseTypeInternal(typeString.Replace(" ", string.Empty).Replace("global::", string.Empty));
                TypesCache[typeString] = result;
                return result;
            }
        }

        private static Type ParseTypeInternal(string s)
        {
            if (s.EndsWith("[]", StringComparison.Ordinal))
            {
                var element = ParseTypeInternal(s.Substring(0, s.Length - 2));
                return element == null ? null : element.MakeArrayType();
            }
            if (s.EndsWith("?", StringComparison.Ordinal))
            {
                var underlying = ParseTypeInternal(s.Substring(0, s.Length - 1));
                return underlying == null ? null : typeof(Nullable<>).MakeGenericType(underlying);
            }
            Type alias;
            if (Aliases.TryGetValue(s, out alias))
                return alias;
            var open = s.IndexOf('<');
            if (open < 0)
                return FindType(s);

            var arguments = new List<Type>();
            var depth = 0;
            var start = open + 1;
            for (int i = start; i < s.Length; i++)
            {
                var c = s[i];
                if (c == '<')
                    depth++;
                else if (c == '>' && depth > 0)
                    depth--;
                else if ((c == ',' && depth == 0) || (c == '>' && depth == 0))
                {
                    var argument = ParseTypeInternal(s.Substring(start, i - start));
                    if (argument == null)
                        return null;
                    arguments.Add(argument);
                    start = i + 1;
                }
            }
            var definition = FindType(s.Substring(0, open) + "`" + arguments.Count);
            return definition == null ? null : definition.MakeGenericType(arguments.ToArray());
        }

        /// <summary>
        /// Tries the name as a top-level type, then with trailing dots read as nesting ("A.B.C"
        /// as "A.B+C", then "A+B+C").
        /// </summary>
        private static Type FindType(string name)
        {
            var candidate = name;
            while (true)
            {
                var type = Type.GetType(candidate);
                if (type != null)
                    return type;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(candidate);
                    if (type != null)
                        return type;
                }
                var dot = candidate.LastIndexOf('.');
                if (dot < 0)
                    return null;
                candidate = candidate.Substring(0, dot) + "+" + candidate.Substring(dot + 1);
            }
        }
    }
}
