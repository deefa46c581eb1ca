/*
 * Base for value-producing nodes. DoExecute wraps the overridable Execute, refreshes debugger
 * values when the debugger is on and NodeId is set, and turns any exception into a logged null
 * result. The default Execute delegates to ScriptMethod.Invoke. HasDynamicChanges reports whether
 * this node, or any of its parameter nodes checked recursively, has run through that path.
 */
using System;
using System.Diagnostics;
using RenriNex.Core;
using RenriNex.Utilities;

namespace RenriNex.Script.NativeExecutor
{
	[GenerateBooster]
	public class ScriptNodeCalculation : ScriptNode
	{
		public ScriptMethod ScriptMethod;
		private Exception _exception;
		/// <summary>
		/// Set by the default Execute and never cleared in this class.
		/// </summary>
		internal bool DynamicChanges = false;

		internal bool HasDynamicChanges
		{
			get
			{
				if (DynamicChanges)
					return true;
				if (ScriptMethod != null)
				{
					foreach (var p in ScriptMethod.Parameters)
					{
						if (p.HasDynamicChanges)
							return true;
					}
				}
				return false;
			}
		}

		public object DoExecute(ScriptContext context)
		{
			try
			{
				var result = Execute(context);
				if (NativeScript.Instance.Debugger.Enabled && NodeId!=null)
				{
					FillDebugInfo(context);
				}
				return result;
			}
			catch (Exception e)
			{
				// The field keeps the unwrapped inner exception, while the log receives the
				// original exception e.
				if (e is System.Reflection.TargetInvocationException && e.InnerException != null)
				{
					_exception = e.InnerException;
				}
				else
				{
					_exception = e;
				}
				Log.Instance.Exception(e, "package:////"+NodeId);
				return null;
			}
		}

		protected virtual object Execute(ScriptContext context)
		{
			DynamicChanges = true;
			return ScriptMethod.Invoke(context, this);
		}

		public virtual object GetLastResult(ScriptContext context)
		{
			return ScriptMethod.GetLastResult(context, this);
		}

		public override void FillDebugInfo(ScriptContext context)
		{
			if (NodeId == null)
				return;
			if (ScriptMethod == null)
			{
                Log.Instance.Error($"unimplemented FillDebugInfo for script node {GetType()}");
                return;
            }
            for (var i = 0; i < ScriptMethod.Parameters.Count; i++)
			{
				NativeScript.Instance.Debugger.SetParameterConnectorDebugValue(context, this, i, ScriptMethod.Parameters[i].GetLastResult(context));
			}
			// Needs ScriptMethod.Method to be resolved already, which happens on the first Invoke
			// or CreateCache.
			if (ScriptMethod.Method.MethodInfo.ReturnType != typeof(void))
				NativeScript.Instance.Debugger.SetOutputConnectorDebugValue(context, this, 0, ScriptMethod.GetLastResult(context, this));
		}
	}
}
