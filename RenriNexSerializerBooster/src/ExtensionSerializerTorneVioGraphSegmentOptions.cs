/*
 * Serializes, deserializes and clones GraphSegmentOptions through its two string members,
 * EndPoint0 and EndPoint1. Instanciate gives the empty object that Deserialize fills, and Clone
 * passes a fresh one to CloneMembers. The two strings are declared, written and read in the same
 * order, and the reader depends on that order.
 */
using System;
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioGraphSegmentOptions : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new GraphSegmentOptions();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("EndPoint0", "System.String", typeof(System.String), null);
			e.AddProperty("EndPoint1", "System.String", typeof(System.String), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			GraphSegmentOptions clone = new GraphSegmentOptions();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			GraphSegmentOptions file = source as GraphSegmentOptions;
			GraphSegmentOptions clone = target as GraphSegmentOptions;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			// Both strings are shared by reference, which is enough because strings are immutable.
			e.RegisterClone(source, clone);
			clone.EndPoint0 = file.EndPoint0;
			clone.EndPoint1 = file.EndPoint1;
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			GraphSegmentOptions file = (GraphSegmentOptions)value;
			// Swapping these two writes without swapping the two reads would exchange the end
			// points when the data is loaded.
			e.Write(file.EndPoint0);
			e.Write(file.EndPoint1);
		}

		/// <summary>
		/// Throws InvalidCastException if value is not a GraphSegmentOptions.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			GraphSegmentOptions file = (GraphSegmentOptions)value;
			file.EndPoint0 = e.ReadString();
			file.EndPoint1 = e.ReadString();
		}

		#endregion
	}
}
