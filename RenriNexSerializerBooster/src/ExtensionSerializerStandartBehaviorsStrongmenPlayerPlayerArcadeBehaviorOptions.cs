/*
 * Maps a PlayerArcadeBehaviorOptions object to and from the StaticSerialization stream, and copies
 * it for cloning. Every member here is a string animation name. SerializeHeader declares fourteen
 * of them, and Serialize, Deserialize and CloneMembers handle the same fourteen in the same order.
 * Clone builds an empty target and passes it to CloneMembers, which registers the pair with
 * CloneArgs before assigning each string.
 */
using System;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Holds no state; each call works only on the object and args it is given.
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerArcadeBehaviorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Gives a default-constructed options object with no values read or copied.
		/// </summary>
		public object Instanciate()
		{
			return new StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions();
		}
	
		/// <summary>
		/// Declares the fourteen string properties, in the order that Serialize writes and
		/// Deserialize reads them.
		/// </summary>
		public void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("AnimationNameIdle", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameRun", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameFlyLanding", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameFlyUp", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameFlyDown", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameAttack", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameAttackAlternative", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameAttackFly", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameDamage", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameFlyDamage", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameDefeat", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameFlyAttackAltarnative", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameWalk", "System.String", typeof(System.String), null);
			e.AddProperty("AnimationNameTalk", "System.String", typeof(System.String), null);
		}

		/// <summary>
		/// Returns null for a null value. A value of another type yields an unfilled new instance,
		/// because CloneMembers skips the copy.
		/// </summary>
		public object Clone(object value, CloneArgs e)
		{
			if(value == null)
			{
				return null;
			}

			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions target = new StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions();
			
			CloneMembers(value, target, e);
			
			return target;
		}
	
		/// <summary>
		/// Copies all fourteen names into an existing target, and returns early if either argument
		/// is null or is not this type.
		/// </summary>
		public void CloneMembers(object source, object target, CloneArgs e)
		{
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions src = source as StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions;
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions dest = target as StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions;
			
			if(src == null)
			{
				return;
			}
			
			if(dest == null)
			{
				return;
			}
			
			// Registration happens before the member assignments, matching the order used by the
			// other options cloner.
			e.RegisterClone(source, dest);
				
			// Plain assignment is enough for every member, since .NET strings are immutable and
			// none of these members needs CloneRef or CloneUrl.
			dest.AnimationNameIdle = src.AnimationNameIdle;
			dest.AnimationNameRun = src.AnimationNameRun;
			dest.AnimationNameFlyLanding = src.AnimationNameFlyLanding;
			dest.AnimationNameFlyUp = src.AnimationNameFlyUp;
			dest.AnimationNameFlyDown = src.AnimationNameFlyDown;
			dest.AnimationNameAttack = src.AnimationNameAttack;
			dest.AnimationNameAttackAlternative = src.AnimationNameAttackAlternative;
			dest.AnimationNameAttackFly = src.AnimationNameAttackFly;
			dest.AnimationNameDamage = src.AnimationNameDamage;
			dest.AnimationNameFlyDamage = src.AnimationNameFlyDamage;
			dest.AnimationNameDefeat = src.AnimationNameDefeat;
			dest.AnimationNameFlyAttackAltarnative = src.AnimationNameFlyAttackAltarnative;
			dest.AnimationNameWalk = src.AnimationNameWalk;
			dest.AnimationNameTalk = src.AnimationNameTalk;
		}
	
		/// <summary>
		/// Writes the fourteen strings back to back with no field names. The reader therefore
		/// depends on position alone, and a null or mistyped value throws at the cast or at the
		/// first member access.
		/// </summary>
		public void Serialize(object value, SerializeWriter e)
		{
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions target = (StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions)value;
			e.Write(target.AnimationNameIdle);
			e.Write(target.AnimationNameRun);
			e.Write(target.AnimationNameFlyLanding);
			e.Write(target.AnimationNameFlyUp);
			e.Write(target.AnimationNameFlyDown);
			e.Write(target.AnimationNameAttack);
			e.Write(target.AnimationNameAttackAlternative);
			e.Write(target.AnimationNameAttackFly);
			e.Write(target.AnimationNameDamage);
			e.Write(target.AnimationNameFlyDamage);
			e.Write(target.AnimationNameDefeat);
			e.Write(target.AnimationNameFlyAttackAltarnative);
			e.Write(target.AnimationNameWalk);
			e.Write(target.AnimationNameTalk);
		}	

		/// <summary>
		/// Assigns into the instance it is given, and reads exactly fourteen strings in the order
		/// Serialize wrote them.
		/// </summary>
		public void Deserialize(object value, SerializeReader e)
		{
			StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions target = (StandartBehaviors.Strongmen.Player.PlayerArcadeBehaviorOptions)value;
			target.AnimationNameIdle = e.ReadString();
			target.AnimationNameRun = e.ReadString();
			target.AnimationNameFlyLanding = e.ReadString();
			target.AnimationNameFlyUp = e.ReadString();
			target.AnimationNameFlyDown = e.ReadString();
			target.AnimationNameAttack = e.ReadString();
			target.AnimationNameAttackAlternative = e.ReadString();
			target.AnimationNameAttackFly = e.ReadString();
			target.AnimationNameDamage = e.ReadString();
			target.AnimationNameFlyDamage = e.ReadString();
			target.AnimationNameDefeat = e.ReadString();
			target.AnimationNameFlyAttackAltarnative = e.ReadString();
			target.AnimationNameWalk = e.ReadString();
			// The last of the fourteen reads; a new animation name must be appended in the header,
			// in Serialize, here and in CloneMembers at the same position.
			target.AnimationNameTalk = e.ReadString();
		}
	}
}
