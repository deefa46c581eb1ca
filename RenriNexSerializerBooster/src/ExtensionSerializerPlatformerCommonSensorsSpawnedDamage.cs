/*
 * Reads, writes and copies the three area-of-effect fields of SpawnedDamage for the RenriNex
 * static serializer. Instanciate creates a blank object for Deserialize to fill, Serialize writes
 * the fields out, and Clone makes a new object that CloneMembers fills. SerializeHeader declares
 * the fields in the same order that Serialize writes them and Deserialize reads them, and that
 * order must stay identical across all three.
 */
using System;
using System.Linq;
using Platformer.Common.Sensors;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerCommonSensorsSpawnedDamage : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new SpawnedDamage();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("AoeEffect", "Platformer.Common.Sensors.DamageEffect", typeof(Platformer.Common.Sensors.DamageEffect), null);
			e.AddProperty("AoeDamageValue", "System.Single", typeof(System.Single), null);
			e.AddProperty("AoePoisonValue", "System.Single", typeof(System.Single), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			SpawnedDamage clone = new SpawnedDamage();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			SpawnedDamage file = source as SpawnedDamage;
			SpawnedDamage clone = target as SpawnedDamage;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			// The source-to-clone pairing is recorded before any field is copied. The fields are
			// one enum and two floats, so plain assignment copies their values.
			e.RegisterClone(source, clone);
			clone.AoeEffect = file.AoeEffect;
			clone.AoeDamageValue = file.AoeDamageValue;
			clone.AoePoisonValue = file.AoePoisonValue;
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			SpawnedDamage file = (SpawnedDamage)value;
			// The enum goes out as a full int.
			e.Write((int)file.AoeEffect);
			e.Write(file.AoeDamageValue);
			e.Write(file.AoePoisonValue);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			SpawnedDamage file = (SpawnedDamage)value;
			// The stored int is cut to its low byte before it becomes the enum, so a stored 258
			// comes back as 2. Values from 0 to 255 come back unchanged.
			file.AoeEffect = (Platformer.Common.Sensors.DamageEffect)(int)(byte)e.Read<int>();
			file.AoeDamageValue = e.Read<float>();
			file.AoePoisonValue = e.Read<float>();
		}

		#endregion
	}
}
