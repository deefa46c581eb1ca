/*
 * Serializes, deserializes, clones and instantiates PlayerStateRun objects one member at a time
 * for the engine's static serialization. Instanciate and Clone each allocate a default state.
 * Clone fills its copy through CloneMembers, which sends Controller and EventDataPlayerAttack
 * through the CloneArgs reference helper and copies the other six members by assignment.
 * SerializeHeader, Serialize and Deserialize share one fixed order of eight members, which keeps a
 * written state readable. The class stores nothing between calls; the passed-in args, writer and
 * reader carry all context.
 */
using System;
using RenriNex.Engine;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using Microsoft.Xna.Framework;
using RenriNex.Objects.Behaviors.States;

namespace RenriNex.SerializerBooster
{
		public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerStateRun : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
		{
			
			/// <summary>
			/// Returns a default state with unset members, which can then be handed to Deserialize
			/// or CloneMembers to be filled.
			/// </summary>
			public object Instanciate()
			{
				return new global::StandartBehaviors.Strongmen.Player.PlayerStateRun();
			}
			
			
			public void SerializeHeader(SerializeHeaderArgs e)
			{
				// These entries list the members in the order used by Serialize and Deserialize.
				// Adding, removing or reordering one requires the same change in both methods.
				e.AddProperty("Controller","StandartBehaviors.Strongmen.Player.PlayerController" , typeof(global::StandartBehaviors.Strongmen.Player.PlayerController), null);
				e.AddProperty("TimeOffset","System.Single" , typeof(System.Single), null);
				e.AddProperty("Normalize","System.Boolean" , typeof(System.Boolean), null);
				e.AddProperty("EventDataPlayerAttack","StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack" , typeof(global::StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack), null);
				e.AddProperty("SoundType","RenriNex.Objects.Behaviors.States.SoundType" , typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
				e.AddProperty("AnimationName","System.String" , typeof(System.String), null);
				e.AddProperty("AnimationCircled","System.Boolean" , typeof(System.Boolean), null);
				e.AddProperty("SoundLooped","System.Boolean" , typeof(System.Boolean), null);
			}
			
			
			public object Clone(object value, CloneArgs e)
			{
				// When the source is null, the method returns null and creates nothing.
				if(value == null)
				{
					return null;
				}
				global::StandartBehaviors.Strongmen.Player.PlayerStateRun target = new global::StandartBehaviors.Strongmen.Player.PlayerStateRun();
				CloneMembers(value, target, e);
				return target;
			}
			
			
			public void CloneMembers(object source, object target, CloneArgs e)
			{
				// A source or target that is not a PlayerStateRun becomes null through these as
				// casts, and the method then returns without copying.
				global::StandartBehaviors.Strongmen.Player.PlayerStateRun o=source as global::StandartBehaviors.Strongmen.Player.PlayerStateRun;
				global::StandartBehaviors.Strongmen.Player.PlayerStateRun i=target as global::StandartBehaviors.Strongmen.Player.PlayerStateRun;
				if(o == null)
					return;
				if(i == null)
					return;
				// The source and its copy are recorded before any reference member is cloned, so
				// the pairing already exists during both CloneRef calls.
				e.RegisterClone(source,i);
				i.Controller=e.CloneRef<global::StandartBehaviors.Strongmen.Player.PlayerController>((global::StandartBehaviors.Strongmen.Player.PlayerController)o.Controller);
				// The remaining members are plain assignments. The AnimationName string is shared
				// by both objects, which its immutability allows.
				i.TimeOffset=o.TimeOffset;
				i.Normalize=o.Normalize;
				i.EventDataPlayerAttack=e.CloneRef<global::StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>((global::StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack)o.EventDataPlayerAttack);
				i.SoundType=o.SoundType;
				i.AnimationName=o.AnimationName;
				i.AnimationCircled=o.AnimationCircled;
				i.SoundLooped=o.SoundLooped;
			}
			
			
			public void Serialize(object value, SerializeWriter e)
			{
				// The hard cast accepts only a PlayerStateRun: another type throws
				// InvalidCastException, and null fails on the first member access.
				global::StandartBehaviors.Strongmen.Player.PlayerStateRun target=(global::StandartBehaviors.Strongmen.Player.PlayerStateRun) value;
				e.WriteRef<global::StandartBehaviors.Strongmen.Player.PlayerController>((global::StandartBehaviors.Strongmen.Player.PlayerController)target.Controller);
				e.Write(target.TimeOffset);
				e.Write(target.Normalize);
				e.WriteRef<global::StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>((global::StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack)target.EventDataPlayerAttack);
				// The enum travels as an int. For example, underlying value 0 is written as 0 and
				// cast back to the matching member on read.
				e.Write((int)target.SoundType);
				e.Write(target.AnimationName);
				e.Write(target.AnimationCircled);
				e.Write(target.SoundLooped);
			}
			
			public void Deserialize(object value, SerializeReader e)
			{
				// The reads follow the write order exactly: reference, Single, Boolean, reference,
				// Int32, string, Boolean, Boolean. Any mismatch shifts every value that follows.
				global::StandartBehaviors.Strongmen.Player.PlayerStateRun target=(global::StandartBehaviors.Strongmen.Player.PlayerStateRun) value;
				target.Controller= e.ReadRef<global::StandartBehaviors.Strongmen.Player.PlayerController>();
				target.TimeOffset= e.Read<System.Single>();
				target.Normalize= e.Read<System.Boolean>();
				target.EventDataPlayerAttack= e.ReadRef<global::StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>();
				target.SoundType= (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
				// ReadString restores the AnimationName that Serialize wrote just after the
				// SoundType int.
				target.AnimationName= e.ReadString();
				target.AnimationCircled= e.Read<System.Boolean>();
				target.SoundLooped= e.Read<System.Boolean>();
			}

		}
	
}
