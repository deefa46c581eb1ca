/*
 * Connects CarriageInternalOptions to the static serializer without any data. The header declares
 * no properties, Serialize writes nothing and Deserialize reads nothing, so a restored instance is
 * just the fresh object from Instanciate. Cloning likewise produces a new, empty instance.
 */
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioCarriageInternalOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new CarriageInternalOptions();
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

			CarriageInternalOptions clone = new CarriageInternalOptions();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			CarriageInternalOptions file = source as CarriageInternalOptions;
			CarriageInternalOptions clone = target as CarriageInternalOptions;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			// Only the source-to-clone pairing is recorded, because there are no members to copy.
			// If the source or target is not a CarriageInternalOptions, even the registration is
			// skipped.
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
