/*
 * Declares an object that exposes a sequence of component groups.
 */
using System.Collections.Generic;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    public interface IComponentsGroups
    {
        IEnumerable<IComponentsGroup> Groups { get; }
    }
}
