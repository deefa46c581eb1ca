/*
 * Supports the static serializer in creating, copying, writing and reading
 * GamepadBehaviorInternalOptions. This type mixes two VisualControl references, Background and
 * Stick, with two float values, Radius and Sensivity. The reference members pass through CloneRef,
 * WriteRef and ReadRef on e, while the floats are assigned, written and read directly. The header,
 * Serialize and Deserialize all list the members in the same order: Background, Stick, Radius,
 * Sensivity.
 */
using System;
using Ivan.Gui;
using RenriNex.Engine.Attributes;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Mathematics;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerIvanGuiGamepadBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new GamepadBehaviorInternalOptions ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Background", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(VisualControl), null);
			e.AddProperty("Stick", "RenriNex.Objects.Models.Abstracts.VisualControl", typeof(VisualControl), null);
			e.AddProperty("Radius", "System.Single", typeof(float), null);
			e.AddProperty("Sensivity", "System.Single", typeof(float), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) {
				return null;
			}
			var v = new GamepadBehaviorInternalOptions ();
			CloneMembers (value, v, e);
			return v;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var src = source as GamepadBehaviorInternalOptions;
			var dst = target as GamepadBehaviorInternalOptions;

			if (src == null) {
				return;
			}

			if (dst == null) {
				return;
			}

			// This runs before the two CloneRef calls below, so the pair is already registered in
			// e when they run.
			e.RegisterClone(source, dst);
			dst.Background = e.CloneRef<VisualControl>(src.Background);
			dst.Stick = e.CloneRef<VisualControl>(src.Stick);
			dst.Radius = src.Radius;
			dst.Sensivity = src.Sensivity;
		}

		/// <summary>
		/// A value that is not a GamepadBehaviorInternalOptions makes the cast throw. A null value
		/// passes the cast and then fails on the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			var v = (GamepadBehaviorInternalOptions)value;
			e.WriteRef<VisualControl>(v.Background);
			e.WriteRef<VisualControl>(v.Stick);
			e.Write(v.Radius);
			e.Write(v.Sensivity);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var v = (GamepadBehaviorInternalOptions)value;
			v.Background = e.ReadRef<VisualControl>();
			v.Stick = e.ReadRef<VisualControl>();
			v.Radius = e.Read<float>();
			v.Sensivity = e.Read<float>();
		}
	}
}
