/*
 * Groups script resources under one compound and keeps an event action named in step with it. A
 * rename passes down to the action and to its graph schema, when these exist. Listing, containment
 * checks and removal act only on the direct sub-resources.
 */
using System.Collections.Generic;
using System.Linq;
using RenriNex.Core;
using RenriNex.Objects.Models.Events;

namespace RenriNex.Objects.Models.Resources
{
    [GenerateBooster]
    public class ResourceScript : ResourceCompound, IResourceScript
    {
        [BranoniaBrowsable(false)]
        public Event Action { get; set; }
        [BranoniaTypeEditor("FlagsEnum")]
        public NodesFilter NodesFilter { get; set; }

        public override void SetName(string name)
        {
            // Unlike ResourceScriptPart, no graph labels are renamed here.
            base.SetName(name);
            if (Action != null)
            {
                Action.Name = name;
                // The schema is renamed only when the action has a script with a schema, so a bare
                // event skips this step.
                if (Action.Script?.GraphSchema != null)
                {
                    Action.Script.GraphSchema.Name = name;
                }
            }
        }

         /// <summary>
         /// Only direct sub-resources are added; nested compounds are not walked.
         /// </summary>
         public void FillList(List<IResourceScript> list)
        {
            // OfType drops sub-resources that are not scripts, so the list can be shorter than
            // SubResources.
            list.AddRange(SubResources.OfType<IResourceScript>());
        }

        public override bool Contains(Resource resource)
        {
            // Checks direct children only.
            return SubResources.Contains(resource);
        }

        public override void RemoveResource(Resource resource)
        {
            // A resource that sits inside a child compound is not found here, so it stays in
            // place.
            SubResources.Remove(resource);
        }
    }
}
