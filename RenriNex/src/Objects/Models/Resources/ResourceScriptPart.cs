/*
 * Keeps a script resource's name in step with its attached event. Renaming the resource also
 * renames the event, the event's graph schema, and the first label node in that schema whose label
 * matched the old resource name.
 */
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Events;
using RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes;

namespace RenriNex.Objects.Models.Resources
{
    [GenerateBooster]
    public class ResourceScriptPart : Resource, IResourceScript
    {
        [BranoniaBrowsable(false)]
        public Event Action { get; set; }

        public override void SetName(string name)
        {
            // The old name has to be read before base.SetName replaces it, because it is the key
            // used to find the matching label node. If no label matches, no node is renamed.
            var prevName = Name;
            base.SetName(name);
            if (Action != null)
            {
                Action.Name = name;
                if (Action.Script?.GraphSchema != null)
                {
                    Action.Script.GraphSchema.Name = name;
                    var node = Action.Script.GraphSchema.Nodes.OfType<GraphNodeLabel>().FirstOrDefault(l => l.LabelName == prevName);
                    node?.SetLabelName(name);
                }
            }
        }
    }
}
