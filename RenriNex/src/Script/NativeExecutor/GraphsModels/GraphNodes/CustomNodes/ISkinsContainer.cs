/*
 * Declares an object that lists skin names as strings.
 */
using System.Collections.Generic;

namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes
{
    public interface ISkinsContainer
    {
        IEnumerable<string> Skins { get; }
    }
}
