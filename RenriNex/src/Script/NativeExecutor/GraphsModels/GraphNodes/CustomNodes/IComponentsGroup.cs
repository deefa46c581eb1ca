/*
 * Declares a named, expandable group whose components are exposed as INamed items.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;
using System.Collections.Generic;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    public interface IComponentsGroup : INamed, IExpandable
    {
        IEnumerable<INamed> Components { get; }
    }
}
