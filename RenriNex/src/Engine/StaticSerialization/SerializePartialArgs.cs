using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using RenriNex.Core;
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization.Debugger;
using RenriNex.Platform;
using RenriNex.Utilities;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Writes an object graph with the booster serializers. Every registered type gets a table;
    /// table ids follow the type names, so files written by separate instances share one
    /// types.header. A reference is ((table id + 1) &lt;&lt; 32) | index in the table, 0 is null
    /// and StringsMask | n is the n-th url.
    /// </summary>
    public class SerializePartialArgs : SerializeArgs
    {
        public readonly List<SerializeTable> Tables = new List<SerializeTable>();
        public readonly List<string> Urls = new List<string>();
        /// <summary>
        /// Every object met, in the order found; each is written after the ones before it.
        /// </summary>
        public readonly List<object> Objects = new List<object>();

        private readonly Dictionary<Type, SerializeTable> _typeToTable = new Dictionary<Type, SerializeTable>();
        private readonly Dictionary<string, int> _urlToIndex = new Dictionary<string, int>();
        private readonly HashSet<Type> _unknownTypes = new HashSet<Type>();
        private Type[] _ignores = new Type[0];
        private Type[] _urlTypes = new Type[0];

        public SerializePartialArgs()
        {
            var booster = PlatformFacade.SerializerBooster;
            if (booster == null)
                return;
            var serializers = new List<KeyValuePair<string, KeyValuePair<Type, IExtensionSerializer>>>();
            foreach (var pair in booster.GetSerializers())
                serializers.Add(new KeyValuePair<string, KeyValuePair<Type, IExtensionSerializer>>(BranoniaSerializer.Instance.GetTypeName(pair.Key), pair));
            serializers.Sort((a, b) => string.CompareOrdinal(a.Key, b.Key));
            foreach (var entry in serializers)
            {
                var table = new SerializeTable
                {
                    Id = Tables.Count,
                    LongId = (ulong)(Tables.Count + 1) << 32,
                    Type = entry.Value.Key,
                    Serializer = entry.Value.Value,
                    ExternalContainer = Objects
                };
                table.Writer.Args = this;
                Tables.Add(table);
                _typeToTable.Add(table.Type, table);
            }
        }

        /// <summary>
        /// Objects of an ignored type are written as null; objects of a url type that have a path
        /// are written as urls. The body is: magic, root id, urls, then per used table its id,
        /// object count and length-prefixed data.
        /// </summary>
        public void Serialize(object root, Type[] ignores, Type[] urlTypes, BinaryWriter writer)
        {
            _ignores = ignores ?? new Type[0];
            _urlTypes = urlTypes ?? new Type[0];

            StaticSerializationDebugger.StartSession();
            var rootId = GetRefId(root);
            for (int i = 0; i < Objects.Count; i++)
            {
                var value = Objects[i];
                var table = _typeToTable[value.GetType()];
                StaticSerializationDebugger.SetParent(value);
                table.Serializer.Serialize(value, table.Writer);
                var native = value as INativeSerializer;
                if (native != null)
                    native.Serialize(table.Writer);
            }
            StaticSerializationDebugger.FinishSession();

            writer.Write(StaticSerializer.BranoniaSerializerMagicWord);
            writer.Write(rootId);
            writer.Write(Urls.Count);
            foreach (var url in Urls)
                writer.Write(url);

            var used = Tables.FindAll(t => t.Objects.Count > 0);
            writer.Write(used.Count);
            foreach (var table in used)
            {
                var data = table.Writer.GetData();
                writer.Write(table.Id);
                writer.Write(table.Objects.Count);
                writer.Write(data.Length);
                writer.Write(data);
            }
        }

        /// <summary>
        /// The types header: magic, version, then for every table its id, type name and the
        /// members its serializer declares.
        /// </summary>
        public void SerializeTypes(BinaryWriter writer)
        {
            writer.Write(StaticSerializer.BranoniaSerializerMagicWord);
            writer.Write((int)StaticSerializer.BranoniaSerializerVersion);
            writer.Write(Tables.Count);
            foreach (var table in Tables)
            {
                if (table.Header.Properties.Count == 0)
                    table.Serializer.SerializeHeader(table.Header);
                writer.Write(table.Id);
                writer.Write(BranoniaSerializer.Instance.GetTypeName(table.Type));
                table.Header.Write(writer);
            }
        }

        public override ulong GetRefId<T>(T value)
        {
            if (value == null)
                return 0;
            var type = value.GetType();
            foreach (var ignore in _ignores)
            {
                if (ignore.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
                    return 0;
            }
            var path = value as IPath;
            if (path != null)
            {
                foreach (var urlType in _urlTypes)
                {
                    if (urlType.GetTypeInfo().IsAssignableFrom(type.GetTypeInfo()))
                        return GetUrlIndex(path);
                }
            }
            SerializeTable table;
            if (!_typeToTable.TryGetValue(type, out table))
            {
                if (_unknownTypes.Add(type))
                    Log.Instance.Warning(string.Format("serializer: no serializer for type {0}, written as null", type));
                return 0;
            }
            var count = Objects.Count;
            var index = table.GetOrAddRefId(value);
            if (Objects.Count != count)
                StaticSerializationDebugger.Push(value);
            return table.LongId | (uint)index;
        }

        public override ulong GetUrlIndex<T>(T value)
        {
            if ((object)value == null)
                return 0;
            var url = BranoniaStringConverter.Default.ToBranoniaUrl(value);
            if (url == null)
                return 0;
            int index;
            if (!_urlToIndex.TryGetValue(url, out index))
            {
                index = Urls.Count;
                Urls.Add(url);
                _urlToIndex.Add(url, index);
            }
            return StaticSerializer.StringsMask | (uint)index;
        }
    }
}
