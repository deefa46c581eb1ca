/*
 * Records which object was reached from which during one serialization session, then logs the path
 * of every recorded object whose runtime type is exactly LogType. StartSession must come first: it
 * creates the root entry and clears the table, and FinishSession does nothing while no root
 * exists. SetParent chooses the entry that later Push calls hang under, and Push links an object
 * to that entry only the first time it is seen. FinishSession turns the stored parent links into
 * child lists, walks the tree from the root, and resets all shared state. Calls to the public
 * methods are dropped unless the calling build defines PROFILE_SERIALIZATION, and at run time they
 * also need Enabled to be set.
 */
using System;
using System.Collections.Generic;
using RenriNex.Utilities;
using System.Diagnostics;

namespace RenriNex.Engine.StaticSerialization.Debugger
{
    public static class StaticSerializationDebugger
    {
        const string DebugKey = "PROFILE_SERIALIZATION";
        public static bool Enabled = false;
        public static Type LogType = null;

        /// <summary>
        /// One entry per object, keyed with the dictionary's default equality, so objects that
        /// compare equal share an entry.
        /// </summary>
        static Dictionary<object, DebuggerEntry> _entries = new Dictionary<object, DebuggerEntry>();
        /// <summary>
        /// Entry that newly pushed objects take as their parent; a null argument to SetParent
        /// resets it to the root.
        /// </summary>
        static DebuggerEntry _currenParent = null;
        static DebuggerEntry _mainRoot = null;
        
      
        /// <summary>
        /// Creates the entry on first sight, so later calls for the same object return the same
        /// instance along with its existing Parent.
        /// </summary>
        static DebuggerEntry GetOrAddEntry(object value)
        {
            if (!_entries.ContainsKey(value))
            {
                _entries.Add(value,new DebuggerEntry(value));
            }
            return _entries[value];
        }

        [Conditional(DebugKey)]
        public static void SetParent(object value)
        {
            if (!Enabled)
                return;
            if (value == null)
            {
                _currenParent = _mainRoot;
                return;
            }
            _currenParent = GetOrAddEntry(value);
            // An entry keeps its first parent, so an object reached again from elsewhere is not
            // moved.
            if (_currenParent.Parent == null)
            {
                _currenParent.Parent = _mainRoot;
            }
        }

        [Conditional(DebugKey)]
        public static void Push(object value)
        {
            if (!Enabled)
                return;
            if (value == null)
                return;
           var current = GetOrAddEntry(value);
           if (current.Parent == null)
           {
               current.Parent = _currenParent;
           }
        }

        [Conditional(DebugKey)]
        public static void StartSession()
        {
            if (!Enabled)
                return;
            _mainRoot = new DebuggerEntry("<MainRoot>");
            _currenParent = _mainRoot;
            _entries.Clear();
        }

        [Conditional(DebugKey)]
        public static void FinishSession()
        {

            if (!Enabled)
                return;
            if (_mainRoot == null)
                return;
            if (LogType == null)
                return;
            // Parent links are collected first and only turned into child lists here, so each
            // entry appears under exactly one parent.
            foreach (var entry in _entries)
            {
                if (entry.Value.Parent != null)
                {
                    entry.Value.Parent.Childs.Add(entry.Value);
                }
                else
                {
                    _mainRoot.Childs.Add(entry.Value);
                }
            }
            _mainRoot.Foreach(entry =>
            {
              
                if (entry.Value == null)
                    return;

                // Exact type comparison, so instances of subclasses of LogType are not logged.
                if (LogType == entry.Value.GetType())
                {
                    Log.Instance.Message(entry.Path);
                }
               
            });
            _currenParent = null;
            _mainRoot = null;
            _entries.Clear();
        }
    }
}
