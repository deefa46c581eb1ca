/*
 * Creates, copies and streams SurfaceMeshData objects, which hold MeshBody references, a
 * SurfaceMeshType, and vertex and UInt16 index arrays. Clone makes a new instance and hands it to
 * CloneMembers, which records the source-to-target pair in CloneArgs before copying members.
 * Serialize and Deserialize process the four members in the header's order, so both sides must
 * change together.
 */
using System;
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainSurfaceMeshData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new SurfaceMeshData ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Bodies", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.MeshBody[]", typeof(MeshBody[]), null);
			e.AddProperty ("MeshType", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.SurfaceMeshType", typeof(SurfaceMeshType), null);
			e.AddProperty ("Vertices", "RenriNex.Platform.Rendering.RenderVertexModel[]", typeof(RenderVertexModel[]), null);
			e.AddProperty ("Indices", "System.UInt16[]", typeof(UInt16[]), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			SurfaceMeshData target = new SurfaceMeshData ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			SurfaceMeshData pSource = source as SurfaceMeshData;
			SurfaceMeshData pTarget = target as SurfaceMeshData;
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
			// An object of another type makes this cast throw, and a null value makes the member
			// access on the next line throw.
			SurfaceMeshData v = (SurfaceMeshData)value;
			e.WriteRefArray (v.Bodies);
			e.Write ((Int32)v.MeshType);
			e.WriteValuesArray (v.Vertices);
			e.WriteValuesArray (v.Indices);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			SurfaceMeshData v = (SurfaceMeshData)value;
			// Bodies is read first because Serialize writes it first, so reading MeshType earlier
			// would consume data that belongs to the body array.
			v.Bodies = e.ReadRefArray1<MeshBody> ();
			v.MeshType = (SurfaceMeshType)e.Read<Int32> ();
			v.Vertices = e.ReadValuesArray1<RenderVertexModel> ();
			v.Indices = e.ReadValuesArray1<UInt16> ();
		}
	}
}
