using System;
using RenriNex.ResourceManager;
using RenriNex.Content;
using RenriNex.SceneGraph;
using RenriNex.Engine.Instructions;
using Ivan.GameProject;
using RenriNex.Extensions;
using RenriNex.Objects.Models.Messaging;
using RenriNex.Objects.Models.Entities;
using RenriNex.Compilers;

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
