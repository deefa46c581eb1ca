/*
 * Supplies what a map draws for one object: position, horizontal scale, component index, alpha,
 * rotation, text with its offset, and figure codes with figure offsets.
 */
using System;
using RenriNex.Mathematics;

namespace Ivan.Gui
{
    public interface IMapObject
    {
        /// <summary>
        /// Позиция на карте, учитывая скейл x-y
        /// </summary>
        Vector GetMapObjectPosition();
        Single GetXMapScale();
        Int32 GetMapComponentIndex();
        Single GetMapAlpha();
        Single GetMapRotation();

        String GetMapText();
        Int32[] MapFigures();
        Vector[] MapFiguresOffset();
        Vector GetMapTextOffset();
    }
}
