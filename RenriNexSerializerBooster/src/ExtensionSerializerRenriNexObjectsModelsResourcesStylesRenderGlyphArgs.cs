/*
 * Serializes, deserializes, clones and creates RenderGlyphArgs objects field by field for the
 * static serialization engine. SerializeHeader declares six properties in the same order that
 * Serialize writes them and Deserialize reads them back, so all three lists must change together.
 * Clone builds a new instance and passes it to CloneMembers, which copies the four floats directly
 * and sends the glyph and font through CloneRef.
 */
using System;
using RenriNex.CrospromoView.Engine.Fonts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Resources.Styles;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsResourcesStylesRenderGlyphArgs : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenderGlyphArgs();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Scale", "System.Single", typeof(float), null);
			e.AddProperty("X", "System.Single", typeof(float), null);
			e.AddProperty("Y", "System.Single", typeof(float), null);
			e.AddProperty("KerningOffset", "System.Single", typeof(float), null);
			e.AddProperty("Glyph", "RenriNex.CrospromoView.Engine.Fonts.bmchar", typeof(bmchar), null);
			e.AddProperty("Font", "RenriNex.CrospromoView.Engine.Fonts.font", typeof(font), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var clone = new RenderGlyphArgs();
			CloneMembers(value, clone, e);
			return clone;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var original = source as RenderGlyphArgs;
			var copy = target as RenderGlyphArgs;
			// If the source or target is of another type, the method returns and the target stays
			// unchanged; called from Clone, this yields a default RenderGlyphArgs.
			if (original == null || copy == null)
				return;
			// The source-to-copy pairing is registered before the reference members below are
			// cloned.
			e.RegisterClone(source, copy);
			copy.Scale = original.Scale;
			copy.X = original.X;
			copy.Y = original.Y;
			copy.KerningOffset = original.KerningOffset;
			copy.Glyph = e.CloneRef<bmchar>(original.Glyph);
			copy.Font = e.CloneRef<font>(original.Font);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var args = (RenderGlyphArgs)value;
			e.Write(args.Scale);
			e.Write(args.X);
			e.Write(args.Y);
			e.Write(args.KerningOffset);
			// The glyph and font are written as references rather than inline, matching the
			// ReadRef calls in Deserialize.
			e.WriteRef<bmchar>(args.Glyph);
			e.WriteRef<font>(args.Font);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			var args = (RenderGlyphArgs)value;
			args.Scale = e.Read<float>();
			args.X = e.Read<float>();
			args.Y = e.Read<float>();
			args.KerningOffset = e.Read<float>();
			args.Glyph = e.ReadRef<bmchar>();
			args.Font = e.ReadRef<font>();
		}
	}
}
