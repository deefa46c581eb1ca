using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// Names a resource the owner depends on, so it is listed (and kept, renamed and replaced)
    /// with the owner's resources.
    /// </summary>
    [GenerateBooster]
    public class ResourceLink : ObjectComponent<BasicSceneObject>
    {
        private Resource _resource;

        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Resources")]
        public Resource Resource
        {
            get { return _resource; }
            set { _resource = value; }
        }

        public override IEnumerable<Resource> GetResources()
        {
            Resource.Renew(ref _resource, Package);
            return new[] {Resource};
        }
    }
}
