using RenriNex.Objects.Behaviors.States;

namespace Ivan.Gui
{
	/// <summary>
	/// Общее состояние анимации персонажа-рассказчика.
	/// </summary>
	public class CatState : AnimationState<CatController>
	{
		/// <summary>
		/// False when the prefab has no animation of this name (for example no animator options);
		/// such a state plays nothing.
		/// </summary>
		public bool HasAnimation { get; private set; }

		public override void Init()
		{
			base.Init();
			HasAnimation = Controller.Behavior.FindAnimation(AnimationName) != null;
		}

		public override void Update()
		{
			if (HasAnimation)
				base.Update();
			else
				AfterUpdate();
		}
	}

	/// <summary>
	/// Основная зацикленная анимация простоя.
	/// </summary>
	public class CatStateIdle : CatState
	{
	}

	/// <summary>
	/// Однократная дополнительная анимация; когда она доиграна, персонаж возвращается в простой.
	/// </summary>
	public class CatStateExtra : CatState
	{
		public override void AfterUpdate()
		{
			base.AfterUpdate();

			if (!HasAnimation || !IsAnimationExecuting())
				Controller.SetState<CatStateIdle>(0);
		}
	}

	public class CatStateExtraIdle : CatStateExtra
	{
	}

	public class CatStateExtraTalk0 : CatStateExtra
	{
	}

	public class CatStateExtraTalk1 : CatStateExtra
	{
	}
}
