/*
 * Collects serialized output in one buffer per runtime type during the object walk, then writes
 * the final stream sections to the outer writer. GetChildArgs files each new type into one of
 * three order buckets. SaveTypesHeader and SaveTypesData walk the buckets in the same sequence, so
 * the n-th data block belongs to the n-th type header. Disposing releases only the per-type
 * buffers; the outer writer stays with the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RenriNex.Engine.RuntimeSerialization.Converters;
using RenriNex.Engine.RuntimeSerialization.Data;

namespace RenriNex.Engine.RuntimeSerialization.Writer
{
    public class RootWriteArgs : IDisposable
    {
        #region Fields

        private readonly BinaryWriter _writer;
        private readonly Dictionary<RuntimeType, RuntimeWriteArgsContainer> _types = new Dictionary<RuntimeType, RuntimeWriteArgsContainer>();
        /// <summary>
        /// Indexed by (int)RuntimeType.Order, which must be 0, 1 or 2. A type with order 0 is
        /// written before any type with order 1, whatever order they were met in.
        /// </summary>
        private readonly List<RuntimeWriteArgsContainer>[] _orderedTypes = new List<RuntimeWriteArgsContainer>[]
        {
            new List<RuntimeWriteArgsContainer>(),
            new List<RuntimeWriteArgsContainer>(),
            new List<RuntimeWriteArgsContainer>(),
        };

        #endregion

        #region Constructors

        public RootWriteArgs(BinaryWriter writer)
        {
            _writer = writer;
        }

        #endregion

        #region Implementation of IDisposable

        public void Dispose()
        {
            foreach (var typeArgs in _types)
                typeArgs.Value.RuntimeWriteArgs.Dispose();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the existing buffer for a known type, so all instances of a type share one
        /// block.
        /// </summary>
        public RuntimeWriteArgs GetChildArgs(RuntimeType type)
        {
            if (_types.ContainsKey(type))
                return _types[type].RuntimeWriteArgs;

            var runtimeWriteArgs = new RuntimeWriteArgs();

            var container = new RuntimeWriteArgsContainer(type, runtimeWriteArgs);
            _types.Add(type, container);

            #region ordering

            _orderedTypes[(int)type.Order].Add(container);

            #endregion

            return runtimeWriteArgs;
        }

        public void SaveFileHeader()
        {
            _writer.Write(RuntimeSerializer.BranoniaSerializerMagicWord);
            _writer.Write((int)RuntimeSerializer.BranoniaSerializerVersion);
        }

        public void SaveRootId(ulong rootRefId)
        {
            _writer.Write(rootRefId);
        }

        /// <summary>
        /// Layout is an int count, then an id and a length-prefixed string per item, matching
        /// LoadStrignsTable.
        /// </summary>
        public void SaveStringsTable(ItemsMap<string> table)
        {
            _writer.Write(table.Items.Count);

            foreach (var str in table.Items)
            {
                var strId = table.GetItemId(str);
                _writer.Write(strId);
                _writer.Write(str);
            }
        }

        public void SaveUrlsTable(ItemsMap<object> table, IUrlsConverter urlsConverter)
        {
            _writer.Write(table.Items.Count);

            foreach (var url in table.Items)
            {
                var urlId = table.GetItemId(url);
                _writer.Write(urlId);
                // A null URL from the converter is written as an empty string.
                var urlStr = urlsConverter.ToUrl(url) ?? string.Empty;
                _writer.Write(urlStr);
            }
        }

        public void SaveTypesHeader()
        {
            // Equals the total across the buckets, since every container is added to exactly one
            // of them.
            _writer.Write(_types.Count);

            foreach (var oType in _orderedTypes)
            	foreach (var container in oType)
                {
                    container.RuntimeType.SaveTypeHeader(_writer);
                    var childArgs = container.RuntimeWriteArgs;

                    // Instance ids follow the type header in the order their members were written.
                    _writer.Write(childArgs.Entries.Count);
                    foreach (var e in childArgs.Entries)
                        _writer.Write(e);
                }
		}

        public void SaveTypesData()
        {
            foreach (var oType in _orderedTypes)
                foreach (var container in oType)
                {
                    // Each block is size-prefixed so the loader can read or skip it whole.
                    var bytes = container.RuntimeWriteArgs.GetStreamBytes();
                    _writer.Write(bytes.Length);
                    _writer.Write(bytes);
                }
        }

        #endregion
    }

    class RuntimeWriteArgsContainer
    {
        public RuntimeType RuntimeType;
        public RuntimeWriteArgs RuntimeWriteArgs;

        public RuntimeWriteArgsContainer(RuntimeType runtimeType, RuntimeWriteArgs runtimeWriteArgs)
        {
            RuntimeType = runtimeType;
            RuntimeWriteArgs = runtimeWriteArgs;
        }
    }
}
