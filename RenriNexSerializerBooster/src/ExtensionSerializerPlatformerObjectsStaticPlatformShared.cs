/*
 * Handles Platformer.Objects.Static.PlatformShared, which persists one member, InternalOptions,
 * reached through PrefabBehaviorOptions<PlatformInternal>. That member is cloned with CloneRef and
 * written and read with WriteRef and ReadRef, so the four PlatformInternal values are not copied
 * here.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Abstracts;


namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerPlatformerObjectsStaticPlatformShared: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		#region Constructors

		public object Instanciate()
		{
			return new Platformer.Objects.Static.PlatformShared();
		}

		#endregion

		#region IExtensionSerializer implementation

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			// InternalOptions is declared with its full type name and a null default.
			e.AddProperty("InternalOptions", "Platformer.Objects.Static.PlatformInternal", typeof(Platformer.Objects.Static.PlatformInternal), default(Platformer.Objects.Static.PlatformInternal));
		}

		//Object
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var newValue = new Platformer.Objects.Static.PlatformShared();
			CloneMembers(value, newValue, e);
			return newValue;
		}
		// PrefabBehaviorOptions<Platformer.Objects.Static.PlatformInternal>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceTyped = source as Platformer.Objects.Static.PlatformShared;
			var targetTyped = target as Platformer.Objects.Static.PlatformShared;
			if (sourceTyped == null) return;
			if (targetTyped == null) return;
			// It is registered before CloneRef, so the pairing exists while the nested
			// PlatformInternal is cloned.
			e.RegisterClone (source, targetTyped);
			((PrefabBehaviorOptions<Platformer.Objects.Static.PlatformInternal>)targetTyped).InternalOptions = e.CloneRef<Platformer.Objects.Static.PlatformInternal>(((PrefabBehaviorOptions<Platformer.Objects.Static.PlatformInternal>)sourceTyped).InternalOptions);
		}

		//Object
		public void Serialize(object value, SerializeWriter e)
		{
			// A wrong type throws at the cast; a null value throws when InternalOptions is read.
			var valueTyped = (Platformer.Objects.Static.PlatformShared)value;
			e.WriteRef(((PrefabBehaviorOptions<Platformer.Objects.Static.PlatformInternal>)valueTyped).InternalOptions);
		}

		//Object
		public void Deserialize(object value, SerializeReader e)
		{
			// Assigns the reference read back from the stream, matching the single WriteRef in
			// Serialize.
			var valueTyped = (Platformer.Objects.Static.PlatformShared)value;
			((PrefabBehaviorOptions<Platformer.Objects.Static.PlatformInternal>)valueTyped).InternalOptions = e.ReadRef<Platformer.Objects.Static.PlatformInternal>();
		}

		#endregion
	}
}
