/*
 * Holds a single process-wide hub with four public event handler fields for resource lifecycle
 * changes. Each Rise method invokes its matching handler with the sender and a new ResourceArgs
 * wrapping the resource, and does nothing when no handler is attached.
 */
using System;

namespace RenriNex.Objects.Models.Resources
{
    public class ResourcesDelegate
    {
        public EventHandler<ResourceArgs> ResourceCreated;
        public EventHandler<ResourceArgs> ResourceRemoved;
        public EventHandler<ResourceArgs> ResourceRemove;
        public EventHandler<ResourceArgs> ResourceChanged;

        /// <summary>
        /// Lazy builds the one instance on the first read of Instance and returns it on every later
        /// read.
        /// </summary>
        static readonly Lazy<ResourcesDelegate> _instance = new Lazy<ResourcesDelegate>(() =>
        {
            return new ResourcesDelegate();
        });

        public static ResourcesDelegate Instance
        {
            get
            {
                return _instance.Value;
            }
        }

        /// <summary>
        /// Any code can reassign or clear these public fields. sender defaults to null when it is
        /// not given.
        /// </summary>
        public void RiseCreated(Resource resource, object sender = null)
        {
            if (ResourceCreated != null) ResourceCreated(sender, new ResourceArgs(resource));
        }

        public void RiseRemove(Resource resource, object sender = null)
        {
            if (ResourceRemove != null) ResourceRemove(sender, new ResourceArgs(resource));
        }

        public void RiseRemoved(Resource resource, object sender = null)
        {
            if (ResourceRemoved != null) ResourceRemoved(sender, new ResourceArgs(resource));
        }

        public void RiseChanged(Resource resource, object sender = null)
        {
            if (ResourceChanged != null) ResourceChanged(sender, new ResourceArgs(resource));
        }
    }
}
