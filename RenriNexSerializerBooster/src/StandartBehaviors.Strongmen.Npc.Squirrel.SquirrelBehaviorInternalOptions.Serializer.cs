/*
 * Creates, copies and streams SquirrelBehaviorInternalOptions objects, which carry an Animator, a
 * SoundSource and a Velocity. SerializeHeader, Serialize and Deserialize all list the three
 * members in that one order. Clone makes a fresh instance and lets CloneMembers fill it,
 * registering the source and target with CloneArgs first. The two object members go through
 * CloneRef and through WriteRef or ReadRef, while Velocity, a single float, is copied and written
 * as a plain value.
 */
using System;

using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// The extansion serializer implementation
	/// </summary>
	/// <tagParam tag="IExtensionSerializer"><see cref="IExtensionSerializer"/></tagParam>
	public class ExtensionSerializerStandartBehaviorsStrongmenNpcSquirrelSquirrelBehaviorInternalOptions:IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{

		#region IExtensionInstanciator Members

		/// <summary>
		/// Gives a default-constructed instance for Deserialize to fill, since Deserialize does not
		/// create one itself.
		/// </summary>
		public object Instanciate()
		{
			return new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions();
		}

		#endregion

		#region IExtensionSerializer Members

		/// <summary>
		/// Serial header implementation
		/// </summary>
		/// <param name="e"><see cref="SerializeHeaderArgs"/></param>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(global::RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSource", "RenriNex.Objects.Models.Entities.Dummy", typeof(global::RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("Velocity", "System.Single", typeof(Single), null);
		}

		#endregion

		#region IExtensionCloner Members

		public object Clone(object value, CloneArgs e)
		{
			// Null clones to null; a value of another type gives back a default-constructed
			// instance, because CloneMembers returns early without copying.
			if (value == null)
				return null;

			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions newInstance = new global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions();
			CloneMembers(value, newInstance, e);
			return newInstance;
		}

		public void CloneMembers(object source, object target, CloneArgs e)
		{
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions typedSource = source as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions;
			global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions typedTarget = target as global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions;
			if (typedSource == null || typedTarget == null)
				return;

			// Registering ahead of the copies means the pair is already known to CloneArgs when
			// Animator and SoundSource are passed to CloneRef.
			e.RegisterClone(source, typedTarget);
			typedTarget.Animator = e.CloneRef(typedSource.Animator);
			typedTarget.SoundSource = e.CloneRef(typedSource.SoundSource);
			typedTarget.Velocity = typedSource.Velocity;
		}

		#endregion

		#region ISerializer Members

		public void Serialize(object value, SerializeWriter e)
		{
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions)value;

			e.WriteRef(_typedValue.Animator);
			e.WriteRef(_typedValue.SoundSource);
			e.Write(_typedValue.Velocity);
		}

		public void Deserialize(object value, SerializeReader e)
		{
			// The cast throws for any other type. Reads mirror Serialize: two references first,
			// then one float.
			var _typedValue = (global::StandartBehaviors.Strongmen.Npc.Squirrel.SquirrelBehaviorInternalOptions)value;

			_typedValue.Animator = e.ReadRef<global::RenriNex.Objects.Models.Abstracts.VisualObject>();
			_typedValue.SoundSource = e.ReadRef<global::RenriNex.Objects.Models.Entities.Dummy>();
			_typedValue.Velocity = e.Read<Single>();
		}

		#endregion
	}
}
