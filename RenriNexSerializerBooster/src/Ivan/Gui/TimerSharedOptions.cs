using RenriNex.Engine.Animations;
using System.Windows.Markup;
using RenriNex.Objects.Models.Abstracts;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет общие настройки поведения компонента таймер.
    /// </summary>
    public partial class TimerSharedOptions
    {
        /// <summary>
        /// Возвращает или задает внутренние настройки поведения компонента.
        /// </summary>
        public TimerInternalOptions InternalOptions
        {
            // Cloned as a reference, so two shared options pointing at one internal options still
            // share it after a clone.
            get;
            set;
        }

    }
}
