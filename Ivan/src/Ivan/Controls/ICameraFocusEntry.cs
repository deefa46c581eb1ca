using System;
using RenriNex.Objects.Behaviors.CameraController;

namespace Ivan.Controls
{
    /// <summary>
    /// Объекты, типа рычагов, которые можно отыскать колесиком
    /// </summary>
    public interface ICameraFocusEntry
    {
        /// <summary>
        /// Имя записи, нужно наведения
        /// </summary>
        String FocusEntryName { get; }

        /// <summary>
        /// Если true, можно фокусироваться
        /// </summary>
        Boolean FocusEntryEnabled { get; }

        /// <summary>
        /// What the camera moves to when this entry takes focus.
        /// </summary>
        ICameraTarget FocusEntryTarget { get; }

        /// <summary>
        /// Событие фокуольного объекта
        /// </summary>
        void OnFocus();
    }
}
