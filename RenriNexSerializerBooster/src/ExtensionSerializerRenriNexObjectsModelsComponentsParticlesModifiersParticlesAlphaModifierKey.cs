/*
 * Creates, deep-copies, writes and reads ParticlesAlphaModifierKey objects, each holding a byte
 * Alpha and a float Position, in one fixed order shared by the header, the write and the read.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Components.ParticlesModifiers;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsComponentsParticlesModifiersParticlesAlphaModifierKey : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Methods

		public object Instanciate ()
		{
			return new ParticlesAlphaModifierKey ();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// Write header
			e.AddProperty(
				PropertyId: "Alpha",
				PropertyType: "System.Byte",
				PropertyTypeOf: typeof( System.Byte),
				DefaultValue: null
			);
			e.AddProperty(
				PropertyId: "Position",
				PropertyType: "System.Single",
				PropertyTypeOf: typeof( System.Single),
				DefaultValue: null
			);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var o = new ParticlesAlphaModifierKey();
			CloneMembers(value, o, e);
			return o;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var x = source as ParticlesAlphaModifierKey;
			var y = target as ParticlesAlphaModifierKey;
			if (x == null) return;
			if (y == null) return;
			// The pair is registered before copying; Alpha and Position are plain values, so they
			// are simply assigned.
			e.RegisterClone(source, y);
			y.Alpha = x.Alpha;
			y.Position = x.Position;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var x = ((ParticlesAlphaModifierKey)(value));
			// Alpha is a byte (0 to 255) and is written with an explicit Byte type argument.
			// Deserialize must read Byte and then Single, in this same order.
			e.Write<System.Byte>(x.Alpha);
			e.Write(x.Position);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var x = ((ParticlesAlphaModifierKey)(value));
			x.Alpha = e.Read<System.Byte>();
			x.Position = e.Read<System.Single>();
		}
		#endregion

	}
}
