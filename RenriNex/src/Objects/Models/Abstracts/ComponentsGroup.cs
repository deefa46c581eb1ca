/*
 * Groups named components under a name, with a flag for whether the group is expanded.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes.CustomNodes;

namespace RenriNex.Objects.Models.Abstracts
{
    [GenerateBooster]
    public class ComponentsGroup : IComponentsGroup, INamed, IExpandable
    {
        public string Name { get; set; }

        /// <summary>
        /// Returns the list object itself, so later edits to ComponentsItems show through here.
        /// </summary>
        public IEnumerable<INamed> Components { get { return ComponentsItems; } }

        public List<INamed> ComponentsItems = new List<INamed>();

        public bool Expanded { get; set; }
    }
}
