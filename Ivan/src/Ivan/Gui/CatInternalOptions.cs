using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Events;

namespace Ivan.Gui
{
	/// <summary>
	/// Объекты и параметры персонажа-рассказчика внутри префаба.
	/// </summary>
	public class CatInternalOptions : PrefabInternalOptions
	{
		/// <summary>
		/// Объект со скелетом персонажа.
		/// </summary>
		public VisualObject Animator { get; set; }

		public VisualObject TextBackground { get; set; }

		/// <summary>
		/// Блок текста сообщения.
		/// </summary>
		public TextItem Text { get; set; }

		/// <summary>
		/// Скорость печати, символов в секунду; 0 выводит текст сразу.
		/// </summary>
		public float WriteVelocity { get; set; }

		public float AppearDuration { get; set; }

		public float DisappearDuration { get; set; }

		/// <summary>
		/// Вызывается по касанию после того, как текст выведен полностью.
		/// </summary>
		public Event TextDisplayed { get; set; }

		/// <summary>
		/// На сколько персонаж опускается вниз, когда скрыт.
		/// </summary>
		public float DisappearDistance { get; set; }

		public Event OnShow { get; set; }

		public Event OnHide { get; set; }

		public Dummy SoundShow { get; set; }

		public Dummy SoundHide { get; set; }

		public Dummy SoundText { get; set; }
	}
}
