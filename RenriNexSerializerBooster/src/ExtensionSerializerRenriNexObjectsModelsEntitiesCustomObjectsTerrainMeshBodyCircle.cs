/*
 * Creates, copies and streams MeshBodyCircle objects, which hold a center Vector and a
 * single-precision R. Clone makes a new instance and hands it to CloneMembers. Serialize writes
 * the two fields in the order the header declares them, and Deserialize reads them back in that
 * same order into an object it is given.
 */
using System;
using RenriNex.Platform.Rendering;
using RenriNex.Objects.Models.Entities.CustomObjects.Terrain;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsEntitiesCustomObjectsTerrainMeshBodyCircle : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new MeshBodyCircle ();
		}

		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("Center", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty ("R", "System.Single", typeof(Single), null);
		}

		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			MeshBodyCircle target = new MeshBodyCircle ();
			this.CloneMembers (value, target, e);
			return target;
		}

		public void CloneMembers (object source, object target, CloneArgs e)
		{
			MeshBodyCircle pSource = source as MeshBodyCircle;
			MeshBodyCircle pTarget = target as MeshBodyCircle;
			if (pSource == null)
				return;
			if (pTarget == null)
				return;
			// register clone
			e.RegisterClone (source, pTarget);
			// members
			pTarget.Center = pSource.Center;
			// R is a Single, so it is copied by value, and Center is assigned directly rather than
			// passed through a CloneArgs helper.
			pTarget.R = pSource.R;
		}

		public void Serialize (object value, SerializeWriter e)
		{
			MeshBodyCircle v = (MeshBodyCircle)value;
			e.Write (v.Center);
			e.Write (v.R);
		}

		public void Deserialize (object value, SerializeReader e)
		{
			MeshBodyCircle v = (MeshBodyCircle)value;
			v.Center = e.Read<Vector> ();
			v.R = e.Read<Single> ();
		}
	}
}
