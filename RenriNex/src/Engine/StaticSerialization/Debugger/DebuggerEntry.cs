/*
 * A tree node for debugging, named by its value's ToString or "<null>". Path joins ancestor names
 * with "/", so a child "b" under root "a" gives "a/b". Foreach visits a node before its children,
 * depth first.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Engine.StaticSerialization.Debugger
{
    public class DebuggerEntry
    {
        public DebuggerEntry Parent { get; set; } 
        public object Value;
        /// <summary>
        /// Adding a node here does not set its Parent; Path follows Parent only.
        /// </summary>
        public List<DebuggerEntry> Childs = new List<DebuggerEntry>();
        private DebuggerEntry _parent;

        private string _name;
       
        public string Path
        {
            get
            {
                if (Parent == null)
                {
                    return _name;
                }
                return Parent.Path + "/" + _name;
            }
        }

        public DebuggerEntry(object value)
        {
            Value = value;
            // The name is fixed at construction, so changing Value later does not rename the node.
            _name = Value == null ? "<null>" : value.ToString();
        }

        public void Foreach(Action<DebuggerEntry> action)
        {
            action.Invoke(this);
            foreach (var child in Childs)
            {
                child.Foreach(action);
            }
        }
    
    }
}
