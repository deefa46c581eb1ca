/*
 * Handles Platformer.Objects.Static.DestructibleShared, whose one persisted member is
 * InternalOptions, reached through PrefabBehaviorOptions<DestructibleInternal>. Cloning, writing
 * and reading all treat that member as a reference, so the fifteen-member DestructibleInternal it
 * points to goes through the reference calls on CloneArgs, SerializeWriter and SerializeReader and
 * is not copied here.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerObjectsStaticDestructibleShared: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Objects.Static.DestructibleShared();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "Platformer.Objects.Static.DestructibleInternal", typeof(Platformer.Objects.Static.DestructibleInternal), default(Platformer.Objects.Static.DestructibleInternal));
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Objects.Static.DestructibleShared();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// PrefabBehaviorOptions<Platformer.Objects.Static.DestructibleInternal>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Objects.Static.DestructibleShared;
			var targetTyped = target as Platformer.Objects.Static.DestructibleShared;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			// Registering before the CloneRef call means the pairing for this object is already
			// recorded while the nested DestructibleInternal is cloned.
			e.RegisterClone (source, targetTyped);
			((PrefabBehaviorOptions<Platformer.Objects.Static.DestructibleInternal>)targetTyped).InternalOptions = e.CloneRef<Platformer.Objects.Static.DestructibleInternal>(((PrefabBehaviorOptions<Platformer.Objects.Static.DestructibleInternal>)sourceTyped).InternalOptions);
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			// A wrong type throws at this cast; a null value passes it and throws when
			// InternalOptions is read.
			var valueTyped = (Platformer.Objects.Static.DestructibleShared)value;
			e.WriteRef(((PrefabBehaviorOptions<Platformer.Objects.Static.DestructibleInternal>)valueTyped).InternalOptions);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			// Reads back the single reference Serialize wrote and assigns it through the base
			// type.
			var valueTyped = (Platformer.Objects.Static.DestructibleShared)value;
			((PrefabBehaviorOptions<Platformer.Objects.Static.DestructibleInternal>)valueTyped).InternalOptions = e.ReadRef<Platformer.Objects.Static.DestructibleInternal>();
		}

		#endregion
	}
}
