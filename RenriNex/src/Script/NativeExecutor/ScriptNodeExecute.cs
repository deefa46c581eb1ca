/*
 * Execution nodes run as iterator steps. NextNodeInfo reports which node comes next, either as a
 * fixed node or as a ScriptCache whose Next is read when GetNode is called. DoExecute steps a
 * subclass's Execute enumerator and sets the Riser scene context before creating it and before
 * each MoveNext. It passes each yielded node on to its caller. An exception at either point is
 * logged and ends the sequence instead of propagating.
 */
using System;
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
   	public abstract class NextNodeInfo
	{
		public abstract ScriptNodeExecute GetNode();
		
		public static NextNodeInfo CreateDirect(ScriptNodeExecute next)
		{
			// A null node gives null rather than a wrapper, so callers must check the result for
			// null.
			if (next == null )
				return null;
			return new DirectNextNodeInfo(next);
		}

		public static NextNodeInfo CreateCache(ScriptCache cache)
		{				
			return new CacheNextNodeInfo(cache);
		}		


	}

	public class DirectNextNodeInfo : NextNodeInfo
	{
		public ScriptNodeExecute Next;

		public DirectNextNodeInfo(ScriptNodeExecute next)
		{
			Next = next;
		}

		public override ScriptNodeExecute GetNode()
		{
			return Next;
		}
	}

	public class CacheNextNodeInfo : NextNodeInfo
	{
		public ScriptCache Cache;

		public CacheNextNodeInfo(ScriptCache cache)
		{
			Cache = cache;
		}

		/// <summary>
		/// Reads Cache.Next at call time, so the value reflects changes made after the wrapper was
		/// created.
		/// </summary>
		public override ScriptNodeExecute GetNode()
		{
			return Cache.Next;
		}
	}

	public abstract class ScriptNodeExecute : ScriptNode
	{
        public abstract void PrepareParameters(ScriptContext context);
	    public abstract NextNodeInfo GetStepOwerNode(ScriptContext context);
		private static readonly IEnumerable<ScriptNodeExecute> _finish = new ScriptNodeExecute[0];

		public IEnumerable<ScriptNodeExecute> DoExecute(ScriptContext context)
		{
			IEnumerator<ScriptNodeExecute> ee = null;
			try
			{
				NativeScript.Instance.Riser.SetSceneContext(context.SceneContext);
				// For iterator overrides like the ones in these files, the body does not run here
				// but on the first MoveNext below.
				ee = Execute(context).GetEnumerator();
			}
			catch (Exception e)
			{
				Log.Instance.Exception(e, "package://" + context.SceneName + "/" + context.EventName + "/" + NodeId);
			}
			if (ee != null)
				while (true)
				{
					bool result = false;
					try
					{
						NativeScript.Instance.Riser.SetSceneContext(context.SceneContext);
						result = ee.MoveNext();
					}
					catch (Exception e)
					{
						Log.Instance.Exception(e, "package://" + context.SceneName + "/" + context.EventName + "/" + NodeId);
						break;
					}

					if (!result)
						break;

					// C# does not allow yield return inside a try that has a catch, so each
					// MoveNext is wrapped separately and the value is yielded outside the try.
					yield return ee.Current;

				}
		}

        /// <summary>
        /// Default behaviour: one step that yields the node, then no next node.
        /// </summary>
        protected virtual IEnumerable<ScriptNodeExecute> Execute(ScriptContext context)
		{
			yield return this;
			context.SetupNextNode(null);
		}

		public IEnumerable<ScriptNodeExecute> Finish()
		{
			return _finish;
		}
	}


}
