/*
 * Holds the writing state for one serialized table. Each distinct object reference gets a
 * sequential index and is recorded both in Objects and in ExternalContainer.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.StaticSerialization
{
    public class SerializeTable
    {
        public int Id;
        public ulong LongId;
        public List<object> ExternalContainer;
        public readonly List<object> Objects = new List<object>();
        private readonly Dictionary<object, int> _objectToIndex = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        public SerializeHeaderArgs Header = new SerializeHeaderArgs();
        public IExtensionSerializer Serializer = null;
        public Type Type = null;

        /// <summary>
        /// ExternalContainer must be set before the first new object arrives, or the Add throws.
        /// For example, objects x, y, x get ids 0, 1, 0.
        /// </summary>
        public int GetOrAddRefId<T>(T value) where T : class
        {
            // Dictionary lookups use reference identity, so two distinct but equal objects
            // get separate ids.
            if (_objectToIndex.ContainsKey(value))
            {
                return _objectToIndex[value];
            }
            var idx = Objects.Count;
            _objectToIndex.Add(value,idx);
            Objects.Add(value);
            ExternalContainer.Add(value);
            return idx;
        }

        public SerializeWriter Writer = new SerializeWriter();


    }
}
