using System.Collections;
using System.Collections.Generic;
using RenriNex.Objects.Models.Events;

namespace RenriNex.Script.NativeExecutor
{
    /// <summary>
    /// State of one run of a graph script: who raised it, its parameters and results, the node
    /// being executed and a stack of entries (one per loop or procedure call) that hold node caches
    /// and procedure parameters.
    /// </summary>
    public class ScriptContext
    {
        /// <summary>
        /// Context for evaluating nodes outside any run, for example while a graph is built.
        /// </summary>
        public static readonly ScriptContext Empty = new ScriptContext(null, null, null, null);

        private readonly ScriptMachine _machine;
        private readonly object _sender;
        private readonly object _receiver;
        private readonly StackEntry _root = new StackEntry();
        private StackEntry _current;
        // Parameters pushed for a procedure call that has not pushed its stack entry yet.
        private Dictionary<string, object> _pendingParameters = new Dictionary<string, object>();

        public string SceneName { get; private set; }
        public string EventName { get; private set; }

        public ScriptParametersMode ParametersMode { get; set; }
        public RunScriptArgs RunScriptArgs { get; set; }
        public SceneContext SceneContext { get; set; }
        public bool IsHeavy { get; set; }

        public Dictionary<string, ScriptNodeLabel> Labels = new Dictionary<string, ScriptNodeLabel>();
        public Dictionary<string, ScriptNodeCalculation> Shortcuts = new Dictionary<string, ScriptNodeCalculation>();
        public Dictionary<string, object> Results = new Dictionary<string, object>();

        /// <summary>
        /// The returned value; once it is set the machine stops the run.
        /// </summary>
        public object Result;

        public IEnumerator ActualStep;
        public ScriptNodeExecute ActualNode;
        public ScriptNodeExecute NextNode;

        /// <summary>
        /// Sender and receiver given here win; without them the machine's current ones are used.
        /// </summary>
        public ScriptContext(ScriptMachine machine, Dictionary<string, object> parameters, string sceneName, string eventName, object sender = null, object receiver = null)
        {
            _machine = machine;
            _sender = sender;
            _receiver = receiver;
            _current = _root;
            SceneName = sceneName;
            EventName = eventName;
            Parameters = parameters;
        }

        public object Sender
        {
            get { return _sender ?? _machine?.GetSender(); }
        }

        public object Receiver
        {
            get { return _receiver ?? _machine?.GetReceiver(); }
        }

        /// <summary>
        /// The run's named parameters. Assigning null gives an empty set.
        /// </summary>
        public Dictionary<string, object> Parameters
        {
            get { return _root.Parameters; }
            set { _root.Parameters = value ?? new Dictionary<string, object>(); }
        }

        public void SetupNextNode(ScriptNodeExecute node)
        {
            NextNode = node;
        }

        /// <summary>
        /// Opens a stack entry for a loop or a procedure call. A procedure takes the parameters
        /// pushed for it since the last push.
        /// </summary>
        public void Push(ScriptNodeExecute node)
        {
            var entry = new StackEntry
            {
                Parent = _current,
                Node = node
            };
            if (node is ScriptNodeExecuteProcedure)
            {
                entry.Parameters = _pendingParameters;
                _pendingParameters = new Dictionary<string, object>();
            }
            _current = entry;
        }

        /// <summary>
        /// Drops the innermost entry with its caches; the root entry is never dropped.
        /// </summary>
        public void Pop()
        {
            if (_current.Parent != null)
                _current = _current.Parent;
        }

        public void PushParameter(string key, object value)
        {
            _pendingParameters[key ?? string.Empty] = value;
        }

        /// <summary>
        /// Looks from the innermost entry outwards up to the enclosing procedure call, then among
        /// the parameters pushed but not yet taken. Null when the key is unknown.
        /// </summary>
        public object GetParameter(string key)
        {
            object value;
            TryGetParameter(key ?? string.Empty, out value);
            return value;
        }

        public bool HasParameter(string key)
        {
            object value;
            return TryGetParameter(key ?? string.Empty, out value);
        }

        private bool TryGetParameter(string key, out object value)
        {
            for (var entry = _current; entry != null; entry = entry.Parent)
            {
                if (entry.Parameters.TryGetValue(key, out value))
                    return true;
                if (entry.Node is ScriptNodeExecuteProcedure)
                    break;
            }
            return _pendingParameters.TryGetValue(key, out value);
        }

        public void SetOutputParameter(string name, object value)
        {
            Results[name ?? string.Empty] = value;
        }

        public object GetOutputParameter(string name)
        {
            object value;
            Results.TryGetValue(name ?? string.Empty, out value);
            return value;
        }

        /// <summary>
        /// A node's cache is looked up from the innermost entry outwards up to the enclosing
        /// procedure call, so values computed before a loop are reused inside it while each
        /// procedure call computes its own. A missing cache is created in the innermost entry.
        /// </summary>
        public ScriptCache GetCache(string id)
        {
            var key = id ?? string.Empty;
            ScriptCache cache;
            for (var entry = _current; entry != null; entry = entry.Parent)
            {
                if (entry.Nodes.TryGetValue(key, out cache))
                    return cache;
                if (entry.Node is ScriptNodeExecuteProcedure)
                    break;
            }
            cache = new ScriptCache();
            _current.Nodes.Add(key, cache);
            return cache;
        }

        /// <summary>
        /// Forgets the caches of every open entry, so all nodes compute again.
        /// </summary>
        public void ClearCache()
        {
            for (var entry = _current; entry != null; entry = entry.Parent)
                entry.Reset();
        }

        /// <summary>
        /// Forgets the caches made inside the current loop pass.
        /// </summary>
        public void ResetLoop()
        {
            _current.Reset();
        }

        /// <summary>
        /// The innermost running loop, or null outside loops.
        /// </summary>
        public ScriptNodeLoop GetForStack()
        {
            for (var entry = _current; entry != null; entry = entry.Parent)
            {
                var loop = entry.Node as ScriptNodeLoop;
                if (loop != null)
                    return loop;
            }
            return null;
        }
    }
}
