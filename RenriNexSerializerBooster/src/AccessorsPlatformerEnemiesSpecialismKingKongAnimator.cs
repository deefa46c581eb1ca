/*
 * Registers getter and setter delegates under string keys for the eight string members of
 * KingKongAnimator, so code that holds only an object reference can read or write them by name
 * through the ReflectionAccessors base. The constructor pairs each key with one private getter and
 * one private setter. A getter casts the instance with as and returns the member. A setter casts
 * the incoming object to String and assigns it. All registration happens in the constructor, and
 * the class keeps no fields of its own.
 */
using System;

using RenriNex;
using RenriNex.Serializer;
using RenriNex.Engine.StaticReflection;


using Platformer.USSR.RetouchedGameObjects;
using Platformer.USSR.Games;
using Platformer.USSR.Scenes;
using Platformer.Common;
using Platformer.Common.Triggers;
using Platformer.Common.Colliders;
using Platformer.Common.Sensors;
using Platformer.UI;
using Platformer.Common.Strings;
using Platformer.Common.Particles;
using Platformer.Services;
using Platformer.Effects;
using Platformer.Services.Spawners;
using Platformer.Services.Spawners.Enemies;
using Platformer.Services.Spawners.Floatables;
using Platformer.Services.Spawners.Pickups;
using Platformer.Services.Spawners.Rewards;
using Platformer.Services.Spawners.Other;
using Platformer.Services.Spawners.Environment;
using Platformer.Services.Time;
using Platformer.Common.Strings.Specialism;
using Platformer.Common.Tutorial;
using Platformer.Common.UI;
using Platformer.Common.UI.InGame;
using Platformer.Common.Events;
using Platformer.Services.Input;
using Platformer.Sound;
using Platformer.Services.Shaker;
using Platformer.Services.Graphpaper;
using Platformer.Common.Texts;
using Platformer.Common.Debug;
using Platformer.Services.Cameras;
using Platformer.Services.Guard;
using Platformer.Common.Colliders.Specialism;
using Platformer.Common.Activators;
using Platformer.Services.MiniMap;
using Platformer.Services.Clipboard;
using Platformer.Sound.VO;
using Platformer.Common.Clones;
using Platformer.Common.Energy;
using Platformer.Common.Sound;
using Platformer.Services.Intro;
using Platformer.Services.IapStore;
using Platformer.Services.Viewers;
using Platformer.Services.Score;
using Platformer.Services.Notification;
using Platformer.Common.Decorations;
using Mobiler.Engine;
using Platformer.Common.Animators;
using Platformer._3RD_PARTY.Plugins.PathBuilder.Scripts;
using Platformer._3RD_PARTY.Plugins.PathBuilder.Scripts.Animation.Actions;
using Platformer.Common.Changers;
using Platformer.Environment;
using Platformer.Clouds;
using Platformer.Clouds.Specialism;
using Platformer.Common.Destroyers;
using Platformer.Particles;
using Platformer.Enemies;
using Platformer.Enemies.Components;
using Platformer.Services.Heroes;
using Platformer.Enemies.Specialism;

using Platformer.Services.Properties;
using Platformer.Services.Props;

namespace RenriNex.SerializerBooster
{
	/// <summary>
	/// Every key here maps to a String member, so no setter unboxes a value and all eight setters
	/// accept the same kinds of input.
	/// </summary>
	public class AccessorsPlatformerEnemiesSpecialismKingKongAnimator : ReflectionAccessors
	{
		#pragma warning disable 1591
		
		/// <summary>
		/// Each AddAccessor call passes a key, a Func&lt;object, object&gt; getter and an
		/// Action&lt;object, object&gt; setter. The key text is spelled exactly as the member it
		/// reads and writes, so renaming a member on KingKongAnimator means changing the key and
		/// both methods together.
		/// </summary>
		public AccessorsPlatformerEnemiesSpecialismKingKongAnimator()
		{
			AddAccessor("Idle",new Func< object, object >(GetIdle),new Action< object, object >(SetIdle));
			AddAccessor("AttackIdle",new Func< object, object >(GetAttackIdle),new Action< object, object >(SetAttackIdle));
			AddAccessor("Death",new Func< object, object >(GetDeath),new Action< object, object >(SetDeath));
			AddAccessor("DeathIdle",new Func< object, object >(GetDeathIdle),new Action< object, object >(SetDeathIdle));
			AddAccessor("AttackLeft",new Func< object, object >(GetAttackLeft),new Action< object, object >(SetAttackLeft));
			AddAccessor("AttackRight",new Func< object, object >(GetAttackRight),new Action< object, object >(SetAttackRight));
			AddAccessor("AttackBoth",new Func< object, object >(GetAttackBoth),new Action< object, object >(SetAttackBoth));
			AddAccessor("GotDamage",new Func< object, object >(GetGotDamage),new Action< object, object >(SetGotDamage));
		}
		
		#pragma warning restore 1591
		
		//private methods
		
		#pragma warning disable 1591
		
		private object GetIdle(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).Idle; }
		/// <summary>
		/// A String cast on null succeeds, so passing null stores null in Idle, while a boxed
		/// number or any other non-string value throws InvalidCastException. If the instance is not
		/// a KingKongAnimator, as yields null and the assignment throws NullReferenceException
		/// instead.
		/// </summary>
		private void SetIdle(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).Idle = (String)value; }
		/// <summary>
		/// The getter hands back the string reference typed as object. Given an instance of another
		/// type it fails like the setter, with NullReferenceException when the member is read
		/// through the null that as produced.
		/// </summary>
		private object GetAttackIdle(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackIdle; }
		private void SetAttackIdle(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackIdle = (String)value; }
		private object GetDeath(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).Death; }
		private void SetDeath(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).Death = (String)value; }
		private object GetDeathIdle(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).DeathIdle; }
		private void SetDeathIdle(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).DeathIdle = (String)value; }
		private object GetAttackLeft(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackLeft; }
		private void SetAttackLeft(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackLeft = (String)value; }
		private object GetAttackRight(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackRight; }
		private void SetAttackRight(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackRight = (String)value; }
		private object GetAttackBoth(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackBoth; }
		private void SetAttackBoth(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).AttackBoth = (String)value; }
		private object GetGotDamage(object instance) { return (instance as Platformer.Enemies.Specialism.KingKongAnimator).GotDamage; }
		/// <summary>
		/// GotDamage follows the same pattern as the seven members above it. A new member needs its
		/// own AddAccessor line in the constructor as well as a getter and a setter here, or it
		/// cannot be reached by key.
		/// </summary>
		private void SetGotDamage(object instance, object value) { (instance as Platformer.Enemies.Specialism.KingKongAnimator).GotDamage = (String)value; }
		
		#pragma warning restore 1591
		
	}
}
