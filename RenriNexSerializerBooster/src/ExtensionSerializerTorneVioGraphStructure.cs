/*
 * Handles GraphStructure, whose only member is graph, an array of GraphSegmentOptions. The array
 * is cloned with CloneRefArray, written with WriteRefArray and read with ReadRefArray1, so its
 * elements go through those calls instead of being copied field by field here. Instanciate
 * provides the empty object that Deserialize fills.
 */
using TorneVio;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerTorneVioGraphStructure : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
	{
		#region Implementation of interface: Serializer

		public object Instanciate()
		{
			return new GraphStructure();
		}

		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e)
		{
			e.AddProperty("graph", "TorneVio.GraphSegmentOptions[]", typeof(TorneVio.GraphSegmentOptions[]), null);
		}

		#endregion

		#region Implementation of interface: Cloner

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			GraphStructure clone = new GraphStructure();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e)
		{
			GraphStructure file = source as GraphStructure;
			GraphStructure clone = target as GraphStructure;

			if (file == null)
			{
				return;
			}
			if (clone == null)
			{
				return;
			}

			e.RegisterClone(source, clone);
			// The pairing is registered before CloneRefArray runs. The clone gets the array that
			// CloneRefArray returns, not the source array.
			clone.graph = e.CloneRefArray<TorneVio.GraphSegmentOptions>(file.graph);
		}

		#endregion

		#region Implementation of interface: Serializer

		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e)
		{
			GraphStructure file = (GraphStructure)value;
			e.WriteRefArray<TorneVio.GraphSegmentOptions>(file.graph);
		}

		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e)
		{
			GraphStructure file = (GraphStructure)value;
			file.graph = e.ReadRefArray1<TorneVio.GraphSegmentOptions>();
		}

		#endregion
	}
}
