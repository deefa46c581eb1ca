/*
 * Base for all script graph nodes. Id is a new GUID for each instance and is also exposed through
 * IId. SetNodeId assigns NodeName and NodeId, and FillDebugInfo is an empty hook for subclasses.
 */
using System;
using RenriNex.Core;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
    [GenerateBooster]
 	public abstract class ScriptNode : IId
 	{

        public string Id = Guid.NewGuid().ToString();
        public string NodeId;
        public string NodeName;

        string IId.Id
        {
            get { return Id; }
            set { Id = value; }
        }

        public virtual void SetNodeId(string name, string id)
        {
            NodeName = name;
            NodeId = id;
        }

        public virtual void FillDebugInfo(ScriptContext context)
        {
        }
    }
}
