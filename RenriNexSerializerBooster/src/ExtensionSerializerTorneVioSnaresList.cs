/*
 * Handles SnaresList, whose only member, Snares, is an array of SnarePath. The array is cloned
 * with CloneRefArray, written with WriteRefArray and read with ReadRefArray1, so its elements go
 * through those calls instead of being copied field by field here.
 */
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioSnaresList : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new SnaresList();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Snares", "TorneVio.SnarePath[]", typeof(TorneVio.SnarePath[]), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			SnaresList clone = new SnaresList();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			SnaresList file = source as SnaresList;
			SnaresList clone = target as SnaresList;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			e.RegisterClone(source, clone);
			// The pairing is registered before CloneRefArray runs. The clone holds the array that
			// CloneRefArray returns, not the source array.
			clone.Snares = e.CloneRefArray<TorneVio.SnarePath>(file.Snares);
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			SnaresList file = (SnaresList)value;
			e.WriteRefArray<TorneVio.SnarePath>(file.Snares);
		}

		/// <summary>
		/// Must read exactly what Serialize wrote, which is one reference array and nothing else.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			SnaresList file = (SnaresList)value;
			file.Snares = e.ReadRefArray1<TorneVio.SnarePath>();
		}

		#endregion
	}
}
