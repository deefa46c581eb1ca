/*
 * Holds a mesh image reference for a visual object. Each assignment notifies the owner, and
 * GetResources reports the image with the owner's resources after letting Resource.Renew update
 * the field against the owner's package.
 */
using System.Collections.Generic;
using RenriNex.Core;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.Objects.Models.Components
{
    /// <summary>
    /// A mesh image a text can show inline, looked up by the component's name (see TextImages).
    /// </summary>
    [GenerateBooster]
    public class MeshImageComponent : ObjectComponent<VisualObject>
    {
        private ResourceMeshImage _image;

        [BranoniaUrl]
        [BranoniaBrowsable(true)]
        [BranoniaCategory("Resources")]
        [BranoniaDisplayName("Image")]
        [BranoniaDescription("Image description")]
        public ResourceMeshImage Image
        {
            get { return _image; }
            set
            {
                _image = value;
                // The field is set before the notice, so the owner sees the new image; with no
                // owner yet, nothing is notified.
                Object?.RiseChanged();
            }
        }

        public override IEnumerable<Resource> GetResources()
        {
            // Package is null while the component has no owner; the array is built after Renew, so
            // it holds whatever the field holds afterwards.
            Resource.Renew(ref _image, Package);
            return new Resource[] {Image};
        }
    }
}
