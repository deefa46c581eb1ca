/*
 * Serializes, deserializes, clones and instantiates RunningEnemyState, which holds a controller
 * reference plus timing, sound and animation settings. The seven header properties fix the order
 * in which Serialize writes and Deserialize reads. The SoundType enum is stored as its Int32 value
 * and cast back when read. The controller is the only member that goes through the reference APIs;
 * CloneMembers copies the other six directly.
 */
namespace RenriNex.SerializerBooster
{
    using System;
	using System.Linq;
	using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
	using RenriNex.Engine.StaticSerialization;
	
	/// <summary>
	/// Automatically generated serializer for RunningEnemyState
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RunningEnemyState ();
		}
		public  void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController", typeof(global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController), null);
			e.AddProperty("TimeOffset", "System.Single", typeof(global::System.Single), null);
			e.AddProperty("Normalize", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(global::RenriNex.Objects.Behaviors.States.SoundType), null);
			e.AddProperty("AnimationName", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationCircled", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("SoundLooped", "System.Boolean", typeof(global::System.Boolean), null);
		}
		
		public  object Clone (object value, CloneArgs e)
		{
			// A null source returns null without creating an instance.
			if (value == null) {
				return null;
			}
			RunningEnemyState target = new RunningEnemyState ();
			CloneMembers (value, target, e);
			return target;
		}
		public  void CloneMembers (object source, object target, CloneArgs e)
		{
		    // An argument of the wrong type becomes null through the as cast, and the method then
		    // returns without copying.
		    RunningEnemyState src = source as RunningEnemyState;
			RunningEnemyState tgt = target as RunningEnemyState;
			if(src == null)
				return;
			if(tgt == null)
				return;
			// The pair is registered before the controller is cloned through CloneRef.
			e.RegisterClone(source, tgt);
			tgt.Controller = e.CloneRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(src.Controller);
			tgt.TimeOffset = src.TimeOffset;
			tgt.Normalize = src.Normalize;
			tgt.SoundType = src.SoundType;
			tgt.AnimationName = src.AnimationName;
			tgt.AnimationCircled = src.AnimationCircled;
			tgt.SoundLooped = src.SoundLooped;
		}
	
		public  void Serialize (object value, SerializeWriter e)
		{
            RunningEnemyState target = (RunningEnemyState)value;
			e.WriteRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(target.Controller);
			e.Write(target.TimeOffset);
			e.Write(target.Normalize);
			// Casting to int stores the enum's numeric value, so renumbering SoundType members
			// changes what data written earlier means when it is read back.
			e.Write((int)target.SoundType);
			e.Write(target.AnimationName);
			e.Write(target.AnimationCircled);
			e.Write(target.SoundLooped);
		}
	
		public  void Deserialize (object value, SerializeReader e)
		{
			RunningEnemyState target = (RunningEnemyState)value;
			target.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>();
			target.TimeOffset = e.Read<global::System.Single>();
			target.Normalize = e.Read<global::System.Boolean>();
			// The Int32 is cast straight back to SoundType, and C# does no range check on that
			// cast, so a number with no named member still becomes an enum value.
			target.SoundType = (global::RenriNex.Objects.Behaviors.States.SoundType)e.Read<System.Int32>();
			// AnimationName is read with ReadString, the counterpart of the string Write in
			// Serialize, and it stays in fifth position, between SoundType and AnimationCircled.
			target.AnimationName = e.ReadString();
			target.AnimationCircled = e.Read<global::System.Boolean>();
			target.SoundLooped = e.Read<global::System.Boolean>();
		}
	}
}
