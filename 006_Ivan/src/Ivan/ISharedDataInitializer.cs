using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Fabrics;
using RenriNex.Components.Interfaces;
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
