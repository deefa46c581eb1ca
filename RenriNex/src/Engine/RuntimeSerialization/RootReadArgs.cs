/*
 * Reads a serialized stream section by section, and its methods must be called in the order the
 * writer produced them: file header, root id, strings table, URL table, types header, then types
 * data. Every table lands in one id-to-object dictionary owned by the caller. LoadTypesHeader
 * creates the instances for the listed ids before any member data is read. LoadTypesData then
 * fills their members type by type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Engine.RuntimeSerialization.Converters;
using RenriNex.Engine.RuntimeSerialization.Data;

namespace RenriNex.Engine.RuntimeSerialization
{
    public class RootReadArgs : IDisposable
    {
        #region Fields

        /// <summary>
        /// Borrowed from the caller; the empty Dispose leaves it open.
        /// </summary>
        private readonly BinaryReader _reader;
        private readonly Dictionary<RuntimeType, RuntimeReadArgs> _types = new Dictionary<RuntimeType, RuntimeReadArgs>();

        #endregion

        #region Constructors

        public RootReadArgs(BinaryReader reader)
        {
            _reader = reader;
        }

        #endregion

        #region Implementation of IDisposable

        public void Dispose() { }

        #endregion

        #region Methods

        /// <summary>
        /// Field order matches SaveFileHeader: an 8-byte magic word, then the version as a 4-byte
        /// int.
        /// </summary>
        public BranoniaFileHeader LoadFileHeader()
        {
            return new BranoniaFileHeader()
            {
                BranoniaSerializerMagicWord = _reader.ReadUInt64(),
                BranoniaSerializerVersion = (RuntimeSerializerVersion)_reader.ReadInt32()
            };
        }

        public ulong LoadRootId()
        {
            return _reader.ReadUInt64();
        }

        /// <summary>
        /// Layout is an int count, then count pairs of id and length-prefixed string, and the
        /// converter turns each string into an object. Dictionary.Add throws when an id is already
        /// in result.
        /// </summary>
        public void LoadUrlsTable(Dictionary<ulong, object> result, IUrlsConverter urlsConverter)
        {
            var count = _reader.ReadInt32();
            for (var n = 0; n < count; n++)
            {
                var id = _reader.ReadUInt64();
                var url = _reader.ReadString();
                var res = urlsConverter.ToObject(url);
                result.Add(id, res);
            }
        }

        /// <summary>
        /// Same layout as LoadUrlsTable, but only the strings are kept, in file order, and the ids
        /// are discarded.
        /// </summary>
        public string[] LoadUrls()
        {
            var count = _reader.ReadInt32();
            var result = new string[count];
            for (var n = 0; n < count; n++)
            {
                var id = _reader.ReadUInt64();
                var url = _reader.ReadString();
                result[n] = url;
            }
            return result;
        }

        /// <summary>
        /// Same layout as the URL table; each string goes into result unchanged under its id.
        /// </summary>
        public void LoadStrignsTable(Dictionary<ulong, object> result)
        {
            var count = _reader.ReadInt32();
            for (var n = 0; n < count; n++)
            {
                var id = _reader.ReadUInt64();
                var str = _reader.ReadString();
                result.Add(id, str);
            }
        }

        public TypesEntriesHeader LoadTypesHeader(RuntimeTypes types, Dictionary<ulong, object> instances)
        {
            var typesCount = _reader.ReadInt32();

            var result = new TypesEntriesHeader()
            {
                Types = new TypeHeader[typesCount]
            };

            for (var n = 0; n < typesCount; n++)
            {
                var typeHeader = RuntimeType.LoadTypeHeader(_reader);

                var entriesCount = _reader.ReadInt32();
                var entries = new ulong[entriesCount];
                for (var i = 0; i < entriesCount; i++)
                    entries[i] = _reader.ReadUInt64();

                // Resolves the assembly-qualified name written by SaveTypeHeader. A name that no
                // longer resolves yields null, and GetRuntimeType then returns null as well.
                var type = System.Type.GetType(typeHeader.TypeName);
                var runtimeType = types.GetRuntimeType(type);

                // The header is recorded even for an unresolved type, so LoadTypesData, which
                // walks result.Types in the same order, still consumes that type's data block.
                result.Types[n] = new TypeHeader()
                {
                    Entries = entries,
                    RuntimeType = runtimeType,
                    RuntimeTypeHeader = typeHeader,
                };

                if (type == null)
                {
                    Utilities.Log.Instance.Warning($"skiping type table {typeHeader.TypeName}");
                    continue;
                }

                runtimeType.MapHeader(typeHeader);

                foreach (var e in entries)
                {
                    // Instances exist before any member data is read, so references between
                    // objects can be looked up by id in any type order. A type without
                    // CreateInstance maps its ids to null.
                    var res = runtimeType.CreateInstance != null ? runtimeType.CreateInstance() : null;
                    instances.Add(e, res);
                }
            }

            return result;
        }

        public void LoadTypesData(ConvertToReflectionArgs convertArgs, TypesEntriesHeader header)
        {
            foreach (var typeHeader in header.Types)
            {
                // Size and bytes are read before the null check, so a skipped type still moves the
                // reader to the next block.
                var dataSize = _reader.ReadInt32();
                var dataBytes = _reader.ReadBytes(dataSize);
                if (typeHeader.RuntimeType == null)
                    continue;

                using (var args = new RuntimeReadArgs(dataBytes))
                {
                    // All instances of one type share a single block, and each DeserializeMembers
                    // call consumes one instance's properties in header order.
                    foreach (var i in typeHeader.Entries)
                    {
                        var instance = convertArgs.GetOriginRef(i);
                        typeHeader.RuntimeType.DeserializeMembers(convertArgs, typeHeader.RuntimeTypeHeader, args, instance);
                    }
                }
            }
        }

        #endregion
    }
}
