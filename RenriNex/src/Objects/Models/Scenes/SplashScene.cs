/*
 * Scene drawn in the splash render queue, with Start, ProgressChanged, ErrorMessage and Finish
 * events and an event bus. The EventBus property keeps the bus pointing back at this scene, while
 * GetEventBus and SetEventBus use the field directly. RiseProgressChanged stores a percent and
 * status, which the two getters return later, and then raises ProgressChanged with this scene as
 * the sender.
 */
namespace RenriNex.Objects.Models.Scenes
{
	using global::RenriNex.Core;
	using global::RenriNex.Engine.Graphics;
	using global::RenriNex.Engine.Serialization;
	using global::RenriNex.Engine.Serialization.Attributes;
	using global::RenriNex.Engine.StaticSerialization;
	using global::RenriNex.Objects.Models.ScriptFunctions;
	using global::RenriNex.Script;
	using global::RenriNex.Script.NativeExecutor;
	using global::RenriNex.Utilities;

	[GenerateBooster]
	public class SplashScene : BasicScene
	{

		public EventBus EventBusData = new EventBus();

		public SplashScene()
			: base(null, "", RenderQueues.SplashRenderQueue)
		{
		}

		public override string GetPathSchema()
		{
			return BasicScene.SplashSceneSchema;
		}


		public SplashScene(DataPackage ownerPackage, string name)
			: base(ownerPackage, name, RenderQueues.SplashRenderQueue)
		{
		}

		/// <summary>
		/// The empty copy keeps only the name; its events stay null and it gets a new bus.
		/// </summary>
		public override BasicScene CreateEmptyInstance()
		{
			return new SplashScene { Name = this.Name };
		}

		/// <summary>
		/// Only Start, Finish and the bus are taken from another SplashScene, and ProgressChanged
		/// and ErrorMessage are left as they were. A source of another type changes nothing here
		/// after the base attach.
		/// </summary>
		public override void AttachEvents(BasicScene scene)
		{
			base.AttachEvents(scene);
			var splashScene = scene as SplashScene;
			if (splashScene != null)
			{
				this.EventBus = splashScene.EventBus;
				this.Start = splashScene.Start;
				this.Finish = splashScene.Finish;
			}
		}

		/// <summary>
		/// Replaces Start, Finish and the bus with new empty ones, again leaving ProgressChanged
		/// and ErrorMessage untouched.
		/// </summary>
		public override void DetachEvents(BasicScene scene)
		{
			base.DetachEvents(scene);
			this.Start = new Events.Event();
			this.Finish = new Events.Event();
			this.EventBus = new EventBus();
		}

		[BranoniaCategory("Events")]
		[BranoniaDisplayName("Start")]
		[BranoniaUrl]
		[BranoniaBrowsable(true)]
		[BranoniaDescription("Start description")]
		public Events.Event Start { get; set; }

		[BranoniaDisplayName("ProgressChanged")]
		[BranoniaBrowsable(true)]
		[BranoniaCategory("Events")]
		[BranoniaUrl]
		[BranoniaDescription("ProgressChanged description")]
		public Events.Event ProgressChanged { get; set; }

		[BranoniaCategory("Events")]
		[BranoniaUrl]
		[BranoniaBrowsable(true)]
		[BranoniaDisplayName("ErrorMessage")]
		[BranoniaDescription("ErrorMessage description")]
		public Events.Event ErrorMessage { get; set; }

		[BranoniaBrowsable(true)]
		[BranoniaDescription("Finish description")]
		[BranoniaCategory("Events")]
		[BranoniaUrl]
		[BranoniaDisplayName("Finish")]
		public Events.Event Finish { get; set; }


		[BranoniaDisplayName("EventBus")]
		[BranoniaCategory("Scene properties")]
		[BranoniaDescription("EventBus description")]
		[BranoniaBrowsable(false)]
		[BranoniaPropertyIgnore]
		public EventBus EventBus
		{
			// Each read reassigns the back reference to this scene.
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

		/// <summary>
		/// Last values passed to RiseProgressChanged; 0 and null before the first call.
		/// </summary>
		private int _percent;
		private string _status;

		public int GetProgressPercent()
		{
			return this._percent;
		}

		public string GetProgressStatus()
		{
			return this._status;
		}

		/// <summary>
		/// The values are stored even when no handler is set, so the getters reflect the latest
		/// call. Rise gets this scene as sender and no parameters, and it returns Empty unless the
		/// event has an owner resource or the package is in play mode with script content to run.
		/// </summary>
		public ScriptCommandState RiseProgressChanged(int percent, string status)
		{
			this._percent = percent;
			this._status = status;
			if (this.ProgressChanged != null)
			{
				return this.ProgressChanged.Rise(this);
			}
			return ScriptCommandState.Empty;
		}

		public override EventBus GetEventBus()
		{
			return this.EventBusData;
		}

		public override void SetEventBus(EventBus eventBus)
		{
			this.EventBusData = eventBus;
		}
	}
}
