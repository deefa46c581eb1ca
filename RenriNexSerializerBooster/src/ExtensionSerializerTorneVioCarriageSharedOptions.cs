/*
 * Serializes and clones CarriageSharedOptions, whose single member is a nested
 * CarriageInternalOptions. That member is handled by the reference calls CloneRef, WriteRef and
 * ReadRef, not by a plain copy. Instanciate provides the empty object that Deserialize fills.
 */
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioCarriageSharedOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new CarriageSharedOptions();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "TorneVio.CarriageInternalOptions", typeof(TorneVio.CarriageInternalOptions), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			CarriageSharedOptions clone = new CarriageSharedOptions();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			CarriageSharedOptions file = source as CarriageSharedOptions;
			CarriageSharedOptions clone = target as CarriageSharedOptions;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			e.RegisterClone(source, clone);
			// Registration happens first, so this object's pairing is in place before CloneRef
			// runs for the nested options. The clone receives whatever CloneRef returns, not the
			// source's own reference.
			clone.InternalOptions = e.CloneRef<TorneVio.CarriageInternalOptions>(file.InternalOptions);
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			CarriageSharedOptions file = (CarriageSharedOptions)value;
			// This value is written with WriteRef and read back with ReadRef, so those two calls
			// must stay paired.
			e.WriteRef<TorneVio.CarriageInternalOptions>(file.InternalOptions);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			CarriageSharedOptions file = (CarriageSharedOptions)value;
			file.InternalOptions = e.ReadRef<TorneVio.CarriageInternalOptions>();
		}

		#endregion
	}
}
