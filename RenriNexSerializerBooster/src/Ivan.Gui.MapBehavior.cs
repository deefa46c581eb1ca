/*
 * Creates, copies, writes and reads MapBehavior for the static serializer, whose only handled
 * member is the Loaded flag. Because Loaded is a plain bool, copying is a direct assignment and it
 * is written and read as a value, with no Ref calls.
 */
using System;
using Ivan.Gui;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiMapBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new MapBehavior ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var v = new MapBehavior ();
			CloneMembers (value, v, e);
			return v;
		}

		/// <summary>
		/// Registers the pair in e even though no member here goes through CloneRef.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as MapBehavior;
			var dst = target as MapBehavior;

			if (src == null) {
				return;
			}

			if (dst == null) {
				return;
			}

			e.RegisterClone(source, dst);
			dst.Loaded = src.Loaded;
		}

		/// <summary>
		/// Writes one bool, the only data Deserialize reads back.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (MapBehavior)value;
			e.Write(v.Loaded);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (MapBehavior)value;
			v.Loaded = e.Read<bool>();
		}
	}
}
