/*
 * Registers FlyShared with the static serializer as a type that carries no serialized data. The
 * header is empty and Serialize and Deserialize do nothing, so Instanciate alone decides the state
 * of a restored object.
 */
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioFlyShared : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new FlyShared();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			// Cloning only creates a new FlyShared and, through CloneMembers, records its pairing
			// with the source. No member is copied.
			FlyShared clone = new FlyShared();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			FlyShared file = source as FlyShared;
			FlyShared clone = target as FlyShared;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			e.RegisterClone(source, clone);
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
		}

		#endregion
	}
}
