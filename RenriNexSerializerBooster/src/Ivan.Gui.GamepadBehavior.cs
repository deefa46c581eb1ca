/*
 * Handles creation, copying, writing and reading of GamepadBehavior for the static serializer,
 * covering three values: Enabled, Direction and Loaded. None of these goes through a Ref call. All
 * three are copied by assignment and are written and read as values. Clone and CloneMembers share
 * the copying, and Serialize and Deserialize must keep the same member order.
 */
using System;
using Ivan.Gui;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Object3D;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Scripting;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiGamepadBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GamepadBehavior ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Direction", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null value returns null without creating an instance.
			if (value == null) {
				return null;
			}
			var v = new GamepadBehavior ();
			CloneMembers (value, v, e);
			return v;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as GamepadBehavior;
			var dst = target as GamepadBehavior;

			if (src == null) {
				return;
			}

			if (dst == null) {
				return;
			}

			e.RegisterClone(source, dst);
			dst.Enabled = src.Enabled;
			dst.Direction = src.Direction;
			dst.Loaded = src.Loaded;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GamepadBehavior)value;
			e.Write(v.Enabled);
			e.Write<Vector>(v.Direction);
			e.Write(v.Loaded);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GamepadBehavior)value;
			// The reads carry no names, so they must stay in the order Serialize writes them:
			// Enabled, Direction, Loaded.
			v.Enabled = e.Read<bool>();
			v.Direction = e.Read<Vector>();
			v.Loaded = e.Read<bool>();
		}
	}
}
