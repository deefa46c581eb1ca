using RenriNex.Engine.Animations;
using System.Windows.Markup;
using RenriNex.Objects.Models.Abstracts;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет общие настройки поведения компонента сундука.
    /// </summary>
    public partial class CasketGuiSharedOptions
    {
        /// <summary>
        /// Возвращает или задает внутренние настройки поведения компонента.
        /// </summary>
        public CasketGuiInternalOptions InternalOptions
        {
            // Cloned through the reference map, so one internal options object shared by several
            // owners stays shared.
            get;
            set;
        }
    }
}
