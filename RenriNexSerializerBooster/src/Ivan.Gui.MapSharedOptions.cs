/*
 * Creates, copies, writes and reads MapSharedOptions for the static serializer. Its single member,
 * InternalOptions, is a MapInternalOptions passed by reference through CloneRef, WriteRef and
 * ReadRef on e. The header names that type both by its full name and by typeof.
 */
using Ivan.Gui;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Object3D;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiMapSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new MapSharedOptions ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Ivan.Gui.MapInternalOptions", typeof(MapInternalOptions), null);
		}

		/// <summary>
		/// Null in gives null out. Any other value gets a new MapSharedOptions filled by
		/// CloneMembers. If the value is not a MapSharedOptions, CloneMembers copies nothing and
		/// the new instance keeps its defaults.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var v = new MapSharedOptions ();
			CloneMembers (value, v, e);
			return v;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as MapSharedOptions;
			var dst = target as MapSharedOptions;

			if (src == null) {
				return;
			}

			if (dst == null) {
				return;
			}

			e.RegisterClone(source, dst);
			dst.InternalOptions = e.CloneRef<MapInternalOptions>(src.InternalOptions);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (MapSharedOptions)value;
			e.WriteRef<MapInternalOptions>(v.InternalOptions);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (MapSharedOptions)value;
			v.InternalOptions = e.ReadRef<MapInternalOptions>();
		}
	}
}
