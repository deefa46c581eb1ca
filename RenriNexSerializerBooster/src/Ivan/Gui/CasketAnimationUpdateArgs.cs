using RenriNex.Objects.Models.Abstracts;

namespace Ivan.Gui
{
    /// <summary>
    /// Представляет аргументы события воспроизведения с заменой переменных анимации.
    /// </summary>
    public partial class CasketAnimationUpdateArgs
    {
        /// <summary>
        /// Возвращает или задает объект воспроизводящий анимацию.
        /// </summary>
        public VisualObject Animator
        {
            // Stored as a reference, so the clone points at the cloned animator when that animator
            // is in the same clone pass.
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает текущее время анимации в секундах.
        /// </summary>
        public float Time
        {
            // Time, TimeDelta and Duration are read back in this exact order as floats.
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает разницу времени с предыдущим вызовом события в секундах.
        /// </summary>
        public float TimeDelta
        {
            get;
            set;
        }

        /// <summary>
        /// Возвращает или задает длительность анимации в секундах.
        /// </summary>
        public float Duration
        {
            get;
            set;
        }
    }
}
