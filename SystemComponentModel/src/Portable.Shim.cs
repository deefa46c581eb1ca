/*
 * Supplies types and members under framework namespaces (component-model attributes and
 * converters, design-time editors, collections, console, time zone, locking, security,
 * serialization and reflection helpers) that code elsewhere compiles against. Most members return
 * a fixed default or have an empty body, so their behavior doesn't depend on their arguments. The
 * real logic is in two places: WinRTCompatibility maps a Type to a TypeCode through a table built
 * once, and TypeExtensions rebuilds the classic Type reflection calls on top of TypeInfo and the
 * runtime reflection APIs, sending GetTypeCode through that table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

namespace System.ComponentModel
{
    /// <summary>
    /// The attribute may be placed on any target. It may also be repeated.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
    public sealed class EditorAttribute : Attribute
    {
        /// <summary>
        /// Both types are stored as given with no checks, so either may be null.
        /// </summary>
        public EditorAttribute(Type type, Type baseType)
        {
            Type = type;
            BaseType = baseType;
        }

        public Type Type { get; set; }
        public Type BaseType { get; set; }
    }
}

namespace System.ComponentModel
{
    public class PropertyDescriptor
    {
        public PropertyDescriptor()
        {
        }

        /// <summary>
        /// Always returns null, so callers that branch on the property type never get a type here.
        /// </summary>
        public Type PropertyType
        {
            get
            {
                return null;
            }
        }
    }
}

namespace System.Drawing.Design
{
    public class UITypeEditor
    {
        public UITypeEditor()
        {
        }

        /// <summary>
        /// The base class returns None and EditValue returns the incoming value unchanged, so a
        /// subclass must override both to offer any editing.
        /// </summary>
        public virtual UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.None;
        }
        public virtual object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return value;
        }
    }
}

namespace System.Reflection
{
    public static partial class AssemblyExtensions
    {
        /// <summary>
        /// Only the name is forwarded. throwOnError and ignoreCase are not consulted, so the lookup
        /// is case-sensitive and an unknown name yields null rather than an exception.
        /// </summary>
        public static Type GetType(this Assembly assembly, string fullName, bool throwOnError, bool ignoreCase)
        {
            return assembly.GetType(fullName);
        }
    }
}

namespace System.Runtime.Serialization.Formatters.Binary
{
    [ComVisible(true)]
    public sealed class BinaryFormatter
    {
        public BinaryFormatter()
        {
        }
    }
}

namespace System
{
    public static class WinRTCompatibility
    {
        /// <summary>
        /// Assigned once in the static constructor and only read afterward. A type that is not a
        /// key falls back to TypeCode.Object.
        /// </summary>
        private static readonly Dictionary<Type, TypeCode> _typeCodeTable;

        /// <summary>
        /// A null value gives Empty. Otherwise the value's runtime type decides, so a boxed int
        /// passed as object still gives Int32.
        /// </summary>
        public static TypeCode GetTypeCode(object value)
        {
            if (value == null)
            {
                return TypeCode.Empty;
            }

            return GetTypeCode(value.GetType());
        }
        /// <summary>
        /// Lookup example: typeof(decimal) finds Decimal in the table, while typeof(Guid) or any
        /// enum type is not a key and gives Object.
        /// </summary>
        public static TypeCode GetTypeCode(Type type)
        {
            if (type == null)
            {
                return TypeCode.Empty;
            }

            if (!_typeCodeTable.TryGetValue(type, out var value))
            {
                value = TypeCode.Object;
            }

            return value;
        }

        /// <summary>
        /// The table is filled in a local and published in one assignment, so readers never see it
        /// half built. Add throws on a repeated key, so each of the 15 types may appear only once.
        /// </summary>
        static WinRTCompatibility()
        {
            var typeCodeTable = new Dictionary<Type, TypeCode>();

            typeCodeTable.Add(typeof(bool), TypeCode.Boolean);
            typeCodeTable.Add(typeof(char), TypeCode.Char);
            typeCodeTable.Add(typeof(byte), TypeCode.Byte);
            typeCodeTable.Add(typeof(short), TypeCode.Int16);
            typeCodeTable.Add(typeof(int), TypeCode.Int32);
            typeCodeTable.Add(typeof(long), TypeCode.Int64);
            typeCodeTable.Add(typeof(sbyte), TypeCode.SByte);
            typeCodeTable.Add(typeof(ushort), TypeCode.UInt16);
            typeCodeTable.Add(typeof(uint), TypeCode.UInt32);
            typeCodeTable.Add(typeof(ulong), TypeCode.UInt64);
            typeCodeTable.Add(typeof(float), TypeCode.Single);
            typeCodeTable.Add(typeof(double), TypeCode.Double);
            typeCodeTable.Add(typeof(DateTime), TypeCode.DateTime);
            typeCodeTable.Add(typeof(decimal), TypeCode.Decimal);
            typeCodeTable.Add(typeof(string), TypeCode.String);

            _typeCodeTable = typeCodeTable;
        }
    }
}

namespace System.Collections
{
    public class ArrayList : List<object>
    {
        public ArrayList() : base()
        {
        }
        /// <summary>
        /// The List constructor copies the elements, so later changes to the source sequence do not
        /// show up here.
        /// </summary>
        public ArrayList(IEnumerable<object> collection) : base(collection)
        {
        }
    }
    /// <summary>
    /// Adds only a parameterless constructor to Dictionary and keeps no key ordering of its own.
    /// </summary>
    public class SortedList<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public SortedList() : base()
        {
        }
    }
}

namespace System.ComponentModel
{
    public class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name is set straight from the constructor and never goes through this method. It returns
        /// its input unchanged unless a subclass overrides it.
        /// </summary>
        protected virtual string GetLocalizedString(string value)
        {
            return value;
        }

        public string Name { get; set; }
    }
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
    public class DisplayNameAttribute : Attribute
    {
        public DisplayNameAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
    public class ExpandableObjectConverter : TypeConverter
    {
        public ExpandableObjectConverter() : base()
        {
        }
    }
    public class TypeConverter
    {
        public TypeConverter()
        {
        }
        /// <summary>
        /// These defaults say no standard values and no conversion support: GetStandardValues
        /// returns null and ConvertTo returns null. Subclasses override the members they need.
        /// </summary>
        public virtual bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return false;
        }
        public virtual StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return null;
        }
        public virtual bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return false;
        }
        public virtual object ConvertTo(ITypeDescriptorContext context, Globalization.CultureInfo culture, object value, Type destinationType)
        {
            return null;
        }
        public virtual object ConvertFrom(ITypeDescriptorContext context, Globalization.CultureInfo culture, object value)
        {
            return false;
        }

        public class StandardValuesCollection
        {
            /// <summary>
            /// Keeps the reference it is given; the collection is not copied.
            /// </summary>
            public StandardValuesCollection(ICollection values)
            {
                Values = values;
            }

            public ICollection Values { get; set; }
        }
    }
    public class TypeConverterAttribute : Attribute
    {
        public TypeConverterAttribute()
        {
        }
        public TypeConverterAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; set; }
    }
}

namespace System
{
    public static class Console
    {
        /// <summary>
        /// Error and Out both return this one StringWriter, so text written through either collects
        /// in a single in-memory buffer that lasts for the process.
        /// </summary>
        private static readonly TextWriter _writer = new StringWriter();

        public static TextWriter Error
        {
            get
            {
                return _writer;
            }
        }
        public static TextWriter Out
        {
            get
            {
                return _writer;
            }
        }

        /// <summary>
        /// Both WriteLine overloads have empty bodies, so nothing they receive reaches the shared
        /// writer.
        /// </summary>
        public static void WriteLine(string p1)
        {
        }
        public static void WriteLine(string p1, string p2, string p3)
        {
        }
    }
}

namespace System.Collections.Generic
{
    public static class ListExtensions
    {
        /// <summary>
        /// ReadOnlyCollection wraps the list rather than copying it, so later changes to the list
        /// show through the returned view.
        /// </summary>
        public static ReadOnlyCollection<T> AsReadOnly<T>(this List<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}

namespace System.Collections
{
    public class Hashtable : Dictionary<object, object>
    {
        public Hashtable() : base()
        {
        }

        /// <summary>
        /// Hides Dictionary's enumerator. The IDictionary cast gives a non-generic enumerator that
        /// yields DictionaryEntry items. Code holding the object as a Dictionary reference still
        /// gets KeyValuePair items from the base method.
        /// </summary>
        public new IDictionaryEnumerator GetEnumerator()
        {
            return ((IDictionary)this).GetEnumerator();
        }
    }
}

namespace System.Threading
{
    [ComVisible(true)]
    public sealed class ReaderWriterLock
    {
        public ReaderWriterLock()
        {
        }

        /// <summary>
        /// All four lock methods have empty bodies, so calls return at once whatever the timeout
        /// and no lock state is kept.
        /// </summary>
        public void AcquireReaderLock(int timeout)
        {
        }
        public void AcquireWriterLock(int timeout)
        {
        }
        public void ReleaseReaderLock()
        {
        }
        public void ReleaseWriterLock()
        {
        }
    }
}

namespace System.Security
{
    [Serializable]
    [ComVisible(true)]
    public abstract class CodeAccessPermission
    {
        protected CodeAccessPermission() : base()
        {
        }

        public static void RevertPermitOnly()
        {
        }
    }
    public class PermissionSet
    {
        /// <summary>
        /// The state argument is not stored. AddPermission and PermitOnly have empty bodies, and
        /// RevertPermitOnly has nothing to undo.
        /// </summary>
        public PermissionSet(Permissions.PermissionState permissionState)
        {
        }

        public void AddPermission(IPermission permission)
        {
        }
        public void PermitOnly()
        {
        }
    }
}

namespace System.Security.Permissions
{
    public class FileIOPermissionAttribute : Attribute
    {
        public FileIOPermissionAttribute(SecurityAction securityAction)
        {
        }

        public bool Unrestricted { get; set; }
    }
}

namespace System.Runtime.Serialization.Formatters.Binary
{
    public class EmptyDeclaration
    {
        public EmptyDeclaration()
        {
        }
    }
}

namespace System
{
    public class NonSerializedAttribute : Attribute
    {
        public NonSerializedAttribute() : base()
        {
        }
    }
}

namespace System.Reflection
{
    public static class TypeExtensions
    {
        public static ConstructorInfo[] GetConstructors(this Type type)
        {
            return type.GetTypeInfo().DeclaredConstructors.ToArray();
        }
        /// <summary>
        /// Like the overload above it, returns all declared constructors and does not consult
        /// bindingAttr. Calls with no argument bind to the parameterless overload.
        /// </summary>
        public static ConstructorInfo[] GetConstructors(this Type type, BindingFlags bindingAttr = BindingFlags.Default)
        {
            return type.GetTypeInfo().DeclaredConstructors.ToArray();
        }

        /// <summary>
        /// The field, property and method lookups below come from the runtime reflection APIs
        /// alone. The bindingAttr argument is not used to filter what they return.
        /// </summary>
        public static FieldInfo GetField(this Type type, string name, BindingFlags bindingAttr = BindingFlags.Default)
        {
            return type.GetRuntimeField(name);
        }
        public static FieldInfo[] GetFields(this Type type, BindingFlags bindingAttr = BindingFlags.Default)
        {
            return type.GetRuntimeFields().ToArray();
        }

        public static PropertyInfo[] GetProperties(this Type type, BindingFlags bindingAttr = BindingFlags.Default)
        {
            return type.GetRuntimeProperties().ToArray();
        }
        public static PropertyInfo GetProperty(this Type type, string name, BindingFlags bindingAttr = BindingFlags.Default)
        {
            return type.GetRuntimeProperty(name);
        }

        public static MethodInfo[] GetMethods(this Type type, BindingFlags bindingAttr = BindingFlags.Default)
        {
            return type.GetRuntimeMethods().ToArray();
        }

        /// <summary>
        /// Sends the type through the WinRTCompatibility table, so an enum type gives Object rather
        /// than its underlying integer code.
        /// </summary>
        public static TypeCode GetTypeCode(this Type type)
        {
            return WinRTCompatibility.GetTypeCode(type);
        }

        public static bool IsAssignableFrom(this Type type, Type c)
        {
            return type.GetTypeInfo().IsAssignableFrom(c.GetTypeInfo());
        }
        public static bool IsEnum(this Type type)
        {
            return type.GetTypeInfo().IsEnum;
        }
        public static bool IsValueType(this Type type)
        {
            return type.GetTypeInfo().IsValueType;
        }
        /// <summary>
        /// A null object gives false. Otherwise the object's runtime type is tested for
        /// assignability to this type.
        /// </summary>
        public static bool IsInstanceOfType(this Type type, object o)
        {
            return o != null && IsAssignableFrom(type, o.GetType());
        }

        public static Type[] GetInterfaces(this Type type)
        {
            return type.GetTypeInfo().ImplementedInterfaces.ToArray();
        }

        public static bool IsInterface(this Type type)
        {
            return type.GetTypeInfo().IsInterface;
        }

        public static bool IsSubclassOf(this Type type, Type c)
        {
            return type.GetTypeInfo().IsSubclassOf(c);
        }
    }
}

namespace System.Runtime.Serialization
{
    public sealed class SerializationInfo
    {
        [CLSCompliant(false)]
        public SerializationInfo(Type type, IFormatterConverter converter)
        {
        }
        [CLSCompliant(false)]
        public SerializationInfo(Type type, IFormatterConverter converter, bool requireSameTokenInPartialTrust)
        {
        }
    }
}

namespace System
{
    public class SerializableAttribute : Attribute
    {
        public SerializableAttribute() : base()
        {
        }
    }

    public class TimeZone
    {
        /// <summary>
        /// One shared instance, created when the class is first used and returned on every call to
        /// CurrentTimeZone.
        /// </summary>
        private static readonly TimeZone _currentTimeZone = new TimeZone();

        public TimeZone() : base()
        {
        }

        public static TimeZone CurrentTimeZone
        {
            get
            {
                return _currentTimeZone;
            }
        }

        /// <summary>
        /// Returns zero for any date, so local and UTC times come out the same.
        /// </summary>
        public TimeSpan GetUtcOffset(DateTime time)
        {
            return TimeSpan.FromMilliseconds(0);
        }
    }
}

namespace System.ComponentModel
{
    public interface ITypeDescriptorContext
    {
        object Instance { get; }
        PropertyDescriptor PropertyDescriptor { get; set; }
    }
}

namespace System.Drawing.Design
{
     /// <summary>
     /// Numbering starts at 1, so default(UITypeEditorEditStyle), which is 0, matches no named
     /// member.
     /// </summary>
     public enum UITypeEditorEditStyle
    {
         None = 1,
         Modal = 2,
         DropDown = 3,
    }
}

namespace System.Runtime.Serialization
{
    [ComVisible(true)]
    public interface IDeserializationCallback
    {
        void OnDeserialization(object sender);
    }
}

namespace System
{
    public interface ICloneable
    {
        object Clone();
    }
}

namespace System.Security.Permissions
{
    [Serializable]
    [ComVisible(true)]
    public enum PermissionState
    {
        None = 0,
        Unrestricted = 1,
    }
    public enum SecurityAction
    {
        Demand = 0,
        RequestMinimum = 1,
    }
}
