/*
 * Maps a PlayerArcadeBehaviorInternalOptions object to and from the StaticSerialization stream,
 * and copies it for cloning. SerializeHeader declares 42 properties in a fixed order, and
 * Serialize, Deserialize and CloneMembers handle the same 42 members in that same order. There are
 * three ways to carry a member. Strings, bools, floats and Vector values are copied or written
 * directly. Skeleton and Dummy members go through the Ref calls, and Event members go through the
 * Url calls. Clone creates the target and hands it to CloneMembers, which registers the
 * source/target pair with the CloneArgs before copying any member.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects.Models.Entities;
using RenriNex.Mathematics;
using RenriNex.Objects.Models.Events;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Implements the serializer, cloner and instantiator interfaces in one stateless class, so one
	/// instance can serve any number of objects.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerArcadeBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Returns a new options object with whatever values its parameterless constructor gives;
		/// nothing is read or copied here.
		/// </summary>
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions();
		}
	
		/// <summary>
		/// The order of these AddProperty calls is the property order that Serialize writes and
		/// Deserialize reads, so a new member must be added at the same position in all three
		/// methods and in CloneMembers.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("PlayerSkeletonVariableName", "System.String", typeof(System.String), null);
			e.AddProperty("DefeatGuiScriptName", "System.String", typeof(System.String), null);
			e.AddProperty("FinishLevelGuiScriptName", "System.String", typeof(System.String), null);
			// From here, one Skeleton and sixteen Dummy members are declared; these are the
			// members that later go through WriteRef, ReadRef and CloneRef rather than plain Write
			// and Read.
			e.AddProperty("AnimationsContatainerObject", "RenriNex.Objects.Models.Entities.Skeleton", typeof(Skeleton), null);
			e.AddProperty("ParticlesSytemSteps", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("ParticlesSytemJump", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceLanding", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceJump", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceLandingPlatform", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceStepPlatform", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceAttack", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceHit", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceDamage", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceDefeat", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceStep", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceThreat", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceAfterHit", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourcePickup", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceStartLevel", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			e.AddProperty("SoundSourceFinishLevel", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
			// The first value-typed members start here, after the three strings and seventeen
			// object references.
			e.AddProperty("AllowAttack", "System.Boolean", typeof(System.Boolean), null);
			e.AddProperty("ShadowOffset", "System.Single", typeof(System.Single), null);
			e.AddProperty("ShadowSize", "System.Single", typeof(System.Single), null);
			e.AddProperty("FixtureOffset", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("SensorsOffset", "RenriNex.Mathematics.Vector", typeof(Vector), null);
			e.AddProperty("FixtureRadius", "System.Single", typeof(System.Single), null);
			e.AddProperty("SensorReceiveDamageRadius", "System.Single", typeof(System.Single), null);
			e.AddProperty("HarmRadius", "System.Single", typeof(System.Single), null);
			// The two Event members are the only ones carried by the Url calls (WriteUrl, ReadUrl,
			// CloneUrl) rather than by Ref or a plain value.
			e.AddProperty("ReceiveDamage", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
			e.AddProperty("Defeat", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
			e.AddProperty("RunVelocity", "System.Single", typeof(System.Single), null);
			e.AddProperty("RunMinVelocity", "System.Single", typeof(System.Single), null);
			e.AddProperty("RunAccelerationTime", "System.Single", typeof(System.Single), null);
			e.AddProperty("DamageVelocity", "System.Single", typeof(System.Single), null);
			e.AddProperty("JumpTimeout", "System.Single", typeof(System.Single), null);
			e.AddProperty("JumpVelocityY", "System.Single", typeof(System.Single), null);
			e.AddProperty("LandingDamageDistance", "System.Single", typeof(System.Single), null);
			e.AddProperty("LandingDistance", "System.Single", typeof(System.Single), null);
			e.AddProperty("OnGroundsSensor", "System.Single", typeof(System.Single), null);
			e.AddProperty("GravityDown", "System.Single", typeof(System.Single), null);
			e.AddProperty("GravityUp", "System.Single", typeof(System.Single), null);
			e.AddProperty("Motile", "System.Boolean", typeof(System.Boolean), null);
		}

		/// <summary>
		/// A null value gives null. A non-null value of another type still returns a fresh default
		/// instance, because CloneMembers then returns without copying anything.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}

			// The target is created directly here rather than through Instanciate, so both must
			// change together if construction ever needs arguments.
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions target = new StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions();
			
			// CloneMembers does the registering and copying; Clone only supplies the empty target.
			CloneMembers(value, target, e);
			
			return target;
		}
	
		/// <summary>
		/// Copies every member from source to target. It can be called on a target that already
		/// exists, and it does nothing when either argument is null or is not this options type.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions src = source as StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions;
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions dest = target as StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions;
			
			if(src == null)
			{
				return;
			}
			
			if(dest == null)
			{
				return;
			}
			
			// The pair is registered before any CloneRef or CloneUrl call below, so it is already
			// held in e while the referenced Skeleton, Dummy and Event members are being cloned.
			e.RegisterClone(source, dest);
				
			// Strings are immutable in .NET, so assigning the same string object to both instances
			// is enough.
			dest.PlayerSkeletonVariableName = src.PlayerSkeletonVariableName;
			dest.DefeatGuiScriptName = src.DefeatGuiScriptName;
			dest.FinishLevelGuiScriptName = src.FinishLevelGuiScriptName;
			// Object references are passed to e.CloneRef instead of being assigned, so the clone's
			// reference is whatever CloneArgs resolves for the source object.
			dest.AnimationsContatainerObject = e.CloneRef<Skeleton>(src.AnimationsContatainerObject);
			dest.ParticlesSytemSteps = e.CloneRef<Dummy>(src.ParticlesSytemSteps);
			dest.ParticlesSytemJump = e.CloneRef<Dummy>(src.ParticlesSytemJump);
			dest.SoundSourceLanding = e.CloneRef<Dummy>(src.SoundSourceLanding);
			dest.SoundSourceJump = e.CloneRef<Dummy>(src.SoundSourceJump);
			dest.SoundSourceLandingPlatform = e.CloneRef<Dummy>(src.SoundSourceLandingPlatform);
			dest.SoundSourceStepPlatform = e.CloneRef<Dummy>(src.SoundSourceStepPlatform);
			dest.SoundSourceAttack = e.CloneRef<Dummy>(src.SoundSourceAttack);
			dest.SoundSourceHit = e.CloneRef<Dummy>(src.SoundSourceHit);
			dest.SoundSourceDamage = e.CloneRef<Dummy>(src.SoundSourceDamage);
			dest.SoundSourceDefeat = e.CloneRef<Dummy>(src.SoundSourceDefeat);
			dest.SoundSourceStep = e.CloneRef<Dummy>(src.SoundSourceStep);
			dest.SoundSourceThreat = e.CloneRef<Dummy>(src.SoundSourceThreat);
			dest.SoundSourceAfterHit = e.CloneRef<Dummy>(src.SoundSourceAfterHit);
			dest.SoundSourcePickup = e.CloneRef<Dummy>(src.SoundSourcePickup);
			dest.SoundSourceStartLevel = e.CloneRef<Dummy>(src.SoundSourceStartLevel);
			dest.SoundSourceFinishLevel = e.CloneRef<Dummy>(src.SoundSourceFinishLevel);
			// From here on, plain values are assigned directly, except for the two Event members
			// below.
			dest.AllowAttack = src.AllowAttack;
			dest.ShadowOffset = src.ShadowOffset;
			dest.ShadowSize = src.ShadowSize;
			dest.FixtureOffset = src.FixtureOffset;
			dest.SensorsOffset = src.SensorsOffset;
			dest.FixtureRadius = src.FixtureRadius;
			dest.SensorReceiveDamageRadius = src.SensorReceiveDamageRadius;
			dest.HarmRadius = src.HarmRadius;
			// Events use CloneUrl, which matches the WriteUrl and ReadUrl pair used for the same
			// members in the serializer.
			dest.ReceiveDamage = e.CloneUrl<Event>(src.ReceiveDamage);
			dest.Defeat = e.CloneUrl<Event>(src.Defeat);
			dest.RunVelocity = src.RunVelocity;
			dest.RunMinVelocity = src.RunMinVelocity;
			dest.RunAccelerationTime = src.RunAccelerationTime;
			dest.DamageVelocity = src.DamageVelocity;
			dest.JumpTimeout = src.JumpTimeout;
			dest.JumpVelocityY = src.JumpVelocityY;
			dest.LandingDamageDistance = src.LandingDamageDistance;
			dest.LandingDistance = src.LandingDistance;
			dest.OnGroundsSensor = src.OnGroundsSensor;
			dest.GravityDown = src.GravityDown;
			dest.GravityUp = src.GravityUp;
			dest.Motile = src.Motile;
		}
	
		/// <summary>
		/// Writes the members in header order with no names or tags between them. A null value
		/// makes target null, so the first member access throws NullReferenceException. A value of
		/// another type throws InvalidCastException at the cast.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions target = (StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions)value;
			// The three strings go first, so a reader must take them first. They are followed by
			// seventeen references, with the Skeleton first.
			e.Write(target.PlayerSkeletonVariableName);
			e.Write(target.DefeatGuiScriptName);
			e.Write(target.FinishLevelGuiScriptName);
			e.WriteRef<Skeleton>(target.AnimationsContatainerObject);
			e.WriteRef<Dummy>(target.ParticlesSytemSteps);
			e.WriteRef<Dummy>(target.ParticlesSytemJump);
			e.WriteRef<Dummy>(target.SoundSourceLanding);
			e.WriteRef<Dummy>(target.SoundSourceJump);
			e.WriteRef<Dummy>(target.SoundSourceLandingPlatform);
			e.WriteRef<Dummy>(target.SoundSourceStepPlatform);
			e.WriteRef<Dummy>(target.SoundSourceAttack);
			e.WriteRef<Dummy>(target.SoundSourceHit);
			e.WriteRef<Dummy>(target.SoundSourceDamage);
			e.WriteRef<Dummy>(target.SoundSourceDefeat);
			e.WriteRef<Dummy>(target.SoundSourceStep);
			e.WriteRef<Dummy>(target.SoundSourceThreat);
			e.WriteRef<Dummy>(target.SoundSourceAfterHit);
			e.WriteRef<Dummy>(target.SoundSourcePickup);
			e.WriteRef<Dummy>(target.SoundSourceStartLevel);
			e.WriteRef<Dummy>(target.SoundSourceFinishLevel);
			e.Write(target.AllowAttack);
			e.Write(target.ShadowOffset);
			e.Write(target.ShadowSize);
			// The Vector writes use the explicit generic form Write<Vector>. The bool and float
			// writes next to them use the non-generic calls.
			e.Write<Vector>(target.FixtureOffset);
			e.Write<Vector>(target.SensorsOffset);
			e.Write(target.FixtureRadius);
			e.Write(target.SensorReceiveDamageRadius);
			e.Write(target.HarmRadius);
			// If a new value were written in this list without a matching read in Deserialize,
			// every read from here on would take the data of the field before it, shifted by one
			// place.
			e.WriteUrl<Event>(target.ReceiveDamage);
			e.WriteUrl<Event>(target.Defeat);
			e.Write(target.RunVelocity);
			e.Write(target.RunMinVelocity);
			e.Write(target.RunAccelerationTime);
			e.Write(target.DamageVelocity);
			e.Write(target.JumpTimeout);
			e.Write(target.JumpVelocityY);
			e.Write(target.LandingDamageDistance);
			e.Write(target.LandingDistance);
			e.Write(target.OnGroundsSensor);
			e.Write(target.GravityDown);
			e.Write(target.GravityUp);
			// Motile is the 42nd and last value, matching the end of the header list.
			e.Write(target.Motile);
		}	

		/// <summary>
		/// Fills the object passed in rather than creating one, so value must already be an
		/// instance of this type, such as the one Instanciate returns. The cast throws on any other
		/// type.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions target = (StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorInternalOptions)value;
			// Each read consumes the next value in exactly the order Serialize wrote it. The first
			// three reads are the three strings.
			target.PlayerSkeletonVariableName = e.ReadString();
			target.DefeatGuiScriptName = e.ReadString();
			target.FinishLevelGuiScriptName = e.ReadString();
			// The fourth read is the Skeleton reference, because Serialize wrote it right after
			// the three strings.
			target.AnimationsContatainerObject = e.ReadRef<Skeleton>();
			target.ParticlesSytemSteps = e.ReadRef<Dummy>();
			target.ParticlesSytemJump = e.ReadRef<Dummy>();
			target.SoundSourceLanding = e.ReadRef<Dummy>();
			target.SoundSourceJump = e.ReadRef<Dummy>();
			target.SoundSourceLandingPlatform = e.ReadRef<Dummy>();
			target.SoundSourceStepPlatform = e.ReadRef<Dummy>();
			target.SoundSourceAttack = e.ReadRef<Dummy>();
			target.SoundSourceHit = e.ReadRef<Dummy>();
			target.SoundSourceDamage = e.ReadRef<Dummy>();
			target.SoundSourceDefeat = e.ReadRef<Dummy>();
			target.SoundSourceStep = e.ReadRef<Dummy>();
			target.SoundSourceThreat = e.ReadRef<Dummy>();
			target.SoundSourceAfterHit = e.ReadRef<Dummy>();
			target.SoundSourcePickup = e.ReadRef<Dummy>();
			target.SoundSourceStartLevel = e.ReadRef<Dummy>();
			target.SoundSourceFinishLevel = e.ReadRef<Dummy>();
			// Value types are read with an explicit type argument, and it must match the type
			// written, bool here and float for the Single members.
			target.AllowAttack = e.Read<System.Boolean>();
			target.ShadowOffset = e.Read<System.Single>();
			target.ShadowSize = e.Read<System.Single>();
			target.FixtureOffset = e.Read<Vector>();
			target.SensorsOffset = e.Read<Vector>();
			target.FixtureRadius = e.Read<System.Single>();
			target.SensorReceiveDamageRadius = e.Read<System.Single>();
			target.HarmRadius = e.Read<System.Single>();
			// The Url reads correspond to the two WriteUrl calls that follow HarmRadius in
			// Serialize.
			target.ReceiveDamage = e.ReadUrl<Event>();
			target.Defeat = e.ReadUrl<Event>();
			target.RunVelocity = e.Read<System.Single>();
			target.RunMinVelocity = e.Read<System.Single>();
			target.RunAccelerationTime = e.Read<System.Single>();
			target.DamageVelocity = e.Read<System.Single>();
			target.JumpTimeout = e.Read<System.Single>();
			target.JumpVelocityY = e.Read<System.Single>();
			target.LandingDamageDistance = e.Read<System.Single>();
			target.LandingDistance = e.Read<System.Single>();
			target.OnGroundsSensor = e.Read<System.Single>();
			target.GravityDown = e.Read<System.Single>();
			target.GravityUp = e.Read<System.Single>();
			// The final read; any later member must be added after this in both Serialize and
			// Deserialize.
			target.Motile = e.Read<System.Boolean>();
		}
	}
}
