/*
 * Creates, copies and streams MeshBodyPolygon objects, whose only declared property is the Points
 * array of Vector. Clone builds a new instance and passes it to CloneMembers, which registers the
 * pair before copying Points. Serialize and Deserialize move that one array.
 */
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainMeshBodyPolygon : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new MeshBodyPolygon ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Points", "RenriNex.Mathematics.Vector[]", typeof(Vector[]), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			MeshBodyPolygon target = new MeshBodyPolygon ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			MeshBodyPolygon pSource = source as MeshBodyPolygon;
			MeshBodyPolygon pTarget = target as MeshBodyPolygon;
			// A source or target of another type makes the method return silently and leaves the
			// target unchanged.
			if (pSource == null)
				return;
			if (pTarget == null)
				return;
			// register clone
			e.RegisterClone (source, pTarget);
			// members
			pTarget.Points = e.CloneValuesArray (pSource.Points);
		}

		public void Serialize (object value, SerializeWriter e)
		{
			MeshBodyPolygon v = (MeshBodyPolygon)value;
			// This write is paired with ReadValuesArray1<Vector> in Deserialize, so changing one
			// without the other would break the reading of stored data.
			e.WriteValuesArray (v.Points);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			MeshBodyPolygon v = (MeshBodyPolygon)value;
			v.Points = e.ReadValuesArray1<Vector> ();
		}
	}
}
