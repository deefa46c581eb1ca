/*
 * Scene drawn in the GUI render queue by default, with an event bus and two talk events. The
 * EventBus property and the EventBusData field share storage. The property's getter and setter
 * also point the bus back at this scene, while GetEventBus and SetEventBus skip that step.
 * AttachEvents takes the bus and talk events from another GuiScene, and DetachEvents replaces them
 * with fresh ones.
 */
namespace RenriNex.Objects.Models.Scenes
{
	using global::RenriNex.Core;
	using global::RenriNex.Engine.Graphics;
	using global::RenriNex.Engine.Serialization.Attributes;

	[GenerateBooster]
	public class GuiScene : BasicScene
	{
		public EventBus EventBusData = new EventBus();

		public GuiScene()
			: base(null, "", RenderQueues.GuiRenderQueue)
		{
		}

		/// <summary>
		/// Lets subclasses such as PrefabScene choose a different render queue.
		/// </summary>
		protected GuiScene(RenderQueues renderQueue)
			: base(null, "", renderQueue)
		{
		}

		public GuiScene(DataPackage ownerPackage, string name)
			: base(ownerPackage, name, RenderQueues.GuiRenderQueue)
		{
		}

		protected GuiScene(DataPackage ownerPackage, string name, RenderQueues renderQueue)
			: base(ownerPackage, name, renderQueue)
		{
		}

		public string TabletGuiSceneName { get; set; }
		public string PhoneGuiSceneName { get; set; }

		public override string GetPathSchema()
		{
			return BasicScene.GuiSceneSchema;
		}

		public override EventBus GetEventBus()
		{
			return this.EventBusData;
		}

		public override void SetEventBus(EventBus eventBus)
		{
			this.EventBusData = eventBus;
		}

		/// <summary>
		/// The empty copy keeps only the name; it gets a new empty bus and unset talk events.
		/// </summary>
		public override BasicScene CreateEmptyInstance()
		{
			return new GuiScene { Name = this.Name };
		}

		public override void AttachEvents(BasicScene scene)
		{
			base.AttachEvents(scene);
			// A source of another type leaves the bus and talk events unchanged after the base
			// attach. The bus instance is shared, not copied; reading it points it at the source,
			// and the setter then points it here.
			var s = scene as GuiScene;
			if (s != null)
			{
				this.EventBus = s.EventBus;
				this.StartGameTalk = s.StartGameTalk;
				this.EndGameTalk = s.EndGameTalk;
			}
		}

		public override void DetachEvents(BasicScene scene)
		{
			base.DetachEvents(scene);
			this.EventBus = new EventBus();
			this.StartGameTalk = new Events.Event();
			this.EndGameTalk = new Events.Event();
		}

		[BranoniaCategory("Events")]
		[BranoniaDescription("StartGameTalk description")]
		[BranoniaDisplayName("StartGameTalk")]
		[BranoniaBrowsable(true)]
		public Events.Event StartGameTalk { get; set; }

		[BranoniaCategory("Events")]
		[BranoniaDescription("EndGameTalk description")]
		[BranoniaDisplayName("EndGameTalk")]
		[BranoniaBrowsable(true)]
		public Events.Event EndGameTalk { get; set; }


		[BranoniaCategory("Scene properties")]
		[BranoniaDescription("EventBus description")]
		[BranoniaDisplayName("EventBus")]
		[BranoniaBrowsable(false)]
		[BranoniaPropertyIgnore]
		public EventBus EventBus
		{
			// Each read reassigns the back reference, so a bus stored straight into EventBusData
			// still ends up pointing at this scene.
			get
			{
				this.EventBusData.Scene = this;
				return this.EventBusData;
			}
			set
			{
				// The replacement is stored first and then given the back reference.
				this.EventBusData = value;
				if (this.EventBusData != null)
				{
					this.EventBusData.Scene = this;
				}
			}
		}
	}
}
