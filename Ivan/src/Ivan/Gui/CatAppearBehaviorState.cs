/*
 * Brings the character on screen. On entry it clears the text, starts a SmoothQuadric Y animation
 * to the visible position over AppearDuration and plays the show sound. Each update advances that
 * animation by the frame step. Once the animation has finished, it hands over to typing the text.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Utilities;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Entities;

namespace Ivan.Gui
{
	/// <summary>
	/// Область - объект появляется на экране.
	/// </summary>
	public class CatAppearBehaviorState : CatBehaviorState
	{
		AnimationChain _show;

		/// <summary>
		/// Конструктор.
		/// </summary>
		public CatAppearBehaviorState()
		{
		}

		public override void StateActivated()
		{
			base.StateActivated();

			Controller.Behavior.UpdateTextValue(string.Empty);

			// show behavior
			_show = new AnimationChain()
				.Add<YAnimation>( Controller.AppearDuration, Ease.SmoothQuadric, Controller.PositionVisibleY );

			_show.Start( Controller.Behavior.Sender );

			Controller.Behavior.PlayShowSound();
		}

		public override void Update()
		{
			base.Update();

			_show.Update(Controller.Time);

			if (!_show.IsExecuting)
			{
				Controller.SetState<CatShowTextBehaviorState>(0);
			}
		}
	}
}
