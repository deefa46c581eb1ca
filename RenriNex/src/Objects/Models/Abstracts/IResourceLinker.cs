/*
 * Links objects to resources as a tree, since each linker yields sub-linkers as well as resources.
 * It takes updated links and values and is told when a resource is removed or updated.
 */
using System.Collections.Generic;

using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Abstracts {
    public interface IResourceLinker {

        IEnumerable<IResourceLinker> GetSubLinkers();
        IEnumerable<Resource> GetResources();

        void UpdateResourceLink(Resource resource);
        void UpdateResourceValue(UpdateResourceValueArgs e);

        void OnRemoveResource(Resource resource);
        void OnUpdateResource(Resource resource);
    }
}
