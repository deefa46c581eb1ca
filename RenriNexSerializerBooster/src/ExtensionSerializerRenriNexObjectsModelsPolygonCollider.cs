/*
 * Handles PolygonCollider for the serializer engine with an empty header and empty Serialize and
 * Deserialize, so this serializer adds no data of its own to the stream. Clone makes a fresh
 * PolygonCollider that CloneMembers registers against the source.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine;
using RenriNex.Objects.Models;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsPolygonCollider : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new PolygonCollider ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;

			PolygonCollider p = new PolygonCollider ();

			CloneMembers (value, p, e);

			return p;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			// As in the BoxCollider serializer, x is the source and p the target, and either one
			// being null ends the method before RegisterClone.
			PolygonCollider x = source as PolygonCollider;
			PolygonCollider p = target as PolygonCollider;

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
