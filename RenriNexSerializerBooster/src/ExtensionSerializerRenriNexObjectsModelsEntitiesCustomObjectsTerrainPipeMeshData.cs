/*
 * Creates, copies and streams PipeMeshData objects, which hold a PipeMeshType value plus vertex
 * and UInt16 index arrays. Clone makes a new instance and lets CloneMembers register the pair and
 * copy each member. Serialize and Deserialize keep the field order given in the header.
 */
using System;
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainPipeMeshData : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new PipeMeshData ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("MeshType", "RenriNex.Objects.Models.Entities.CustomObjects.Terrain.PipeMeshType", typeof(PipeMeshType), null);
			e.AddProperty ("Vertices", "RenriNex.Platform.Rendering.RenderVertexModel[]", typeof(RenderVertexModel[]), null);
			e.AddProperty ("Indices", "System.UInt16[]", typeof(UInt16[]), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			PipeMeshData target = new PipeMeshData ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			PipeMeshData pSource = source as PipeMeshData;
			PipeMeshData pTarget = target as PipeMeshData;
			if (pSource == null)
				return;
			if (pTarget == null)
				return;
			// register clone
			e.RegisterClone (source, pTarget);
			// members
			pTarget.MeshType = pSource.MeshType;
			pTarget.Vertices = e.CloneValuesArray (pSource.Vertices);
			pTarget.Indices = e.CloneValuesArray (pSource.Indices);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			PipeMeshData v = (PipeMeshData)value;
			// The enum is stored as its Int32 value, so renumbering PipeMeshType members would
			// change the meaning of stored data.
			e.Write ((Int32)v.MeshType);
			e.WriteValuesArray (v.Vertices);
			e.WriteValuesArray (v.Indices);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			PipeMeshData v = (PipeMeshData)value;
			// Casting an Int32 to an enum does not check that the number matches a named member,
			// so an unknown value is accepted as it is.
			v.MeshType = (PipeMeshType)e.Read<Int32> ();
			v.Vertices = e.ReadValuesArray1<RenderVertexModel> ();
			v.Indices = e.ReadValuesArray1<UInt16> ();
		}
	}
}
