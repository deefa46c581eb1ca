/*
 * Creates, copies and streams PlatformMeshData objects, which hold an array of MeshBody
 * references, a PlatformMeshType, and vertex and UInt16 index arrays. Unlike the value arrays,
 * Bodies goes through the reference-array calls on CloneArgs, SerializeWriter and SerializeReader.
 * Each method handles the four members in the order the header declares them, and Deserialize must
 * keep that order to read what Serialize wrote.
 */
using System;
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainPlatformMeshData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new PlatformMeshData ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Bodies", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshBody[]", typeof(MeshBody[]), null);
			e.AddProperty ("MeshType", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PlatformMeshType", typeof(PlatformMeshType), null);
			e.AddProperty ("Vertices", "RenriNex.Platform.Rendering.RenderVertexModel[]", typeof(RenderVertexModel[]), null);
			e.AddProperty ("Indices", "System.UInt16[]", typeof(UInt16[]), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			PlatformMeshData target = new PlatformMeshData ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			PlatformMeshData pSource = source as PlatformMeshData;
			PlatformMeshData pTarget = target as PlatformMeshData;
			if (pSource == null)
				return;
			if (pTarget == null)
				return;
			// register clone
			e.RegisterClone (source, pTarget);
			// members
			pTarget.Bodies = e.CloneRefArray (pSource.Bodies);
			pTarget.MeshType = pSource.MeshType;
			pTarget.Vertices = e.CloneValuesArray (pSource.Vertices);
			pTarget.Indices = e.CloneValuesArray (pSource.Indices);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			PlatformMeshData v = (PlatformMeshData)value;
			e.WriteRefArray (v.Bodies);
			// MeshType is stored as its Int32 number, and Deserialize casts that number back to
			// PlatformMeshType without checking it against the named members.
			e.Write ((Int32)v.MeshType);
			e.WriteValuesArray (v.Vertices);
			e.WriteValuesArray (v.Indices);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			PlatformMeshData v = (PlatformMeshData)value;
			v.Bodies = e.ReadRefArray1<MeshBody> ();
			v.MeshType = (PlatformMeshType)e.Read<Int32> ();
			v.Vertices = e.ReadValuesArray1<RenderVertexModel> ();
			v.Indices = e.ReadValuesArray1<UInt16> ();
		}
	}
}
