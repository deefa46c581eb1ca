/*
 * Serializes, deserializes and clones SnarePath through its one string member, Snare, and
 * Instanciate creates the empty object that Deserialize fills. Cloning creates a new SnarePath,
 * records the pairing and shares the string, which is immutable.
 */
using System;
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioSnarePath : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new SnarePath();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("Snare", "System.String", typeof(System.String), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		/// <summary>
		/// A null value returns null. A non-null value of another type still gets a new SnarePath,
		/// which CloneMembers returns from early, leaving it empty and unregistered.
		/// </summary>
		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			SnarePath clone = new SnarePath();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			SnarePath file = source as SnarePath;
			SnarePath clone = target as SnarePath;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			e.RegisterClone(source, clone);
			clone.Snare = file.Snare;
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			SnarePath file = (SnarePath)value;
			e.Write(file.Snare);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			SnarePath file = (SnarePath)value;
			file.Snare = e.ReadString();
		}

		#endregion
	}
}
