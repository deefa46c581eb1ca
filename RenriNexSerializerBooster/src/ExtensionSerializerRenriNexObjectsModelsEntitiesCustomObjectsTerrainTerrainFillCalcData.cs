/*
 * Plugs TerrainFillCalcData into the engine's serialization and cloning extension points.
 * Instanciate creates an empty instance, and SerializeHeader describes its fifteen stored members.
 * Serialize and Deserialize stream those members in one fixed order, and Clone with CloneMembers
 * builds a deep copy through CloneArgs. The header list, the write sequence and the read sequence
 * all follow the same member order. Reads take no member names, so that shared order is the only
 * thing that lines stored values up with members.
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

using System;
using System.Collections.Generic;


namespace RenriNex.SerializerBooster 
{
	/// <summary>
	/// Stateless, so one instance can serve any number of calls; each method works only on the
	/// objects passed in.
	/// </summary>
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainFillCalcData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
	
		#region Extension interfaces
		/// <summary>
		/// Returns a new TerrainFillCalcData with constructor defaults. Deserialize receives an
		/// existing object rather than creating one, and fills it in place.
		/// </summary>
		public object Instanciate()
		{
			return new TerrainFillCalcData();
		}
		/// <summary>
		/// Each entry gives the member name, its type written as text and its runtime Type, with
		/// null as the last argument throughout. When adding a member, keep this list in the same
		/// order as Serialize and Deserialize.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("EdgesXCrosser", "RenriNex.Mathematics.Geometry.EdgesXCrosser", typeof(RenriNex.Mathematics.Geometry.EdgesXCrosser), null);
			e.AddProperty("XCullCrosses", "System.Collections.Generic.List<RenriNex.Mathematics.Vector>", typeof(System.Collections.Generic.List<RenriNex.Mathematics.Vector>), null);
			e.AddProperty("XCrosses", "System.Collections.Generic.Dictionary<System.Single, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossData>", typeof(System.Collections.Generic.Dictionary<System.Single, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossData>), null);
			e.AddProperty("YCrosses", "System.Collections.Generic.Dictionary<System.Single, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossData>", typeof(System.Collections.Generic.Dictionary<System.Single, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossData>), null);
			e.AddProperty("Tiles", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossTileData[]", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossTileData[]), null);
			e.AddProperty("SizeX", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("SizeY", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("StartX", "System.Single", typeof(System.Single), null);
			e.AddProperty("StartY", "System.Single", typeof(System.Single), null);
			e.AddProperty("StepX", "System.Single", typeof(System.Single), null);
			e.AddProperty("StepY", "System.Single", typeof(System.Single), null);
			e.AddProperty("Z", "System.Single", typeof(System.Single), null);
			e.AddProperty("SourceCountours", "RenriNex.Mathematics.Vector[][]", typeof(RenriNex.Mathematics.Vector[][]), null);
			e.AddProperty("CreatedTiles", "System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossTileData>", typeof(System.Collections.Generic.List<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossTileData>), null);
			e.AddProperty("HeightMap", "System.Collections.Generic.Dictionary<System.Int64, System.Single>", typeof(System.Collections.Generic.Dictionary<System.Int64, System.Single>), null);
		}
		/// <summary>
		/// A null value returns null. Otherwise a new TerrainFillCalcData gets its members from the
		/// source through CloneMembers.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var result = new TerrainFillCalcData();
			CloneMembers(value, result, e);
			return result;
		}
		/// <summary>
		/// If either argument is not a TerrainFillCalcData, the method returns without changes, so
		/// a mismatched target is left untouched instead of throwing.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var v = source as TerrainFillCalcData;
			var t = target as TerrainFillCalcData;
			if (v == null) return;
			if (t == null) return;

			// The pair is registered before any member is cloned, so CloneArgs already holds the
			// source-to-target mapping while the nested clone calls below run.
			e.RegisterClone(source, t);

			// Helper names follow the member shapes: Ref for class-typed items and Values for
			// Vector elements. For dictionaries the first word matches the key kind and the second
			// the value kind, as with float keys to TerrainFillCrossData in XCrosses and long keys
			// to float in HeightMap.
			t.EdgesXCrosser = e.CloneRef(v.EdgesXCrosser);
			t.XCullCrosses = e.CloneValuesList(v.XCullCrosses);
			t.XCrosses = e.CloneValueRefDictionary(v.XCrosses);
			t.YCrosses = e.CloneValueRefDictionary(v.YCrosses);
			t.Tiles = e.CloneRefArray(v.Tiles);
			// The int and float members are copied directly; nothing here is shared between source
			// and target by reference.
			t.SizeX = v.SizeX;
			t.SizeY = v.SizeY;
			t.StartX = v.StartX;
			t.StartY = v.StartY;
			t.StepX = v.StepX;
			t.StepY = v.StepY;
			t.Z = v.Z;
			t.SourceCountours = e.CloneValuesArray(v.SourceCountours);
			t.CreatedTiles = e.CloneRefList(v.CreatedTiles);
			t.HeightMap = e.CloneValueValueDictionary(v.HeightMap);

		}
		/// <summary>
		/// Expects a non-null TerrainFillCalcData. The cast throws for any other type, and a null
		/// value fails at the first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{

			var t = (TerrainFillCalcData)value;

			e.WriteRef(t.EdgesXCrosser);
			e.WriteValuesList(t.XCullCrosses);
			e.WriteValueRefDictionary(t.XCrosses);
			e.WriteValueRefDictionary(t.YCrosses);
			e.WriteRefArray(t.Tiles);
			e.Write(t.SizeX);
			e.Write(t.SizeY);
			e.Write(t.StartX);
			e.Write(t.StartY);
			e.Write(t.StepX);
			e.Write(t.StepY);
			e.Write(t.Z);
			e.WriteValuesArray(t.SourceCountours);
			e.WriteRefList(t.CreatedTiles);
			e.WriteValueValueDictionary(t.HeightMap);

		}
		/// <summary>
		/// Reads in exactly the order Serialize wrote. Swapping two lines, or adding a member on
		/// one side only, shifts every later value onto the wrong member.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{

			var t = (TerrainFillCalcData)value;

			t.EdgesXCrosser = e.ReadRef<RenriNex.Mathematics.Geometry.EdgesXCrosser>();
			t.XCullCrosses = e.ReadValuesList<RenriNex.Mathematics.Vector>();
			t.XCrosses = e.ReadValueRefDictionary<System.Single, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossData>();
			t.YCrosses = e.ReadValueRefDictionary<System.Single, RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossData>();
			// The 1 and 2 suffixes match the nesting of the array being read: Tiles is a flat
			// array, while SourceCountours below is an array of Vector arrays.
			t.Tiles = e.ReadRefArray1<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossTileData>();
			t.SizeX = e.Read<System.Int32>();
			t.SizeY = e.Read<System.Int32>();
			t.StartX = e.Read<System.Single>();
			t.StartY = e.Read<System.Single>();
			t.StepX = e.Read<System.Single>();
			t.StepY = e.Read<System.Single>();
			t.Z = e.Read<System.Single>();
			t.SourceCountours = e.ReadValuesArray2<RenriNex.Mathematics.Vector>();
			t.CreatedTiles = e.ReadRefList<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.TerrainFillCrossTileData>();
			t.HeightMap = e.ReadValueValueDictionary<System.Int64, System.Single>();
		}
		#endregion


	}
}
