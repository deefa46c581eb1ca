/*
 * Holds a script attached to an object event and starts it when the event is raised. There are
 * three routes. With an OwnerResource, Rise hands the run to the shared ScriptsInvoker queue. With
 * Sync set, it steps the script to completion inside the call. Otherwise it registers the script
 * with the sender's scene through AddScript. Before a local run, the sender, parameters and
 * receiver are pushed into the ScriptMachine, and EventContext copies the parameters plus log,
 * sender and senderName into the package script. Both clone methods make a copy by serializing
 * into memory and deserializing from the bytes.
 */
namespace RenriNex.Objects.Models.Events
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using global::RenriNex.Core;
	using global::RenriNex.Engine.Serialization;
	using global::RenriNex.Engine.Serialization.Attributes;
	using global::RenriNex.Objects.Models.Abstracts;
	using global::RenriNex.Objects.Models.Resources;
	using global::RenriNex.Objects.Models.Scenes;
	using global::RenriNex.Objects.Models.ScriptFunctions;
	using global::RenriNex.Script;
	using global::RenriNex.Script.NativeExecutor;
	using System.IO;

	[BranoniaLink]
	[GenerateBooster]
	public class Event : BasicObject, IScript, IPath
	{
		[BranoniaPropertyIgnore]
		public ResourceScript OwnerResource;

		[BranoniaBrowsable(true)]
		public ScriptMachine Script = new ScriptMachine();

		public Action<Event, BasicSceneObject, Dictionary<string, object>> BeforeRise;

		public object Result;
		public EventHandler Compleate;

		public Event()
		{
			this.Name = null;
		}

		/// <summary>
		/// Sets the flag on this event's own script. When the event belongs to a resource script,
		/// it also sets it on that resource's action script and on the action script of each
		/// sub-resource that is a ResourceScriptPart; other sub-resource types are skipped.
		/// </summary>
		public void SetModify(bool value = true)
		{
			this.Script.SetScriptModify(value);

			if (this.OwnerResource == null)
			{
				return;
			}
			this.OwnerResource.Action.Script.SetScriptModify(value);

			foreach (var subResource in this.OwnerResource.SubResources)
			{
				var part = subResource as ResourceScriptPart;
				if (part != null)
				{
					part.Action.Script.SetScriptModify(value);
				}
			}
		}

		public bool Sync { get; set; }

		/// <summary>
		/// Empty when there is no script, or when there are no command children and the graph has
		/// fewer than two nodes. For example, one graph node and zero commands is empty, while two
		/// nodes or a single command is not.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				if (this.Script == null)
				{
					return true;
				}
				
				bool actionsIsEmpty = this.Script.Commands == null || this.Script.Commands.Childs.Count == 0;
				bool graphsIsEmpty = this.Script.GraphSchema == null || this.Script.GraphSchema.Nodes.Count < 2;
				return graphsIsEmpty && actionsIsEmpty;
			}
		}

		public override string ToString()
		{
			return Name;
		}

		public override IEnumerable<Resource> GetResources()
		{
			return new Resource[] { };
		}

		/// <summary>
		/// Raises with a fresh empty parameter dictionary, so the Id parameter mode and
		/// single-instance defaults apply.
		/// </summary>
		public ScriptCommandState Rise(BasicSceneObject control)
		{
			return this.Rise(control, new Dictionary<string, object>());

		}

		public ScriptCommandState Run(RunScriptArgs e)
		{
			return null;
		}


		/// <summary>
		/// BeforeRise runs first, so it can change the parameter dictionary before that dictionary
		/// is copied or read below.
		/// </summary>
		public ScriptCommandState Rise(BasicSceneObject control, Dictionary<string, object> parameters, ScriptParametersMode mode = ScriptParametersMode.Id, bool allowMultimpleScriptsInstances = false)
		{
			this.BeforeRise?.Invoke(this, control, parameters);

			// With an owner resource, every check below is skipped. The parameters are copied, the
			// sender and its scene are written under the shared keys (replacing entries of the
			// same name), and the run is queued; the returned state tracks it.
			if (this.OwnerResource != null)
			{
				var args = new RunScriptArgs
				{
					Script = this.OwnerResource,
					Parameters = new Dictionary<string, object>(parameters)
					{
						[RunScriptArgs.SenderParameterKey] = control,
						[RunScriptArgs.SceneParameterKey] = control?.ActualScene,
					},
					OwnerScene = control?.ActualScene,
				};
				return ScriptsInvoker.Default.Invoke(args);
			}

			// Without a resource, nothing runs unless there is a sender whose package is in play
			// mode, and a visual sender must also be enabled.
			if (control == null)
			{
				return ScriptCommandState.Empty;
			}

			if (control.Package == null)
			{
				return ScriptCommandState.Empty;
			}

			if (!control.Package.PlayMode)
			{
				return ScriptCommandState.Empty;
			}

			var visualObject = control as VisualObject;
			if (visualObject != null)
			{
				if (!visualObject.Enabled)
				{
					return ScriptCommandState.Empty;
				}
			}

			if (this.Script == null)
			{
				return ScriptCommandState.Empty;
			}

			// A graph schema alone is enough to run. Without one, commands must exist and have at
			// least one child; the second test depends on the first having excluded null commands.
			if (this.Script.GraphSchema == null && this.Script.Commands == null)
			{
				return ScriptCommandState.Empty;
			}
			if (this.Script.GraphSchema == null && this.Script.Commands.Childs.Count == 0)
			{
				return ScriptCommandState.Empty;
			}

			var ctx = new EventContext
			{
				Scene = control.ActualScene,
				Sender = control,
				Parameters = parameters,
			};

			// Sender, parameters and receiver are stored on the event's single ScriptMachine, so a
			// later Rise replaces them. The receiver is cleared when its key is absent, so the
			// previous run's receiver is not carried over.
			this.Script.SetSender(control);
			this.Script.SetParameters(parameters);
			object receiver;
			if (parameters.ContainsKey(RunScriptArgs.ReceiverParameterKey))
			{
				receiver = parameters[RunScriptArgs.ReceiverParameterKey];
				this.Script.SetReceiver(receiver);
			}
			else
			{
				receiver = null;
				this.Script.SetReceiver(null);
			}

			// Synchronous mode binds the scene to the package script facade, copies the context
			// into the package script, and steps until DoStep returns false, all inside this call.
			// It returns Empty, not a result.
			if (this.Sync)
			{
				var syncCtx = control.Package.ScriptFacade;
				syncCtx.ScriptScene = ctx.Scene;

				ctx.Apply(control.Package.Script);

				var scriptCtx = new ScriptContext(this.Script, null, ctx.Scene.Name, this.Name, control, receiver)
				{
					ParametersMode = mode
				};
				while (this.Script.DoStep(control.Package.Script, scriptCtx)) { }
				return ScriptCommandState.Empty;
			}
			// Otherwise the scene schedules the script and returns its state; the
			// multiple-instances flag is passed through unchanged.
			return control.ActualScene.AddScript(this.Script, this, control, receiver, ctx, mode, allowMultimpleScriptsInstances);
		}

		/// <summary>
		/// Copies the argument, not this event, by serializing it to memory and deserializing a new
		/// instance from the bytes.
		/// </summary>
		public T CloneEvent<T>(T source)
		{
			var formatter = BranoniaSerializer.Instance;
			var memStream = new MemoryStream();
			formatter.Serialize(source, memStream, true);
			var memStream2 = new MemoryStream(memStream.ToArray());
			return (T)formatter.Deserialize(memStream2, true);
		}


		public override DataPackage Package
		{
			get { return null; }
		}

		/// <summary>
		/// Same memory round trip applied to this event; the as cast yields null if the result is
		/// not an Event.
		/// </summary>
		public virtual Event CloneEvent()
		{
			var formatter = BranoniaSerializer.Instance;
			var memStream = new MemoryStream();
			formatter.Serialize(this, memStream, true);
			var memStream2 = new MemoryStream(memStream.ToArray());
			return formatter.Deserialize(memStream2, true) as Event;
		}

		ScriptMachine IScript.Script
		{
			get { return this.Script; }
			set { this.Script = value; }
		}

		public void StopRising()
		{

		}
		/// <summary>
		/// The graph schema's Url, or null when the script or its schema is missing.
		/// </summary>
		public string Path => Script?.GraphSchema?.Url;
	}

	/// <summary>
	/// Scene, sender and parameters for one run. Apply writes every parameter into the script by
	/// key, then sets log, senderName and sender, so those three names override parameters of the
	/// same name. Apply reads Sender.Name, so Sender must be set.
	/// </summary>
	public class EventContext
	{
		public BasicScene Scene;
		public BasicObject Sender;
		public Dictionary<string, object> Parameters;

		public virtual void Apply(BranoniaScript script)
		{
			foreach (var parameter in this.Parameters)
			{
				script.SetObject(parameter.Key, parameter.Value);
			}
			script.SetObject("log", ScriptLog.Instance);
			script.SetObject("senderName", this.Sender.Name);
			script.SetObject("sender", this.Sender);
		}
	}
}
