/*
 * Holds one execution frame: its node, a parent frame link, named parameters and string-keyed node
 * caches.
 */
using System.Collections.Generic;
using RenriNex.Script.NativeExecutor;

namespace RenriNex.Script.NativeExecutor
{
  public class StackEntry
  {
    public StackEntry Parent;

    public ScriptNodeExecute Node;
    public Dictionary<string, object> Parameters = new Dictionary<string, object>();
    public Dictionary<string, ScriptCache> Nodes = new Dictionary<string, ScriptCache>();

    /// <summary>
    /// Reset clears only Nodes; Parameters, Node and Parent keep their values.
    /// </summary>
    public void Reset()
    {
      Nodes.Clear();
    }
  }
}
