namespace Ivan.Gui
{
	/// <summary>
	/// Имена анимаций персонажа-рассказчика; к ним спереди добавляется префикс скина.
	/// </summary>
	public class CatAnimatorOptions
	{
		public string AnimationIdle { get; set; }

		public string AnimationExtraIdle { get; set; }

		/// <summary>
		/// Анимация рта, накладывается поверх остальных, пока персонаж говорит.
		/// </summary>
		public string AnimationTalk { get; set; }

		public string AnimationExtraTalk1 { get; set; }

		public string AnimationExtraTalk0 { get; set; }
	}
}
