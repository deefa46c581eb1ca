/*
 * Keeps one entry per object so that a failing object can be reported with the chain of objects
 * above it. StartDebugEntry marks the object whose members are being written. SetDebugEntryParent
 * links an object to whichever entry is current, or to none after EndDebugEntry.
 */
using System.Collections.Generic;

namespace RenriNex.Engine.RuntimeSerialization.Debugger
{
    public class RuntimeSerializerDebugger
    {
        #region Fields

        RuntimeSerializerDebugEntry _current;
        readonly Dictionary<object, RuntimeSerializerDebugEntry> _debugEntries = new Dictionary<object, RuntimeSerializerDebugEntry>();

        #endregion

        #region Methods

        public string GetEntryPath(object value)
        {
            if (_debugEntries.ContainsKey(value))
                return _debugEntries[value].Path;

            return string.Empty;
        }

        /// <summary>
        /// Entries are created lazily, so an object gets the same entry whether it is first seen as
        /// a parent or as a child.
        /// </summary>
        RuntimeSerializerDebugEntry GetEntry(object value)
        {
            if (_debugEntries.ContainsKey(value))
                return _debugEntries[value];

            var result = new RuntimeSerializerDebugEntry(value);
            _debugEntries.Add(value, result);
            return result;
        }

        public void SetDebugEntryParent(object value)
        {
            var entry = GetEntry(value);
            entry.Parent = _current;
        }

        public void StartDebugEntry(object value)
        {
            _current = GetEntry(value);
        }

        public void EndDebugEntry()
        {
            _current = null;
        }

        #endregion
    }
}
