using System;
using RenriNex.Extensions;
using RenriNex.Objects.Models.Entities;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет внутренние настройки поведения компонента таймера.
    /// </summary>
    public partial class TimerInternalOptions
    {
        /// <summary>
        /// Возвращает или задает текстовый компонент.
        /// </summary>
        public TextItem Text
        {
            // Written as a reference, so the timer keeps pointing at the same text object after a
            // reload.
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает формат вывода текста в компонент.
        /// </summary>
        public String Format
        {
            // Copied as a plain string on clone, so the copy and original hold the same value.
            get;
            set;
        }
    }
}
