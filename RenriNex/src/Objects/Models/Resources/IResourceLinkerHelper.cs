/*
 * Callbacks for working with the resources an owner object refers to. They list those resources,
 * relink one, swap one for a new resource, and react when one is removed or updated.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Objects.Models.Resources
{
    public interface IResourceLinkerHelper
    {
        IEnumerable<Resource> GetResources(Object resourceOwner);

        void UpdateResourceLink(Resource resource, Object resourceOwner);

        void UpdateResourceValue(Resource resource, Resource newResource, Object resourceOwner);

        /// <summary>
        /// The action passed in gives the implementation a way to report a change back to its
        /// caller.
        /// </summary>
        void OnRemoveResource(Resource resource, Object resourceOwner, Action raiseCahngedAction);

        void OnUpdateResource(Resource resource, Object resourceOwner, Action raiseCahngedAction);
    }
}
