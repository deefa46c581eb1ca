/*
 * Queues resource scripts and steps them over successive updates. Invoke wraps a RunScriptArgs in
 * a ScriptInvoker with a new context in Name parameter mode and an executing state. Each
 * ScriptsInvoker.Update then advances every queued invoker by up to four steps and drops the ones
 * that finished. Around each step, ScriptInvoker.Update binds the package script facade to the
 * run's scene and context and clears them afterwards. When a run completes, its result is copied
 * to the state and the action, and Compleate fires. The Terminate methods mark matching invokers
 * as not executing and remove them.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Events
{
	using System.Linq;

	using global::RenriNex.Objects.Models.Abstracts;
	using global::RenriNex.Objects.Models.Resources;
	using global::RenriNex.Objects.Models.Scenes;
	using global::RenriNex.Script.NativeExecutor;
	using global::RenriNex.Script;
	using global::RenriNex.Utilities;

	/// <summary>
	/// Arguments for one queued run; ParentArgs links nested runs so that GetRoot can reach the
	/// outermost one.
	/// </summary>
	public class RunScriptArgs
	{
		public bool Enabled;

		public RunScriptArgs ParentArgs;

		public BasicScene OwnerScene;
		public ResourceScript Script;
		private string _scriptId;
		public ScriptContext Context;

		/// <summary>
		/// Keys shared with Event.Rise, which stores the sender and scene under these names and
		/// reads the receiver from ReceiverParameterKey.
		/// </summary>
		public static string SceneParameterKey = "Scene";
		public static string SenderParameterKey = "Sender";
		public static string EntryPointParameterKey = "EntryPoint";
		public static string ReceiverParameterKey = "Receiver";
		public Dictionary<string, object> Parameters;
		public int OutputIndex;

		/// <summary>
		/// Follows ParentArgs until a link is null; with no parent, returns this instance.
		/// </summary>
		public RunScriptArgs GetRoot()
		{
			var args = this;
			while (true)
			{
				if (args.ParentArgs == null)
				{
					break;
				}
				args = args.ParentArgs;
			}
			return args;
		}

		/// <summary>
		/// False when the dictionary or key is missing, or when the stored value is not a T. A
		/// stored null also gives false, because null is never T.
		/// </summary>
		public bool HasParameter<T>(string name)
		{
			if (this.Parameters == null || !this.Parameters.ContainsKey(name))
			{
				return false;
			}

			return this.Parameters[name] is T;
		}

		/// <summary>
		/// Throws if the key is absent or the value is not a T; call HasParameter first.
		/// </summary>
		public T GetParameter<T>(string name)
		{
			return (T)this.Parameters[name];
		}

		/// <summary>
		/// Creates the dictionary on first use and overwrites an existing key rather than throwing
		/// on a duplicate.
		/// </summary>
		public void SetParameter(string name, object value)
		{
			if (this.Parameters == null)
			{
				this.Parameters = new Dictionary<string, object>();
			}

			if (this.Parameters.ContainsKey(name))
			{
				this.Parameters[name] = value;
			}
			else
			{
				this.Parameters.Add(name, value);
			}

		}

		/// <summary>
		/// Null until a context is attached; Invoke attaches one for queued runs.
		/// </summary>
		public object GetOutParameter(string parameterName)
		{
			return Context?.GetOutputParameter(parameterName);
		}

		public string GetScriptId()
		{
			return this._scriptId;
		}

		public void SetScriptId(string scriptId)
		{
			_scriptId = scriptId;
		}
	}

	public class UpdateScriptArgs
	{
		public DataPackage Package;
	}


	/// <summary>
	/// One queued run: its arguments, the state handed back to the caller, its script context, and
	/// a flag that pauses stepping without dequeuing the run.
	/// </summary>
	public class ScriptInvoker
	{
		public RunScriptArgs Args;
		public ScriptCommandState State;
		public ScriptContext Context;
		public bool Enabled;

		public void Update(UpdateScriptArgs e)
		{
			if (!Enabled)
			{
				return;
			}
			if (e.Package == null)
			{
				Log.Instance.Error($@"ScriptInvoker: e.Package == null !!!!!");
			}
			else
			{
				e.Package.ScriptFacade.ScriptScene = Args.OwnerScene;
				e.Package.ScriptFacade.ScriptContext = Args.Context;
			}
			// The args and their parameter dictionary are bound to the context before every step,
			// so changes made to Args between steps reach the script.
			Context.RunScriptArgs = Args;
			Context.Parameters = Args.Parameters;
			// DoStep returning false means the script finished. The result goes to the caller's
			// state and to the action event, and IsExecuting false makes ScriptsInvoker remove
			// this invoker.
			if (!Args.Script.Action.Script.DoStep(e.Package.Script, Context))
			{
				State.Result = Context.Result;
				State.IsExecuting = false;
				Args.Script.Action.Result = Context.Result;
				Args.Script.Action.Compleate?.Invoke(Args.Script.Action, EventArgs.Empty);
			}
			// Clearing the facade after each step keeps this run's scene and context from leaking
			// into the next invoker's step.
			if (e.Package != null)
			{
				e.Package.ScriptFacade.ScriptScene = null;
				e.Package.ScriptFacade.ScriptContext = null;
			}
		}

	}


	public class ScriptsInvoker
	{
		/// <summary>
		/// Scratch list reused by every Terminate method: matches are collected while looping over
		/// a copy of Invokers, then removed.
		/// </summary>
		private readonly List<ScriptInvoker> _removeList = new List<ScriptInvoker>();

		public void TerminateAllScripts()
		{
			this._removeList.Clear();
			foreach (var invoker in this.Invokers.ToArray())
			{
				invoker.State.IsExecuting = false;
				this._removeList.Add(invoker);
			}

			foreach (var invoker in this._removeList)
			{
				this.Invokers.Remove(invoker);
			}
		}

		public void TerminateSceneScripts(BasicScene scene)
		{
			this._removeList.Clear();
			foreach (var invoker in this.Invokers.ToArray())
			{
				if (invoker.Args.OwnerScene == scene)
				{
					invoker.State.IsExecuting = false;
					this._removeList.Add(invoker);
				}
			}

			foreach (var invoker in this._removeList)
			{
				this.Invokers.Remove(invoker);
			}
		}

		public void TerminateScript(ResourceScript script)
		{
			this._removeList.Clear();
			foreach (var invoker in this.Invokers.ToArray())
			{
				if (invoker.Args.Script == script)
				{
					invoker.State.IsExecuting = false;
					this._removeList.Add(invoker);
				}
			}

			foreach (var invoker in this._removeList)
			{
				this.Invokers.Remove(invoker);
			}
		}

		public void TerminateScriptById(string scriptId)
		{
			this._removeList.Clear();
			foreach (var invoker in this.Invokers.ToArray())
			{
				var script = invoker.Args.GetScriptId();
				if (script != null && script == scriptId)
				{
					invoker.State.IsExecuting = false;
					this._removeList.Add(invoker);
				}
			}

			foreach (var invoker in this._removeList)
			{
				this.Invokers.Remove(invoker);
			}
		}

		/// <summary>
		/// Disabled invokers stay queued; Update still calls each one up to four times per pass,
		/// and each call returns at once while the state remains executing.
		/// </summary>
		public void SetSceneScriptsEnabled(BasicScene scene, bool value)
		{
			foreach (var invoker in this.Invokers)
			{
				if (invoker.Args.OwnerScene == scene)
				{
					invoker.Enabled = value;
				}
			}
		}

		/// <summary>
		/// The context is stored on the args so GetOutParameter can reach it. Name parameter mode
		/// is used here, unlike the Id default of Event.Rise.
		/// </summary>
		public ScriptCommandState Invoke(RunScriptArgs e)
		{
			var context = new ScriptContext(e.Script.Action.Script, null, e.OwnerScene?.Name, e.Script.FullPath)
			{
				ParametersMode = ScriptParametersMode.Name,
			};


			//for main graph invoke store context in run args
			e.Context = context;

			var invoker = new ScriptInvoker
			{
				Args = e,
				Enabled = true,
				State = new ScriptCommandState
				{
					IsExecuting = true
				},
				Context = context
			};
			// No step runs here; the first one happens on the next Update.
			Invokers.Add(invoker);
			return invoker.State;
		}

		public bool Enabled = true;

		public List<ScriptInvoker> Invokers = new List<ScriptInvoker>();

		public void Update(UpdateScriptArgs e)
		{
			if (!Enabled)
			{
				return;
			}
			// Each invoker gets at most four steps per call, over a snapshot so removal inside the
			// loop is allowed. If DoStep returns false on its tenth call, the invoker is removed
			// during the third Update (4, 4, then 2 steps).
			var stepCount = 4;
			foreach (var invoker in this.Invokers.ToArray())
			{
				for (int i = 0; i < stepCount; i++)
				{
					invoker.Update(e);
					if (invoker.State.IsExecuting)
					{
						continue;
					}
					Invokers.Remove(invoker);
					break;
				}
			}
		}

		/// <summary>
		/// Shared queue used by Event.Rise for resource scripts.
		/// </summary>
		public static ScriptsInvoker Default = new ScriptsInvoker();
	}
}
