/*
 * Slides the character to the hidden Y over DisappearDuration with smooth easing and plays the
 * hide sound on entry. Each update advances the animation by the frame step. When the chain stops
 * executing, the machine moves to the invisible state, which parks the character and stops
 * playback.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Utilities;
using RenriNex.Mathematics;

namespace Ivan.Gui
{
	/// <summary>
	/// Состояние исчезновения.
	/// </summary>
	public class CatDisappearBehaviorState : CatBehaviorState
	{
		AnimationChain _hide;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CatDisappearBehaviorState()
		{
		}

		public override void StateActivated()
		{
			base.StateActivated();

			// hide behavior
			_hide = new AnimationChain()
				.Add<YAnimation>( Controller.DisappearDuration, Ease.Smooth, Controller.PositionInvisisbleY );

			_hide.Start( Controller.Behavior.Sender );

			Controller.Behavior.PlayHideSound();
		}

		public override void Update()
		{
			base.Update();

			_hide.Update(Controller.Time);

			if (!_hide.IsExecuting)
			{
				Controller.SetState<CatInvisibleBehaviorState>(0);
			}
		}
	}
}
