/*
 * Gives the static serialization engine one class that can create, deep-copy, describe, write and
 * read BasicMeshData objects. Clone builds a new instance and passes it to CloneMembers. Serialize
 * and Deserialize move the vertex array and the index array in a fixed order, and the header lists
 * them in that same order.
 */
using System;
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainBasicMeshData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new BasicMeshData ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Vertices", "RenriNex.Platform.Rendering.RenderVertexModel[]", typeof(RenderVertexModel[]), null);
			// Indices are UInt16, so each entry lies in 0..65535 and can address at most 65,536
			// vertices.
			e.AddProperty ("Indices", "System.UInt16[]", typeof(UInt16[]), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			// A null source yields null without creating a target or registering anything.
			if (value == null)
				return null;
			BasicMeshData target = new BasicMeshData ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			BasicMeshData pSource = source as BasicMeshData;
			BasicMeshData pTarget = target as BasicMeshData;
			if (pSource == null)
				return;
			if (pTarget == null)
				return;
			// register clone
			e.RegisterClone (source, pTarget);
			// members
			pTarget.Vertices = e.CloneValuesArray (pSource.Vertices);
			pTarget.Indices = e.CloneValuesArray (pSource.Indices);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			BasicMeshData v = (BasicMeshData)value;
			// Deserialize reads these two arrays back in exactly this order, so writing Indices
			// first would make the reader treat index data as vertices.
			e.WriteValuesArray (v.Vertices);
			e.WriteValuesArray (v.Indices);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			BasicMeshData v = (BasicMeshData)value;
			v.Vertices = e.ReadValuesArray1<RenderVertexModel> ();
			v.Indices = e.ReadValuesArray1<UInt16> ();
		}
	}
}
