/*
 * Magnet power-up that, once it reaches its GUI slot, raises a magnet-activated event carrying its
 * configured range. It also starts a scene timer that raises the shared deactivated event after
 * Timeout, so coins chase the player in between.
 */
using RenriNex.Engine.Graphics.GraphicsCanvas;
using RenriNex.Mathematics;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.PowerUps
{
    public class MagnetBehavior : BasicPowerUpBehavior<MagnetBehaviorSharedOption, MagnetBehaviorInternalOption>
	{
		/// <summary>
		/// Each magnet has its own activated instance, so its Range is written to that object and
		/// not to the shared Default.
		/// </summary>
		private readonly EventDataMagnetActivated _activated = new EventDataMagnetActivated();

		protected override MoveToGuiConfiguration MoveToGuiConfiguration
		{
			get { return Strongmen.PowerUps.MoveToGuiConfiguration.Power; }
		}

		public override void MovedToGui()
		{
			_activated.Range = Options.InternalOptions.Range;
			Scene.BehaviorEventsManager.RiseEvent(_activated);
			Timer.StartTimer(Sender.Scene, (a, ee) =>
				Scene.BehaviorEventsManager.RiseEvent(EventDataMagnetDeactivated.Default),
				Options.InternalOptions.Timeout);
		}
	}

	public class MagnetBehaviorSharedOption : BasicPowerUpSharedOptions<MagnetBehaviorInternalOption>
	{

	}

	public class MagnetBehaviorInternalOption : BasicPowerUpInternalOptions
	{
		public float Timeout { get; set; }
		public float Range { get; set; }

		public override void OnEditorRender(PrefabOptionsEditorRenderArgs e)
		{
			e.Canvas.DrawCircle(Color.Yellow, e.Context.AbsolutePosition, Range);
		}
	}
}
