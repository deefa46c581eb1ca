/*
 * Creates, copies and streams MeshData objects, which combine two Int32 grid indices with a vertex
 * array and two UInt16 index arrays. The header declares the five properties in the same order
 * that Serialize writes them and Deserialize reads them, so a new property must go at the same
 * position in all three methods. Clone allocates a fresh MeshData, and CloneMembers copies the
 * integers by value and each array through CloneValuesArray.
 */
using System;
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainMeshData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new MeshData ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("IndexX", "System.Int32", typeof(Int32), null);
			e.AddProperty ("IndexY", "System.Int32", typeof(Int32), null);
			e.AddProperty ("Vertices", "RenriNex.Platform.Rendering.RenderVertexModel[]", typeof(RenderVertexModel[]), null);
			e.AddProperty ("Indices", "System.UInt16[]", typeof(UInt16[]), null);
			e.AddProperty ("InsideIndices", "System.UInt16[]", typeof(UInt16[]), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			MeshData target = new MeshData ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			MeshData pSource = source as MeshData;
			MeshData pTarget = target as MeshData;
			if (pSource == null)
				return;
			if (pTarget == null)
				return;
			// register clone
			e.RegisterClone (source, pTarget);
			// members
			pTarget.IndexX = pSource.IndexX;
			pTarget.IndexY = pSource.IndexY;
			pTarget.Vertices = e.CloneValuesArray (pSource.Vertices);
			pTarget.Indices = e.CloneValuesArray (pSource.Indices);
			pTarget.InsideIndices = e.CloneValuesArray (pSource.InsideIndices);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			MeshData v = (MeshData)value;
			// IndexX is written before IndexY and read back in that order, so swapping only one
			// side would silently exchange the two values for stored meshes.
			e.Write (v.IndexX);
			e.Write (v.IndexY);
			e.WriteValuesArray (v.Vertices);
			e.WriteValuesArray (v.Indices);
			e.WriteValuesArray (v.InsideIndices);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			MeshData v = (MeshData)value;
			v.IndexX = e.Read<Int32> ();
			v.IndexY = e.Read<Int32> ();
			v.Vertices = e.ReadValuesArray1<RenderVertexModel> ();
			v.Indices = e.ReadValuesArray1<UInt16> ();
			// Each entry in Indices and InsideIndices is a UInt16, which limits it to values
			// 0..65535.
			v.InsideIndices = e.ReadValuesArray1<UInt16> ();
		}
	}
}
