/*
 * Registers TerrainPipeCalcData with the engine's serializer and cloner. Instanciate and Clone
 * produce new instances, SerializeHeader names six stored members, and Serialize and Deserialize
 * stream them in the header's order. Contours and normals are arrays of value arrays, StripeData
 * is an array whose elements are lists, and the two spline lists hold SplineGeometry references.
 * Each of these shapes uses its own matching pair of writer and reader calls.
 */
using RenriNex.Engine.Serialization;
using RenriNex.Engine.StaticSerialization;
using RenriNex.GameServices;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Objects;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Physics;

using System.Collections.Generic;


namespace RenriNex.SerializerBooster 
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainPipeCalcData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
	
		#region Extension interfaces
		public object Instanciate()
		{
			return new TerrainPipeCalcData();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("NormalsData", "RenriNex.Mathematics.Geometry.NormalData2D[][]", typeof(RenriNex.Mathematics.Geometry.NormalData2D[][]), null);
			e.AddProperty("SourceCountours", "RenriNex.Mathematics.Vector[][]", typeof(RenriNex.Mathematics.Vector[][]), null);
			e.AddProperty("StripeData", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>[]", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>[]), null);
			e.AddProperty("SplineContours", "RenriNex.Mathematics.Vector[][]", typeof(RenriNex.Mathematics.Vector[][]), null);
			e.AddProperty("Splines", "System.Collections.Generic.List<RenriNex.Mathematics.Geometry.SplineGeometry>", typeof(System.Collections.Generic.List<RenriNex.Mathematics.Geometry.SplineGeometry>), null);
			e.AddProperty("SplinesSpurces", "System.Collections.Generic.List<RenriNex.Mathematics.Geometry.SplineGeometry>", typeof(System.Collections.Generic.List<RenriNex.Mathematics.Geometry.SplineGeometry>), null);
		}
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var result = new TerrainPipeCalcData();
			CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// Stops without changes if either argument is not a TerrainPipeCalcData; otherwise the
		/// pair is registered before any member is cloned.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var v = source as TerrainPipeCalcData;
			var t = target as TerrainPipeCalcData;
			if (v == null) return;
			if (t == null) return;

			e.RegisterClone(source, t);

			// NormalsData, SourceCountours and SplineContours are arrays of value arrays and use
			// CloneValuesArray. StripeData uses CloneRefArray instead, because each slot holds a
			// List object rather than a value.
			t.NormalsData = e.CloneValuesArray(v.NormalsData);
			t.SourceCountours = e.CloneValuesArray(v.SourceCountours);
			t.StripeData = e.CloneRefArray(v.StripeData);
			t.SplineContours = e.CloneValuesArray(v.SplineContours);
			t.Splines = e.CloneRefList(v.Splines);
			t.SplinesSpurces = e.CloneRefList(v.SplinesSpurces);

		}
		/// <summary>
		/// Requires a non-null TerrainPipeCalcData. The write order here fixes the stream layout
		/// that Deserialize depends on.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{

			var t = (TerrainPipeCalcData)value;

			e.WriteValuesArray(t.NormalsData);
			e.WriteValuesArray(t.SourceCountours);
			e.WriteRefArray(t.StripeData);
			e.WriteValuesArray(t.SplineContours);
			e.WriteRefList(t.Splines);
			e.WriteRefList(t.SplinesSpurces);

		}
		/// <summary>
		/// Each read mirrors the matching write. The 2 suffix reads an array of arrays, and
		/// ReadRefArray1 reads the one-level array whose elements are lists of
		/// TerrainSurfaceStripeData.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{

			var t = (TerrainPipeCalcData)value;

			t.NormalsData = e.ReadValuesArray2<RenriNex.Mathematics.Geometry.NormalData2D>();
			t.SourceCountours = e.ReadValuesArray2<RenriNex.Mathematics.Vector>();
			t.StripeData = e.ReadRefArray1<System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>>();
			t.SplineContours = e.ReadValuesArray2<RenriNex.Mathematics.Vector>();
			// Splines and SplinesSpurces are read as separate lists, in that order. Both have the
			// same element type, so swapping these two lines would load each list into the other
			// member with no error raised.
			t.Splines = e.ReadRefList<RenriNex.Mathematics.Geometry.SplineGeometry>();
			t.SplinesSpurces = e.ReadRefList<RenriNex.Mathematics.Geometry.SplineGeometry>();
		}
		#endregion


	}
}
