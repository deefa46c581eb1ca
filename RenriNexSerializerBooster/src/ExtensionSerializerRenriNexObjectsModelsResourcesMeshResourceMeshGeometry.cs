/*
 * Connects ResourceMeshGeometry to the static serialization framework by creating empty instances,
 * describing the type's properties in a header, deep-cloning it, and writing and reading it.
 * Instanciate supplies the object that Deserialize fills, and Clone creates an instance and passes
 * it to CloneMembers. The header, the cloner and both stream methods all handle Mesh, BlendMesh
 * and SolidMesh in that order, and each of the three is treated as an object reference.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources.Mesh;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsResourcesMeshResourceMeshGeometry
        :IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {


        #region IExtensionInstanciator Members

        public object Instanciate()
        {
            return new ResourceMeshGeometry();
        }

        #endregion

        #region IExtensionSerializer Members

        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Each entry gives the property name, the full type name, the Type and a default,
            // which is null for all three; the entries follow the order Serialize writes.
            e.AddProperty("Mesh", "RenriNex.Objects.Models.Resources.Mesh.ResourceMesh", typeof(ResourceMesh), null);
            e.AddProperty("BlendMesh", "RenriNex.Objects.Models.Resources.Mesh.ResourceMesh", typeof(ResourceMesh), null);
            e.AddProperty("SolidMesh", "RenriNex.Objects.Models.Resources.Mesh.ResourceMesh", typeof(ResourceMesh), null);
        }

        #endregion

        #region IExtensionCloner Members

        public object Clone(object value, CloneArgs e)
        {
            if (value == null)
                return null;

            ResourceMeshGeometry res = new ResourceMeshGeometry();
            CloneMembers(value, res, e);
            return res;
        }

        public void CloneMembers(object source, object target, CloneArgs e)
        {
            ResourceMeshGeometry src = source as ResourceMeshGeometry;
            ResourceMeshGeometry dest = target as ResourceMeshGeometry;
            // If either argument is not a ResourceMeshGeometry, nothing is copied, so Clone
            // returns a new, unfilled instance.
            if (src == null)
                return;
            if (dest == null)
                return;


            // The pair is registered before the CloneRef calls below run.
            e.RegisterClone(source, dest);

            dest.Mesh = e.CloneRef(src.Mesh);
            dest.BlendMesh = e.CloneRef(src.BlendMesh);
            dest.SolidMesh = e.CloneRef(src.SolidMesh);
        }

        #endregion

        #region IExtensionSerializer Members

        public void Serialize(object value, SerializeWriter e)
        {
            ResourceMeshGeometry prop = (ResourceMeshGeometry)value;
            e.WriteRef(prop.Mesh);
            e.WriteRef(prop.BlendMesh);
            e.WriteRef(prop.SolidMesh);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            ResourceMeshGeometry prop = (ResourceMeshGeometry)value;
            // The reads must follow the write order in Serialize. The stream holds three
            // references, Mesh first, then BlendMesh, then SolidMesh, so swapping two reads would
            // give each property the other's mesh.
            prop.Mesh = e.ReadRef<ResourceMesh>();
            prop.BlendMesh = e.ReadRef<ResourceMesh>();
            prop.SolidMesh = e.ReadRef<ResourceMesh>();
        }
        #endregion
    }
}
