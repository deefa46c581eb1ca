using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Components;

namespace Ivan
{
    /// <summary>
    /// Инициализирует объект SharedDataInitializer
    /// </summary>
    public interface ISharedDataInitializer
    {
        /// <summary>
        /// Вызывается после инициализации SharedData
        /// </summary>
        void InitSharedData();
    }
}
