/*
 * Reads, writes, clones and creates FontStringChar objects for the static serializer, with one
 * method per role. Each method walks Image, Indexes, PositionVertices, TextureVertices and Color
 * in that order. Clone creates a new instance and lets CloneMembers fill it, while Deserialize
 * fills an instance made elsewhere, such as by Instanciate.
 */
using System;
using System.IO;
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StringReader = System.IO.StringReader;
using StringWriter = System.IO.StringWriter;

namespace RenriNex.SerializerBooster
{
	public partial class ExtensionSerializerRenriNexObjectsModelsResourcesFontStringChar : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Resources.FontStringChar();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Image", "RenriNex.Objects.Models.Resources.ResourceImage", typeof(RenriNex.Objects.Models.Resources.ResourceImage), null);
			e.AddProperty("Indexes", "System.UInt16[]", typeof(ushort[]), null);
			e.AddProperty("PositionVertices", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
			e.AddProperty("TextureVertices", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
			e.AddProperty("Color", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			// A null source clones to null, not to an empty FontStringChar.
			if (value == null)
			{
				return null;
			}

			RenriNex.Objects.Models.Resources.FontStringChar target = new RenriNex.Objects.Models.Resources.FontStringChar();
			this.CloneMembers(value, target, e);

			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			RenriNex.Objects.Models.Resources.FontStringChar s = source as RenriNex.Objects.Models.Resources.FontStringChar;
			RenriNex.Objects.Models.Resources.FontStringChar t = target as RenriNex.Objects.Models.Resources.FontStringChar;

			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			// Registered before the members are copied, so the pairing of source and copy exists
			// during the nested CloneRef call for Image.
			e.RegisterClone(source, t);

			t.Image = e.CloneRef<RenriNex.Objects.Models.Resources.ResourceImage>(s.Image);
			// Only Image uses the reference path. The three arrays take CloneValuesArray and Color
			// is assigned directly.
			t.Indexes = e.CloneValuesArray<ushort>(s.Indexes);
			t.PositionVertices = e.CloneValuesArray<RenriNex.Mathematics.Vector>(s.PositionVertices);
			t.TextureVertices = e.CloneValuesArray<RenriNex.Mathematics.Vector>(s.TextureVertices);
			t.Color = s.Color;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			RenriNex.Objects.Models.Resources.FontStringChar o = (RenriNex.Objects.Models.Resources.FontStringChar)value;

			e.WriteRef<RenriNex.Objects.Models.Resources.ResourceImage>(o.Image);
			e.WriteValuesArray<ushort>(o.Indexes);
			e.WriteValuesArray<RenriNex.Mathematics.Vector>(o.PositionVertices);
			// PositionVertices and TextureVertices have the same type. Swapping their order here
			// or in Deserialize would not fail, but each would load into the other.
			e.WriteValuesArray<RenriNex.Mathematics.Vector>(o.TextureVertices);
			e.Write<RenriNex.Mathematics.Color>(o.Color);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The direct cast throws InvalidCastException if value is not a FontStringChar.
			RenriNex.Objects.Models.Resources.FontStringChar o = (RenriNex.Objects.Models.Resources.FontStringChar)value;

			o.Image = e.ReadRef<RenriNex.Objects.Models.Resources.ResourceImage>();
			o.Indexes = e.ReadValuesArray1<ushort>();
			o.PositionVertices = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();
			o.TextureVertices = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();
			o.Color = e.Read<RenriNex.Mathematics.Color>();
		}

	}
}
