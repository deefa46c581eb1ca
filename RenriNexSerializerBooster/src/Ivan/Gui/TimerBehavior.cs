using RenriNex.Objects.Models.Scripting;
using RenriNex.Engine;
using RenriNex.Engine.Animations;
using System.Windows.Markup;
using RenriNex.Objects.Models.Abstracts;
using Ivan.Common;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет поведение компонента таймер.
    /// </summary>
    public partial class TimerBehavior : Behavior<BasicSceneObject>
    {
        /// <summary>
        /// Возвращает или задает прошедшее время в секундах.
        /// </summary>
        public float Time
        {
            // Saved after Loaded, so a restored timer resumes from the stored elapsed seconds.
            get;
            set;
        }
    }
}
