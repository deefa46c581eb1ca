using System;
using RenriNex.Objects.Models.Scenes;

namespace Ivan.Controls
{
    /// <summary>
    /// Устанавливает и возвращает индекс для инициализации состояния при загрузке сцены
    /// if (o is ITriggerIndexBehavior)
    /// ((ITriggerIndexBehavior)o).SetIndex(this, key, value);
    /// </summary>
    public interface ITriggerIndexBehavior 
    {       
        /// <summary>
        /// Restores state from a saved key and value when the scene loads.
        /// </summary>
        void SetIndex(BasicScene scene, String key, Int32 value);
        /// <summary>
        /// Returns the indices to be saved so SetIndex can restore them later.
        /// </summary>
        Int32[] GetIndex();
    }
}
