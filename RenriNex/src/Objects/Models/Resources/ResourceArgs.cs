using System;

namespace RenriNex.Objects.Models.Resources
{
    /// <summary>
    /// The resource a ResourcesDelegate notification is about.
    /// </summary>
    public class ResourceArgs : EventArgs
    {
        public ResourceArgs(Resource resource)
        {
            Resource = resource;
        }

        public Resource Resource { get; private set; }
    }
}
