/*
 * Prefab context: the visual items of the prefab, its absolute position, and its full transform
 * matrix.
 */
using System.Collections.Generic;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.Objects.Models.Scripting
{
    public interface IPrefabContext
    {
        List<VisualObject> PrefabItems { get; }
        Vector AbsolutePosition { get; }

        Matrix GetFullTransform();
    }
}
