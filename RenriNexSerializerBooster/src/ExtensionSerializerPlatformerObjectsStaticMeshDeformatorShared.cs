/*
 * Handles Platformer.Objects.Static.MeshDeformatorShared, reading and writing its InternalOptions
 * member, declared on PrefabBehaviorOptions<MeshDeformatorInternal>, as an object reference. The
 * serializer for MeshDeformatorInternal adds no member values of its own, so the referenced object
 * carries no further fields.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerObjectsStaticMeshDeformatorShared: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Objects.Static.MeshDeformatorShared();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// The one declared property, InternalOptions, defaults to null.
			e.AddProperty("InternalOptions", "Platformer.Objects.Static.MeshDeformatorInternal", typeof(Platformer.Objects.Static.MeshDeformatorInternal), default(Platformer.Objects.Static.MeshDeformatorInternal));
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Objects.Static.MeshDeformatorShared();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// PrefabBehaviorOptions<Platformer.Objects.Static.MeshDeformatorInternal>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Objects.Static.MeshDeformatorShared;
			var targetTyped = target as Platformer.Objects.Static.MeshDeformatorShared;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			// The pairing is recorded before the nested InternalOptions is cloned through
			// CloneRef; the member is reached through the PrefabBehaviorOptions base type.
			e.RegisterClone (source, targetTyped);
			((PrefabBehaviorOptions<Platformer.Objects.Static.MeshDeformatorInternal>)targetTyped).InternalOptions = e.CloneRef<Platformer.Objects.Static.MeshDeformatorInternal>(((PrefabBehaviorOptions<Platformer.Objects.Static.MeshDeformatorInternal>)sourceTyped).InternalOptions);
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			// This is a direct cast: a wrong type throws, and a null value passes it but throws on
			// the member read that follows.
			var valueTyped = (Platformer.Objects.Static.MeshDeformatorShared)value;
			e.WriteRef(((PrefabBehaviorOptions<Platformer.Objects.Static.MeshDeformatorInternal>)valueTyped).InternalOptions);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			// Mirrors Serialize by reading one reference.
			var valueTyped = (Platformer.Objects.Static.MeshDeformatorShared)value;
			((PrefabBehaviorOptions<Platformer.Objects.Static.MeshDeformatorInternal>)valueTyped).InternalOptions = e.ReadRef<Platformer.Objects.Static.MeshDeformatorInternal>();
		}

		#endregion
	}
}
