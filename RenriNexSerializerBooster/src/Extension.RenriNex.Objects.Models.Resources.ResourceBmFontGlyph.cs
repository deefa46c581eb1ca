/*
 * Serializer, cloner and instantiator for ResourceBmFontGlyph, which holds one image reference and
 * nine float fields. Every method walks Texture first and then OffsetX through Advance in one
 * fixed order. Clone makes a fresh instance and CloneMembers copies into it, while Deserialize
 * fills an instance supplied by the caller.
 */
using System;
using System.IO;
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StringReader = System.IO.StringReader;
using StringWriter = System.IO.StringWriter;

namespace RenriNex.SerializerBooster
{
	public partial class ExtensionSerializerRenriNexObjectsModelsResourcesResourceBmFontGlyph : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Resources.ResourceBmFontGlyph();
		}

		/// <summary>
		/// Lists the ten members with their type names and no default factories, in the order
		/// Serialize writes them.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Texture", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("OffsetX", "System.Single", typeof(float), null);
			e.AddProperty("OffsetY", "System.Single", typeof(float), null);
			e.AddProperty("PositionX", "System.Single", typeof(float), null);
			e.AddProperty("PositionY", "System.Single", typeof(float), null);
			e.AddProperty("SizeX", "System.Single", typeof(float), null);
			e.AddProperty("SizeY", "System.Single", typeof(float), null);
			e.AddProperty("FrameSizeX", "System.Single", typeof(float), null);
			e.AddProperty("FrameSizeY", "System.Single", typeof(float), null);
			e.AddProperty("Advance", "System.Single", typeof(float), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			RenriNex.Objects.Models.Resources.ResourceBmFontGlyph target = new RenriNex.Objects.Models.Resources.ResourceBmFontGlyph();
			this.CloneMembers(value, target, e);

			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// If source or target is not a ResourceBmFontGlyph, the method returns before
			// registering anything and leaves the target untouched.
			RenriNex.Objects.Models.Resources.ResourceBmFontGlyph s = source as RenriNex.Objects.Models.Resources.ResourceBmFontGlyph;
			RenriNex.Objects.Models.Resources.ResourceBmFontGlyph t = target as RenriNex.Objects.Models.Resources.ResourceBmFontGlyph;

			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			e.RegisterClone(source, t);

			// Texture is the only member cloned through CloneArgs, and the nine floats are plain
			// value copies.
			t.Texture = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceImage>(s.Texture);
			t.OffsetX = s.OffsetX;
			t.OffsetY = s.OffsetY;
			t.PositionX = s.PositionX;
			t.PositionY = s.PositionY;
			t.SizeX = s.SizeX;
			t.SizeY = s.SizeY;
			t.FrameSizeX = s.FrameSizeX;
			t.FrameSizeY = s.FrameSizeY;
			t.Advance = s.Advance;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Models.Resources.ResourceBmFontGlyph o = (RenriNex.Objects.Models.Resources.ResourceBmFontGlyph)value;

			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceImage>(o.Texture);
			// Write picks its overload from the float argument, and Deserialize reads each value
			// back with Read<float>.
			e.Write(o.OffsetX);
			e.Write(o.OffsetY);
			e.Write(o.PositionX);
			e.Write(o.PositionY);
			e.Write(o.SizeX);
			e.Write(o.SizeY);
			e.Write(o.FrameSizeX);
			e.Write(o.FrameSizeY);
			e.Write(o.Advance);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Models.Resources.ResourceBmFontGlyph o = (RenriNex.Objects.Models.Resources.ResourceBmFontGlyph)value;

			o.Texture = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceImage>();
			// Nine consecutive floats carry no names, so reading OffsetY before OffsetX would not
			// fail. Instead, an OffsetX of 2 and an OffsetY of 5 would load as OffsetX 5 and
			// OffsetY 2.
			o.OffsetX = e.Read<float>();
			o.OffsetY = e.Read<float>();
			o.PositionX = e.Read<float>();
			o.PositionY = e.Read<float>();
			o.SizeX = e.Read<float>();
			o.SizeY = e.Read<float>();
			o.FrameSizeX = e.Read<float>();
			o.FrameSizeY = e.Read<float>();
			o.Advance = e.Read<float>();
		}

	}
}
