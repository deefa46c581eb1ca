/*
 * Declares an object that exposes its components as a sequence of INamed items.
 */
using System.Collections.Generic;
using RenriNex.Core;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    public interface IComponentsContainer
    {
        IEnumerable<INamed> Components { get; }
    }
}
