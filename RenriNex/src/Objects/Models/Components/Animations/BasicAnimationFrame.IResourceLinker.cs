/*
 * Links a frame to its one optional sound resource, so the resource system can list, relink,
 * replace or drop it. Each update method compares the incoming resource with Sound and changes
 * Sound only on a match. A frame has no sub-linkers.
 */
namespace RenriNex.Objects.Models.Components.Animations
{
    using System.Collections.Generic;
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;
    using RenriNex.Objects.Models.Resources;

    public partial class BasicAnimationFrame : IResourceLinker
    {
        public IEnumerable<Resource> GetResources(DataPackage package)
        {
            // The field is passed by ref, so Renew can replace SoundInternal itself before the
            // sound is listed.
            Resource.Renew(ref this.SoundInternal, package);
            return GetResources();
        }

        public IEnumerable<IResourceLinker> GetSubLinkers()
        {
            return new IResourceLinker[0];
        }

        public IEnumerable<Resource> GetResources()
        {
            if (Sound == null)
                return new Resource[0];

            return new Resource[] { Sound };
        }

        public void UpdateResourceLink(Resource resource)
        {
            if (Sound == null)
                return;

            Resource currentLink = Sound;

            // Matches on resource file and name rather than on reference, so an equal resource
            // loaded separately takes the place of the held one.
            if (currentLink.ResourceFile == resource.ResourceFile && currentLink.Name == resource.Name)
                currentLink = resource;

            // Writes back only when the match swapped in a different instance.
            if (currentLink != Sound)
                Sound = (ResourceSoundEffect)currentLink;
        }

        public void UpdateResourceValue(UpdateResourceValueArgs e)
        {
            var resource = e.Resource;
            var newResource = e.NewResource;

            if (Sound == null)
                return;

            // The match is by reference, so a frame holding another sound is left alone; the
            // direct cast throws if the replacement is not a ResourceSoundEffect.
            if (Sound != resource)
                return;

            Sound = (ResourceSoundEffect)newResource;
        }

        public void OnRemoveResource(Resource resource)
        {
            if (Sound == null)
                return;

            var currentLink = resource;
            // Clears the sound only when the removed resource is the same instance the frame
            // holds.
            if (currentLink == Sound)
                Sound = null;

        }

        public void OnUpdateResource(Resource resource)
        {
            var currentLink = Sound;
            if (resource == currentLink)
                Sound = (ResourceSoundEffect)resource;
        }
    }
}
