using System;
using System.Collections.Generic;

namespace RenriNex.Script.NativeExecutor
{
    /// <summary>
    /// Graph script debugger: breakpoints by node id, stepping, and the connector values a node
    /// reports while it runs. A viewer follows it through the events.
    /// </summary>
    public class ScriptDebugger
    {
        private readonly HashSet<string> _breakpoints = new HashSet<string>();
        private readonly HashSet<string> _debugNodes = new HashSet<string>();
        private ScriptContext _currentContext;
        private ScriptNodeExecute _currentNode;

        public bool Enabled { get; set; }

        /// <summary>
        /// While set, a run waits at each node until AllowNextStep is set.
        /// </summary>
        public bool StepMode { get; set; }

        public bool AllowNextStep { get; set; }

        /// <summary>
        /// The node to break at next when stepping over, or null.
        /// </summary>
        public NextNodeInfo NexBreakNode { get; set; }

        /// <summary>
        /// Ids of the nodes that ran since the debugger was enabled.
        /// </summary>
        public ICollection<string> DebugNodes
        {
            get { return _debugNodes; }
        }

        public event Action<BreakPointEventArgs> BreakPointHit;
        public event Action<ChangeCurrentNodeEventArgs> CurrentNodeChanged;
        public event Action<ChangeDebugValueEventArgs> InputValueChanged;
        public event Action<ChangeDebugValueEventArgs> OutputValueChanged;
        public event Action<ChangeDebugValueEventArgs> ParameterValueChanged;

        public void AddBreakpoint(string nodeId)
        {
            if (nodeId != null)
                _breakpoints.Add(nodeId);
        }

        public void RemoveBreakpoint(string nodeId)
        {
            if (nodeId != null)
                _breakpoints.Remove(nodeId);
        }

        public bool HasBreakpoint(string nodeId)
        {
            return nodeId != null && _breakpoints.Contains(nodeId);
        }

        public void AddDebugNode(string nodeId)
        {
            if (nodeId != null)
                _debugNodes.Add(nodeId);
        }

        /// <summary>
        /// A pending step-over target is used up by the break.
        /// </summary>
        public void BreakPoint(ScriptContext context, ScriptNodeExecute node)
        {
            NexBreakNode = null;
            _currentContext = context;
            BreakPointHit?.Invoke(new BreakPointEventArgs(context, node));
        }

        public void SetCurrentNode(ScriptContext context, ScriptNodeExecute node)
        {
            var prev = _currentNode;
            _currentNode = node;
            if (node != null)
                _currentContext = context;
            CurrentNodeChanged?.Invoke(new ChangeCurrentNodeEventArgs(context, prev, node));
        }

        /// <summary>
        /// Runs the node the run waits at and breaks again at the node that follows it.
        /// </summary>
        public void StepOver()
        {
            NexBreakNode = _currentNode != null && _currentContext != null ? _currentNode.GetStepOwerNode(_currentContext) : null;
            AllowNextStep = true;
        }

        /// <summary>
        /// Leaves step mode; the run goes on until the next breakpoint.
        /// </summary>
        public void Continue()
        {
            NexBreakNode = null;
            StepMode = false;
            AllowNextStep = true;
        }

        public void SetInputConnectorDebugValue(ScriptContext context, ScriptNode node, int index, object value)
        {
            InputValueChanged?.Invoke(new ChangeDebugValueEventArgs(context, node, index, value));
        }

        public void SetOutputConnectorDebugValue(ScriptContext context, ScriptNode node, int index, object value)
        {
            OutputValueChanged?.Invoke(new ChangeDebugValueEventArgs(context, node, index, value));
        }

        public void SetParameterConnectorDebugValue(ScriptContext context, ScriptNode node, int index, object value)
        {
            ParameterValueChanged?.Invoke(new ChangeDebugValueEventArgs(context, node, index, value));
        }
    }
}
