/*
 * Provides instance creation, a member header, stream serialization and deep cloning for
 * TerrainFillCrossTileData. That type holds an Inside flag, four int indices, a MeshData
 * reference, a Vector array contour and a Vector list. The same eight-member order runs through
 * SerializeHeader, Serialize and Deserialize. CloneMembers follows that order too, copying the
 * flag and indices directly and cloning the three reference members through CloneArgs.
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
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainTerrainFillCrossTileData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
	
		#region Extension interfaces
		public object Instanciate()
		{
			return new TerrainFillCrossTileData();
		}
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Inside", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("IndexX", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("IndexY", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("GlobalIndexX", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("GlobalIndexY", "System.Int32", typeof(System.Int32), null);
			e.AddProperty("Mesh", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData), null);
			e.AddProperty("Contour", "RenriNex.Mathematics.Vector[]", typeof(RenriNex.Mathematics.Vector[]), null);
			e.AddProperty("Vertices", "System.Collections.Generic.List<RenriNex.Mathematics.Vector>", typeof(System.Collections.Generic.List<RenriNex.Mathematics.Vector>), null);
		}
		/// <summary>
		/// A null value returns null without creating anything. Any other value gets a new tile
		/// whose members CloneMembers fills.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null) return null;
			var result = new TerrainFillCrossTileData();
			CloneMembers(value, result, e);
			return result;
		}
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var v = source as TerrainFillCrossTileData;
			var t = target as TerrainFillCrossTileData;
			if (v == null) return;
			if (t == null) return;

			// The source is registered against the new target before Mesh is cloned, so CloneArgs
			// already knows the pair during that nested copy.
			e.RegisterClone(source, t);

			t.Inside = v.Inside;
			t.IndexX = v.IndexX;
			t.IndexY = v.IndexY;
			t.GlobalIndexX = v.GlobalIndexX;
			t.GlobalIndexY = v.GlobalIndexY;
			// Mesh goes through CloneRef as a single reference object, while Contour and Vertices
			// use the Values helpers for their Vector elements.
			t.Mesh = e.CloneRef(v.Mesh);
			t.Contour = e.CloneValuesArray(v.Contour);
			t.Vertices = e.CloneValuesList(v.Vertices);

		}
		/// <summary>
		/// The cast requires a TerrainFillCrossTileData, and a null value fails when Inside is read
		/// from it.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{

			var t = (TerrainFillCrossTileData)value;

			e.Write(t.Inside);
			e.Write(t.IndexX);
			e.Write(t.IndexY);
			e.Write(t.GlobalIndexX);
			e.Write(t.GlobalIndexY);
			e.WriteRef(t.Mesh);
			e.WriteValuesArray(t.Contour);
			e.WriteValuesList(t.Vertices);

		}
		/// <summary>
		/// Contour is a one-level Vector array, which is why ReadValuesArray1 is used here.
		/// Serialize wrote it with WriteValuesArray in the same slot, between Mesh and Vertices.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{

			var t = (TerrainFillCrossTileData)value;

			t.Inside = e.Read<System.Boolean>();
			t.IndexX = e.Read<System.Int32>();
			t.IndexY = e.Read<System.Int32>();
			t.GlobalIndexX = e.Read<System.Int32>();
			t.GlobalIndexY = e.Read<System.Int32>();
			t.Mesh = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshData>();
			t.Contour = e.ReadValuesArray1<RenriNex.Mathematics.Vector>();
			t.Vertices = e.ReadValuesList<RenriNex.Mathematics.Vector>();
		}
		#endregion


	}
}
