/*
 * Gives Platformer.Objects.Static.MeshDeformatorInternal an instance factory, serializer and
 * cloner that carry no member data: there are no header properties, Serialize and Deserialize are
 * empty, and a clone is just a new instance.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerObjectsStaticMeshDeformatorInternal: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Objects.Static.MeshDeformatorInternal();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Objects.Static.MeshDeformatorInternal();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// MeshDeformatorInternal
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Objects.Static.MeshDeformatorInternal;
			var targetTyped = target as Platformer.Objects.Static.MeshDeformatorInternal;
			// A null or mismatched argument returns here, so RegisterClone runs only when both
			// objects are MeshDeformatorInternal.
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			e.RegisterClone (source, targetTyped);
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
		}

		#endregion
	}
}
