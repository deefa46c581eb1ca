/*
 * Base for the cat's states. It gives each state access to CatBehaviorController and two shared
 * checks: null message text sends the machine to disappearing, and non-null text sends it to
 * appearing. DownHandler does nothing unless a state overrides it.
 */
using RenriNex.Objects.Behaviors;
using RenriNex.Objects.Behaviors.States;
using RenriNex.Utilities;
using RenriNex.Mathematics;

namespace Ivan.Gui
{
	/// <summary>
	/// Общее состояние машины состояний.
	/// </summary>
	public class CatBehaviorState : State<CatBehaviorController>
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		public CatBehaviorState()
		{
		}

		public bool TestDisappear()
		{
			if (Controller.MessageText == null)
			{
				Controller.SetState<CatDisappearBehaviorState>(0);
				return true;
			}

			return false;
		}

		public void TestAppear()
		{
			if (Controller.MessageText != null)
			{
				Controller.SetState<CatAppearBehaviorState>(0);
			}
		}

		public virtual void DownHandler()
		{
		}
	}
}
