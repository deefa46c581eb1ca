using RenriNex.Objects.Behaviors.States;

namespace Ivan.Gui
{
	/// <summary>
	/// Контроллер анимаций персонажа-рассказчика. Имена анимаций берутся из AnimatorOptions с
	/// префиксом скина, например "beret_" + "idle".
	/// </summary>
	public class CatController : AnimationStateController<CatBehavior>
	{
		public CatController(CatBehavior behavior, string skin, bool forceLazy)
			: base(behavior, forceLazy)
		{
			var options = behavior.AnimatorOptions ?? new CatAnimatorOptions();
			skin = skin ?? string.Empty;

			AddState<CatStateIdle>(skin + options.AnimationIdle);
			AddState<CatStateExtraIdle>(skin + options.AnimationExtraIdle, false);

			// The extra talk animations are optional; CatBehavior checks HasState before using them.
			if (!string.IsNullOrEmpty(options.AnimationExtraTalk0))
				AddState<CatStateExtraTalk0>(skin + options.AnimationExtraTalk0, false);
			if (!string.IsNullOrEmpty(options.AnimationExtraTalk1))
				AddState<CatStateExtraTalk1>(skin + options.AnimationExtraTalk1, false);

			SetState<CatStateIdle>(0);
		}
	}
}
