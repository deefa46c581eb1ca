/*
 * Groups the meshes that blend-mode and solid-mode rendering read.
 */
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources.Mesh
{
    [GenerateBooster]
    public class ResourceMeshGeometry {
        public ResourceMesh Mesh;
        public ResourceMesh BlendMesh;
        public ResourceMesh SolidMesh;
    }
}
