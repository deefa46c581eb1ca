/*
 * Named entry on a scene's event bus, pairing an action name with an Event handler. Setting either
 * ActionName or EventHandler copies the name onto the handler and, when present, its graph schema,
 * so the names match whichever was set last. Name, Event and GraphSchemaModel are read-only views
 * of this data. Each instance gets a fresh GUID id unless one is assigned.
 */
namespace RenriNex.Objects.Models.Scenes
{
	using System;

	using RenriNex.Core;
	using RenriNex.Objects.Models.Events;
	using RenriNex.Script.NativeExecutor.GraphsModels;
	using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

	[GenerateBooster]
	public class BusEvent : IExpandable, IScriptValue, IScriptNode, INamed, IGraphSchemaContainer, IId
	{
		private string _actionName;

		public string ActionName
		{
			get
			{
				return this._actionName;
			}
			set
			{
				this._actionName = value;
				// With no handler attached, only the stored name changes; the handler takes the
				// name when it is assigned.
				if (this.EventHandler == null)
				{
					return;
				}
				this.EventHandler.Name = value;

				if (this.EventHandler.Script != null
					&& this.EventHandler.Script.GraphSchema != null)
				{
					this.EventHandler.Script.GraphSchema.Name = value;
				}
			}
		}

		private Event _eventHandler;

		public Event EventHandler
		{
			get
			{
				return this._eventHandler;
			}
			set
			{
				this._eventHandler = value;
				if (this._eventHandler == null)
				{
					return;
				}
				// An assigned handler takes the current ActionName, replacing its own name even
				// when ActionName is null.
				this._eventHandler.Name = this.ActionName;

				if (this._eventHandler.Script != null
					&& this._eventHandler.Script.GraphSchema != null)
				{
					this._eventHandler.Script.GraphSchema.Name = this.ActionName;
				}
			}
		}

		public override string ToString()
		{
			return this.ActionName;
		}
		public string Name => ActionName;

		[BranoniaBrowsable(false)]
		public bool Expanded { get; set; }

		public Event Event => this.EventHandler;

		/// <summary>
		/// Null when there is no handler or no script; otherwise the handler's graph schema, which
		/// may itself be null.
		/// </summary>
		public GraphSchemaModel GraphSchemaModel
		{
			get
			{
				if (this.Event == null)
				{
					return null;
				}
				if (this.Event.Script == null)
				{
					return null;
				}
				return this.Event.Script.GraphSchema;
			}
		}

		public string Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		private string _id = Guid.NewGuid().ToString();
	}
}
