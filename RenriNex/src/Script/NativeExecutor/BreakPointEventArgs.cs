/*
 * Carries data for three script debugging events: a breakpoint hit, a changed debug value on a
 * node connector, and a switch of the current node. Each class stores the ScriptContext and the
 * node objects, and copies each node's NodeId into a string property. All setters are private, so
 * the values are fixed at construction.
 */
namespace RenriNex.Script.NativeExecutor
{
  public class BreakPointEventArgs
  {
    public ScriptContext ScriptContext { get; private set; }
    public ScriptNodeExecute ScriptNodeSender { get; private set; }
    public string NodeSender { get; private set; }
    public BreakPointEventArgs(ScriptContext scriptContext, ScriptNodeExecute nodeSender)
    {
      ScriptContext = scriptContext;
      ScriptNodeSender = nodeSender;
      // A null sender yields a null NodeSender instead of throwing, so handlers must allow a
      // missing id.
      NodeSender = ScriptNodeSender == null ? null : ScriptNodeSender.NodeId;
    }
  }

  public class ChangeDebugValueEventArgs
  {
    public ScriptContext ScriptContext { get; private set; }

    public ScriptNode ScriptNodeSender { get; private set; }
    public string NodeSender { get; private set; }

    public int ConnectorIndex { get; private set; }

    public object Value { get; private set; }

    public ChangeDebugValueEventArgs(ScriptContext scriptContext, ScriptNode nodeSender, int connectorIndex, object value)
    {
      ScriptContext = scriptContext;
      ScriptNodeSender = nodeSender;
      // Same null rule as the breakpoint args: a null node gives a null NodeSender.
      NodeSender = ScriptNodeSender == null ? null : ScriptNodeSender.NodeId;
      ConnectorIndex = connectorIndex;
      Value = value;
    }
  }

  public class ChangeCurrentNodeEventArgs
  {
    public ScriptContext ScriptContext { get; private set; }

    public ScriptNodeExecute PrevScriptNode { get; private set; }
    public ScriptNodeExecute NewScriptNode { get; private set; }

    public string PrevNode { get; private set; }
    public string NewNode { get; private set; }

    public ChangeCurrentNodeEventArgs(ScriptContext scriptContext, ScriptNodeExecute prevNode, ScriptNodeExecute newNode)
    {
      ScriptContext = scriptContext;

      PrevScriptNode = prevNode;
      NewScriptNode = newNode;

      // Each side is checked on its own, so a null previous or new node leaves only that side's id
      // null.
      PrevNode = PrevScriptNode == null ? null : PrevScriptNode.NodeId;
      NewNode = NewScriptNode == null ? null : NewScriptNode.NodeId;
    }
  }
}
