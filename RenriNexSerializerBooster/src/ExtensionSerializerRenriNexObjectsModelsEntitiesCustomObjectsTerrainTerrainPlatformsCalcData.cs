/*
 * Gives TerrainPlatformsCalcData creation, a six-member header, ordered stream writing and
 * reading, and deep cloning through CloneArgs. Its members match those handled for
 * TerrainPipeCalcData in name, type and order. Every method here casts only to
 * TerrainPlatformsCalcData, so this class serves that type alone.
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
	/// <summary>
	/// Stateless; each call works only with the objects passed in.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainPlatformsCalcData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
	
		#region Extension interfaces
		public object Instanciate()
		{
			return new TerrainPlatformsCalcData();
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
		/// <summary>
		/// A null value yields null; otherwise CloneMembers fills a new instance.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var result = new TerrainPlatformsCalcData();
			CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var v = source as TerrainPlatformsCalcData;
			var t = target as TerrainPlatformsCalcData;
			if (v == null) return;
			if (t == null) return;

			// Because registration comes first, CloneArgs already holds the source-to-target pair
			// when the spline lists and their SplineGeometry items are copied.
			e.RegisterClone(source, t);

			t.NormalsData = e.CloneValuesArray(v.NormalsData);
			t.SourceCountours = e.CloneValuesArray(v.SourceCountours);
			// Each element of StripeData is a List of TerrainSurfaceStripeData, so the array goes
			// through CloneRefArray. The contour and normal arrays go through CloneValuesArray.
			t.StripeData = e.CloneRefArray(v.StripeData);
			t.SplineContours = e.CloneValuesArray(v.SplineContours);
			t.Splines = e.CloneRefList(v.Splines);
			t.SplinesSpurces = e.CloneRefList(v.SplinesSpurces);

		}
		/// <summary>
		/// Needs a non-null TerrainPlatformsCalcData. The six writes set the layout that
		/// Deserialize reads back.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{

			var t = (TerrainPlatformsCalcData)value;

			e.WriteValuesArray(t.NormalsData);
			e.WriteValuesArray(t.SourceCountours);
			e.WriteRefArray(t.StripeData);
			e.WriteValuesArray(t.SplineContours);
			e.WriteRefList(t.Splines);
			e.WriteRefList(t.SplinesSpurces);

		}
		/// <summary>
		/// Reads in write order. Stored values carry no names, so a member added to Serialize but
		/// not here shifts every later value.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{

			var t = (TerrainPlatformsCalcData)value;

			// ReadValuesArray2 rebuilds the array of NormalData2D arrays that WriteValuesArray
			// stored first in the stream.
			t.NormalsData = e.ReadValuesArray2<RenriNex.Mathematics.Geometry.NormalData2D>();
			t.SourceCountours = e.ReadValuesArray2<RenriNex.Mathematics.Vector>();
			t.StripeData = e.ReadRefArray1<System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainSurfaceStripeData>>();
			t.SplineContours = e.ReadValuesArray2<RenriNex.Mathematics.Vector>();
			t.Splines = e.ReadRefList<RenriNex.Mathematics.Geometry.SplineGeometry>();
			t.SplinesSpurces = e.ReadRefList<RenriNex.Mathematics.Geometry.SplineGeometry>();
		}
		#endregion


	}
}
