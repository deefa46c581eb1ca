/*
 * Handles MeshBody objects, which carry no properties of their own here. The header declares
 * nothing, Serialize writes nothing and Deserialize reads nothing, so an instance round-trips as
 * an empty record. Cloning only creates a fresh MeshBody and records the source-to-target pair.
 */
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainMeshBody : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new MeshBody ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			MeshBody target = new MeshBody ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			MeshBody pSource = source as MeshBody;
			MeshBody pTarget = target as MeshBody;
			if (pSource == null)
				return;
			// If either object is not a MeshBody, the method returns without registering the pair.
			if (pTarget == null)
				return;
			// register clone
			e.RegisterClone (source, pTarget);
		}

		public void Serialize (object value, SerializeWriter e)
		{
		}

		public void Deserialize (object value, SerializeReader e)
		{
		}
	}
}
