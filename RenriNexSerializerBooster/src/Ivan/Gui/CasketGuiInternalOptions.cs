using RenriNex.Extensions;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет внутренние настройки поведения компонента сундука.
    /// </summary>
    public partial class CasketGuiInternalOptions
    {
        /// <summary>
        /// Возвращает или задает первый спрайт.
        /// </summary>
        public VisualObject Casket0
        {
            // The three sprites are read back in order Casket0, Casket1, Casket2; reordering them
            // swaps the restored sprites.
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает второй спрайт.
        /// </summary>
        public VisualObject Casket1
        {
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает третий спрайт.
        /// </summary>
        public VisualObject Casket2
        {
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает длительность анимации мигания.
        /// </summary>
        public float AnimationDuration
        {
            // Saved after the three sprites as a single float; reading it earlier would take
            // sprite reference data as the duration.
            get;
            set;
        }
    }
}
