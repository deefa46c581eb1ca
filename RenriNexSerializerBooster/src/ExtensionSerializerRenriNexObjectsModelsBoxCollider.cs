/*
 * Handles BoxCollider for the serializer engine: Instanciate and Clone create fresh instances,
 * while the header declares no properties and Serialize and Deserialize write and read nothing, so
 * a round trip through this serializer yields a default-constructed BoxCollider.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsBoxCollider : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new BoxCollider ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;

			BoxCollider p = new BoxCollider ();

			CloneMembers (value, p, e);

			return p;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// Here x is the source and p the target, and a wrong type on either side returns
			// before RegisterClone is reached.
			BoxCollider x = source as BoxCollider;
			BoxCollider p = target as BoxCollider;

			if (x == null)
				return;
			if (p == null)
				return;

			e.RegisterClone (source, p);
		}

		public void Serialize (object value, SerializeWriter e)
		{
		}

		public void Deserialize (object value, SerializeReader e)
		{
		}
	}
}
