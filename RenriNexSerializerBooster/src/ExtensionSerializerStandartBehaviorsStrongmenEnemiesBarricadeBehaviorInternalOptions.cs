/*
 * Clones and streams BarricadeBehaviorInternalOptions: two Dummy entity references and a float
 * radius. Clone creates an instance and delegates to CloneMembers. Serialize writes the two
 * references through WriteRef and then the float, and Deserialize reads them back in that same
 * sequence onto an instance it is given.
 */
using System;
using RenriNex.Objects;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using Ivan;
using RenriNex.Objects.Models.Scripting;
using TorneVio;
using OneDay;
using StandartBehaviors.Strongmen.Enemies;

namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesBarricadeBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions();
		}

		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("SoundSourceDestroy","RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
			e.AddProperty("ParticlesSystemDestroy","RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy));
			e.AddProperty("DamageRecieverRadius","System.Single", typeof(float));
		}

		/// <summary>
		/// Returns null for null input. A non-null value of another type still yields a new default
		/// instance, because CloneMembers returns early without copying or registering anything.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if (value == null)
				return null;

			var target = new StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions();
			CloneMembers(value, target, e);
			return target;
		}

		/// <summary>
		/// Both casts use as, so a mismatched source or target makes the method do nothing rather
		/// than throw.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			var sourceObject = source as StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions;
			var targetObject = target as StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions;
			if (sourceObject == null)
				return;
			if (targetObject == null)
				return;

			e.RegisterClone(source, targetObject);
			// The two Dummy references go through CloneRef in the same order as the header, while
			// the float radius is a plain value copy.
			targetObject.SoundSourceDestroy=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(sourceObject.SoundSourceDestroy);
			targetObject.ParticlesSystemDestroy=e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(sourceObject.ParticlesSystemDestroy);
			targetObject.DamageRecieverRadius=sourceObject.DamageRecieverRadius;
		}

		public void Serialize(object value, SerializeWriter e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions)value;
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(targetObject.SoundSourceDestroy);
			e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(targetObject.ParticlesSystemDestroy);
			e.Write(targetObject.DamageRecieverRadius);
		}

		/// <summary>
		/// The cast throws InvalidCastException for a wrong type. The reads must stay Dummy, Dummy,
		/// float to match Serialize.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			var targetObject = (StandartBehaviors.Strongmen.Enemies.BarricadeBehaviorInternalOptions)value;
			targetObject.SoundSourceDestroy=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			targetObject.ParticlesSystemDestroy=e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
			targetObject.DamageRecieverRadius=e.Read<System.Single>();
		}
	}
}
