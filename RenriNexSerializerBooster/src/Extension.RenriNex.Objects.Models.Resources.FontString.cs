/*
 * Gives the static serializer a hand-written path for FontString: Instanciate makes an empty
 * instance, SerializeHeader describes its five members, Serialize and Deserialize move them
 * through the stream, and Clone pairs a new instance with CloneMembers. The header, the writer and
 * the reader all list Bounds, Chars, Lines, Batch and FullBatch in the same order. Reads are
 * matched to writes only by that position.
 */
using System;
using System.IO;
using RenriNex.Objects.Models;
using RenriNex.Engine.StaticSerialization;
using StringReader = System.IO.StringReader;
using StringWriter = System.IO.StringWriter;

namespace RenriNex.SerializerBooster
{
	public partial class ExtensionSerializerRenriNexObjectsModelsResourcesFontString : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new RenriNex.Objects.Models.Resources.FontString();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Bounds", "RenriNex.Mathematics.Geometry.Bounds", typeof(RenriNex.Mathematics.Geometry.Bounds), null);
			e.AddProperty("Chars", "System.Collections.Generic.List<RenriNex.Objects.Models.Resources.FontStringChar>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Resources.FontStringChar>), null);
			e.AddProperty("Lines", "System.Int32", typeof(int), null);
			e.AddProperty("Batch", "RenriNex.Platform.Rendering.RenderVertex[]", typeof(RenriNex.Platform.Rendering.RenderVertex[]), null);
			e.AddProperty("FullBatch", "System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Resources.ResourceImage, RenriNex.Platform.Rendering.RenderVertex[]>", typeof(System.Collections.Generic.Dictionary<RenriNex.Objects.Models.Resources.ResourceImage, RenriNex.Platform.Rendering.RenderVertex[]>), null);
		}

		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
			{
				return null;
			}

			RenriNex.Objects.Models.Resources.FontString target = new RenriNex.Objects.Models.Resources.FontString();
			this.CloneMembers(value, target, e);

			return target;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			// The as casts let a source or target of another type end the copy with nothing
			// registered, and the target keeps its constructor state.
			RenriNex.Objects.Models.Resources.FontString s = source as RenriNex.Objects.Models.Resources.FontString;
			RenriNex.Objects.Models.Resources.FontString t = target as RenriNex.Objects.Models.Resources.FontString;

			if (s == null)
			{
				return;
			}

			if (t == null)
			{
				return;
			}

			// The pairing of source and copy is recorded before any member is cloned, so it
			// already exists while the nested Clone calls below run.
			e.RegisterClone(source, t);

			t.Bounds = e.CloneRef<RenriNex.Mathematics.Geometry.Bounds>(s.Bounds);
			t.Chars = e.CloneRefList<RenriNex.Objects.Models.Resources.FontStringChar>(s.Chars);
			// Lines is an int copied by value, and the other members go through CloneArgs by kind.
			// FullBatch's RenderVertex[] values take the reference path, unlike Batch.
			t.Lines = s.Lines;
			t.Batch = e.CloneValuesArray<RenriNex.Platform.Rendering.RenderVertex>(s.Batch);
			t.FullBatch = e.CloneRefRefDictionary<RenriNex.Objects.Models.Resources.ResourceImage, RenriNex.Platform.Rendering.RenderVertex[]>(s.FullBatch);
		}

		public void Serialize(object value, SerializeWriter e)
		{
			// value must be a non-null FontString, because the direct cast throws
			// InvalidCastException on any other type.
			RenriNex.Objects.Models.Resources.FontString o = (RenriNex.Objects.Models.Resources.FontString)value;

			e.WriteRef<RenriNex.Mathematics.Geometry.Bounds>(o.Bounds);
			e.WriteRefList<RenriNex.Objects.Models.Resources.FontStringChar>(o.Chars);
			e.Write(o.Lines);
			e.WriteValuesArray<RenriNex.Platform.Rendering.RenderVertex>(o.Batch);
			e.WriteRefRefDictionary<RenriNex.Objects.Models.Resources.ResourceImage, RenriNex.Platform.Rendering.RenderVertex[]>(o.FullBatch);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			RenriNex.Objects.Models.Resources.FontString o = (RenriNex.Objects.Models.Resources.FontString)value;

			o.Bounds = e.ReadRef<RenriNex.Mathematics.Geometry.Bounds>();
			o.Chars = e.ReadRefList<RenriNex.Objects.Models.Resources.FontStringChar>();
			o.Lines = e.Read<int>();
			// Each read mirrors the write at the same position in Serialize. Adding or reordering
			// a member means changing both methods and the header.
			o.Batch = e.ReadValuesArray1<RenriNex.Platform.Rendering.RenderVertex>();
			o.FullBatch = e.ReadRefRefDictionary<RenriNex.Objects.Models.Resources.ResourceImage, RenriNex.Platform.Rendering.RenderVertex[]>();
		}

	}
}
