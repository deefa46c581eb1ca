/*
 * Shows the player's health as three sprite icons, each filled or empty, and reports where the
 * last filled icon sits. Each update it polls the latest EventDataPlayerHealth and does nothing if
 * none is returned. Otherwise it picks how many icons to fill from health thresholds spaced by
 * Constants.HealthIncrement. It then raises EventDataGuiLivesPosition with that icon's absolute
 * position, or with Live0's position when no icon is filled.
 */
using RenriNex.Core;
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Scripting;
using System.Linq;
using RenriNex.Objects.Models.Abstracts;

namespace StandartBehaviors.Strongmen.Gui
{
	public class GuiLivesBehavior : PrefabBehavior<GuiLivesBehaviorSharedOptions>, IUpdateBehavior
	{
		/// <summary>
		/// One instance is reused for every raised position event and is overwritten before each
		/// raise.
		/// </summary>
		private EventDataGuiLivesPosition _eventDataGuiLivesPosition = new EventDataGuiLivesPosition();

		private GuiLivesBehaviorInternalOptions InternalOptions { get { return Options.InternalOptions; } }

		public GuiLivesBehavior()
			: base()
		{
		}

		/// <summary>
		/// The sprite's first component is its empty image and its second is its filled image; LINQ
		/// First throws if the sprite has fewer than two components.
		/// </summary>
		public void SetLive(SpriteItem sprite, bool fill)
		{
			sprite.SpriteImage = fill ? sprite.Components.Skip(1).First().Name : sprite.Components.First().Name;
		}

		public void Update(UpdateArgs e)
		{
			var eventData = Package.CurrentScene.BehaviorEventsManager.ListenEvent<EventDataPlayerHealth>(this);

			if (eventData == null)
				return;

			// Thresholds with h = HealthIncrement: above 0.99 gives three icons, above 0.99 - h
			// gives two, above 0.99 - 2h gives one, and anything else gives none. For example,
			// with h = 0.25, a health of 0.8 exceeds 0.74 but not 0.99, so two icons are filled.
			if (eventData.Health > 0.99f)
			{

				SetLive(InternalOptions.Live0, true);
				SetLive(InternalOptions.Live1, true);
				SetLive(InternalOptions.Live2, true);

				_eventDataGuiLivesPosition.Position = InternalOptions.Live2.AbsolutePosition;
			}
			else
			{
				if (eventData.Health > 0.99f - Constants.HealthIncrement)
				{
					SetLive(InternalOptions.Live0, true);
					SetLive(InternalOptions.Live1, true);
					SetLive(InternalOptions.Live2, false);

					_eventDataGuiLivesPosition.Position = InternalOptions.Live1.AbsolutePosition;
				}
				else
				{
					if (eventData.Health > 0.99f - (Constants.HealthIncrement * 2))
					{
						SetLive(InternalOptions.Live0, true);
						SetLive(InternalOptions.Live1, false);
						SetLive(InternalOptions.Live2, false);

						_eventDataGuiLivesPosition.Position = InternalOptions.Live0.AbsolutePosition;
					}
					else
					{
						// With no lives left the reported position stays on Live0, the same as in
						// the one-life case.
						_eventDataGuiLivesPosition.Position = InternalOptions.Live0.AbsolutePosition;

						SetLive(InternalOptions.Live0, false);
						SetLive(InternalOptions.Live1, false);
						SetLive(InternalOptions.Live2, false);
					}
				}
			}

			Package.CurrentScene.BehaviorEventsManager.RiseEvent(_eventDataGuiLivesPosition);
		}
	}

	public class GuiLivesBehaviorSharedOptions : BasicPrefabBehaviorOptions<GuiLivesBehaviorInternalOptions>
	{
		public GuiLivesBehaviorSharedOptions()
			: base()
		{
		}
	}

	public class GuiLivesBehaviorInternalOptions : PrefabInternalOptions
	{
        [BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
        [BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
        public SpriteItem Live0 { get; set; }

		[BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		public SpriteItem Live1 { get; set; }

		[BranoniaTypeConverter(BranoniaTypeConverterFlags.CustomObject)]
		[BranoniaTypeEditor(BranoniaTypeEditorFlags.CustomVisualObject)]
		public SpriteItem Live2 { get; set; }
	}
}
