using System;
using RenriNex.Mathematics;

namespace Ivan.Controls
{
    /// <summary>
    /// Вентиля, колёса и прочее
    /// </summary>
    public interface IVentilDrivenObject
    {
        /// <summary>
        /// Prepares the ventil before use.
        /// </summary>
        void InitVentil();       

        /// <summary>
        /// Points the camera can focus on while the ventil is operated.
        /// </summary>
        Vector[] GetFocusPositions();       
        
        /// <summary>
        /// Крутит ручку, число от 0 до Max
        /// </summary>
        Single VentilValue { get; set; }

        /// <summary>
        /// значение Max
        /// </summary>
        Single VentilMax { get; }

        /// <summary>
        /// Можно крутить сколько угодно оборотов
        /// </summary>
        Boolean Circled { get; }
    }
}
