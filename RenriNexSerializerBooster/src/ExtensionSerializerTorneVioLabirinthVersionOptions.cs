/*
 * Serializes, deserializes and clones LabirinthVersionOptions, which holds four strings, two
 * nested objects and an enum. The strings and the enum are copied directly, while Graph and Snares
 * go through the reference calls CloneRef, WriteRef and ReadRef. The header, CloneMembers,
 * Serialize and Deserialize list the seven members in the same order, and Deserialize depends on
 * reading them back in exactly that order.
 */
using System;
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioLabirinthVersionOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new LabirinthVersionOptions();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("BallPath", "System.String", typeof(System.String), null);
			e.AddProperty("LabirinthPath", "System.String", typeof(System.String), null);
			e.AddProperty("PointStart", "System.String", typeof(System.String), null);
			e.AddProperty("PointEnd", "System.String", typeof(System.String), null);
			e.AddProperty("Graph", "TorneVio.GraphStructure", typeof(TorneVio.GraphStructure), null);
			e.AddProperty("Snares", "TorneVio.SnaresList", typeof(TorneVio.SnaresList), null);
			e.AddProperty("MagnetStart", "TorneVio.MagnetPosition", typeof(TorneVio.MagnetPosition), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			LabirinthVersionOptions clone = new LabirinthVersionOptions();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			LabirinthVersionOptions file = source as LabirinthVersionOptions;
			LabirinthVersionOptions clone = target as LabirinthVersionOptions;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			// Registering first puts this object's pairing in place before the CloneRef calls for
			// Graph and Snares run.
			e.RegisterClone(source, clone);
			clone.BallPath = file.BallPath;
			clone.LabirinthPath = file.LabirinthPath;
			clone.PointStart = file.PointStart;
			clone.PointEnd = file.PointEnd;
			clone.Graph = e.CloneRef<TorneVio.GraphStructure>(file.Graph);
			clone.Snares = e.CloneRef<TorneVio.SnaresList>(file.Snares);
			// MagnetStart is an enum, so assignment copies its value.
			clone.MagnetStart = file.MagnetStart;
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			LabirinthVersionOptions file = (LabirinthVersionOptions)value;
			e.Write(file.BallPath);
			e.Write(file.LabirinthPath);
			e.Write(file.PointStart);
			e.Write(file.PointEnd);
			// Graph and Snares are the only members written with WriteRef. The matching ReadRef
			// calls must sit at the same positions in Deserialize.
			e.WriteRef<TorneVio.GraphStructure>(file.Graph);
			e.WriteRef<TorneVio.SnaresList>(file.Snares);
			// The enum is stored as an int and cast straight back when read, with no narrowing to
			// a byte, so any int value comes back unchanged.
			e.Write((int)file.MagnetStart);
		}

		/// <summary>
		/// Expects an existing LabirinthVersionOptions, such as one from Instanciate. The hard cast
		/// throws for any other type.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			LabirinthVersionOptions file = (LabirinthVersionOptions)value;
			file.BallPath = e.ReadString();
			file.LabirinthPath = e.ReadString();
			file.PointStart = e.ReadString();
			file.PointEnd = e.ReadString();
			file.Graph = e.ReadRef<TorneVio.GraphStructure>();
			file.Snares = e.ReadRef<TorneVio.SnaresList>();
			file.MagnetStart = (TorneVio.MagnetPosition)e.Read<int>();
		}

		#endregion
	}
}
