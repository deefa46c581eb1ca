/*
 * Queue of execution nodes grouped into child trees. PushNodeTree adds a new child queue to this
 * tree's Childs and makes it current. PushNode appends to the current queue. PopNode takes nodes
 * from the current queue, moving on to queued children when it runs out.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor
{
	public class StackTree
	{
		public StackTree Current=null;
		/// <summary>
		/// Current starts as the root itself, so PushNode before any PushNodeTree adds to the
		/// root's own queue.
		/// </summary>
		public StackTree()
		{
			Current = this;
		}
		public Queue<StackTree> Childs = new Queue<StackTree>();
		public Queue<ScriptNodeExecute> Nodes = new Queue<ScriptNodeExecute>();
		public void PushNodeTree(ScriptNodeExecute node)
		{
			Current = new StackTree();
			Childs.Enqueue(Current);
			Current.Nodes.Enqueue(node);
		}

		public void PushNode(ScriptNodeExecute node)
		{
			Current.Nodes.Enqueue(node);
		}

		/// <summary>
		/// Looks only at this tree's own Nodes and Childs, not at nodes still waiting in the
		/// current child.
		/// </summary>
		public bool IsEmpty()
		{
			return Nodes.Count == 0 && Childs.Count == 0;
		}

		public ScriptNodeExecute PopNode()
		{
			ScriptNodeExecute node = null;
			// When the current queue is empty, PopNode switches to the next child taken from
			// Childs, or back to the root when none remain, and dequeues from there. If that queue
			// is also empty, Queue.Dequeue throws InvalidOperationException.
			if (Current.Nodes.Count == 0)
			{
				if (Childs.Count == 0)
					Current = this;
				else
					Current = Childs.Dequeue();
			}
			node = Current.Nodes.Dequeue();
			return node;
		}
	}
}
