/*
 * Property-grid facade over a PrefabScene. It reads and writes the scene's creation parameters,
 * behavior, behavior options and name directly, and keeps no state of its own. InternalOptions is
 * available only when the behavior options implement the internal-options container interface.
 * Count and GetProperty go one step further and treat those internal options as a dynamic property
 * list. PrefabScene exposes one instance through DataModelPropertiesValue.
 */
namespace RenriNex.Objects.Models.Scenes
{
	using global::RenriNex.Core;
	using global::RenriNex.Objects.Models.Abstracts;
	using global::RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

	public class PrefabProperties
	{
		private readonly PrefabScene _scene;

		[BranoniaBrowsable(true)]
		[BranoniaTypeConverter("ClassCreater")]
		public PrefabCreateParams CreationParams
		{
			get
			{
				return this._scene.CreationParams;
			}
			set
			{
				this._scene.CreationParams = value;
			}
		}

		public PrefabProperties(PrefabScene scene)
		{
			this._scene = scene;
		}

		[BranoniaBrowsable(true)]
		[BranoniaTypeConverter("BehaviorName")]
		[BranoniaDisplayName("Behavior")]
		[BranoniaDescription("Behavior description")]
		[BranoniaCategory("Behavior")]
		public string Behavior
		{
			get
			{
				return this._scene.Behavior;
			}
			set
			{
				this._scene.Behavior = value;
			}
		}

		[BranoniaDescription("BehaviorOptions description")]
		[BranoniaTypeConverter("Expandable")]
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Behavior")]
		[BranoniaDisplayName("BehaviorOptions")]
		public BehaviorOptions BehaviorOptions
		{
			get
			{
				return this._scene.BehaviorOptions;
			}
			set
			{
				this._scene.BehaviorOptions = value;
			}
		}

		[BranoniaTypeConverter("Expandable")]
		[BranoniaDisplayName("PrefabPrivateOptions")]
		[BranoniaDescription("PrefabPrivateOptions description")]
		[BranoniaCategory("Prefab")]
		[BranoniaBrowsable(true)]
		public PrefabInternalOptions InternalOptions
		{
			// Null when the options are not a container. A read also has a side effect: options
			// that act as a sender get this prefab scene as their Sender on every read.
			get
			{
				var internalContainer = this.BehaviorOptions as IPrefabBehaviorInternalOptionsContainer;
				if (internalContainer == null)
				{
					return null;
				}

				//ESLI BehaviorOption is sender change sender to OwnerScene
				var sender = internalContainer as IBehaviorOptionsSender;
				if (sender != null)
				{
					sender.Sender = this._scene;
				}
				return internalContainer.InternalOptions;
			}

			set
			{
				// Ignored when the options are not a container.
				var internalContainer = this.BehaviorOptions as IPrefabBehaviorInternalOptionsContainer;
				if (internalContainer == null)
				{
					return;
				}

				internalContainer.InternalOptions = value;
			}
		}

		[BranoniaBrowsable(false)]
		public string Name
		{
			get
			{
				return this._scene.Name;
			}
			set
			{
				this._scene.Name = value;
			}
		}

		[BranoniaBrowsable(false)]
		public int Count
		{
			// Zero when the internal options are missing or are not dynamic properties. It reads
			// through the InternalOptions getter, so the sender update happens here as well.
			get
			{
				var dynamicProperties = this.InternalOptions as IDynamicProperties;
				if (dynamicProperties == null)
				{
					return 0;
				}
				return dynamicProperties.Count;
			}
		}

		/// <summary>
		/// Null in the same cases as Count; otherwise the index is passed straight to the dynamic
		/// property list.
		/// </summary>
		public IDynamicProperty GetProperty(int index)
		{
			var dynamicProperties = this.InternalOptions as IDynamicProperties;
			if (dynamicProperties == null)
			{
				return null;
			}
			return dynamicProperties.GetProperty(index);
		}
	}
}
