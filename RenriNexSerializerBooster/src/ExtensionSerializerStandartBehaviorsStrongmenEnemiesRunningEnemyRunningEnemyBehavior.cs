/*
 * Reads, writes, clones and creates RunningEnemyBehavior objects for the RenriNex static
 * serialization engine. SerializeHeader declares five properties in the same order that Serialize
 * writes them and Deserialize reads them, so all three lists must change together. Clone makes a
 * new instance and hands it to CloneMembers. There the Loaded flag is copied as a value, while the
 * options, controller and metadata references go through CloneArgs.CloneRef and the contact
 * dictionary goes through its own dictionary helper.
 */
namespace RenriNex.SerializerBooster
{
    using System;
	using System.Collections.Generic;
	using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
	using RenriNex.Engine.StaticSerialization;
	
	/// <summary>
	/// Automatically generated serializer for RunningEnemyBehavior
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		/// <summary>
		/// Creates an instance with the parameterless constructor and sets none of the five members
		/// listed in SerializeHeader.
		/// </summary>
		public object Instanciate ()
		{
			return new RunningEnemyBehavior ();
		}
		public  void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("Loaded", "System.Boolean", typeof(global::System.Boolean), null);
			e.AddProperty("EnemyOptions", "StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyOptions", typeof(global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyOptions), null);
			e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController", typeof(global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController), null);
			e.AddProperty("BehaviorMetaData", "RenriNex.Objects.BehaviorMetaData", typeof(global::StandartBehaviors.BehaviorMetaData), null);
			e.AddProperty("Contacts", "System.Collections.Generic.Dictionary<System.Int64, RenriNex.Physics.Portable.BranoniaContact>", typeof(global::System.Collections.Generic.Dictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>), null);
		}
		
		public  object Clone (object value, CloneArgs e)
		{
			// A null source returns null, and no instance is created.
			if (value == null) {
				return null;
			}
			RunningEnemyBehavior target = new RunningEnemyBehavior ();
			CloneMembers (value, target, e);
			return target;
		}
		/// <summary>
		/// Returns without doing anything when either argument is not a RunningEnemyBehavior,
		/// because each as cast turns a wrong type into null.
		/// </summary>
		public  void CloneMembers (object source, object target, CloneArgs e)
		{
		    RunningEnemyBehavior src = source as RunningEnemyBehavior;
			RunningEnemyBehavior tgt = target as RunningEnemyBehavior;
			if(src == null)
				return;
			if(tgt == null)
				return;
			// The source-to-target pair is registered before any member is copied, so the pair is
			// already recorded when the CloneRef calls below run.
			e.RegisterClone(source, tgt);
			tgt.Loaded = src.Loaded;
			tgt.EnemyOptions = e.CloneRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyOptions>(src.EnemyOptions);
			tgt.Controller = e.CloneRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(src.Controller);
			tgt.BehaviorMetaData = e.CloneRef<global::StandartBehaviors.BehaviorMetaData>(src.BehaviorMetaData);
			// Contacts keeps its Int64 keys as plain values while each BranoniaContact goes through
			// the shared reference handling.
			tgt.Contacts = e.CloneValueRefDictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>(src.Contacts);
		}
	
		public  void Serialize (object value, SerializeWriter e)
		{
            // The direct cast throws InvalidCastException for any other type. A null value passes
            // the cast and then fails with NullReferenceException on the first member access.
            RunningEnemyBehavior target = (RunningEnemyBehavior)value;
			e.Write(target.Loaded);
			e.WriteRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyOptions>(target.EnemyOptions);
			e.WriteRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>(target.Controller);
			e.WriteRef<global::StandartBehaviors.BehaviorMetaData>(target.BehaviorMetaData);
			e.WriteValueRefDictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>(target.Contacts);
		}
	
		/// <summary>
		/// Fills an object that already exists instead of creating one. Each read must match the
		/// type and position of the matching write in Serialize; for example, the first read is the
		/// Boolean that Serialize wrote from Loaded.
		/// </summary>
		public  void Deserialize (object value, SerializeReader e)
		{
			RunningEnemyBehavior target = (RunningEnemyBehavior)value;
			target.Loaded = e.Read<global::System.Boolean>();
			target.EnemyOptions = e.ReadRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyOptions>();
			target.Controller = e.ReadRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyController>();
			target.BehaviorMetaData = e.ReadRef<global::StandartBehaviors.BehaviorMetaData>();
			target.Contacts = e.ReadValueRefDictionary<global::System.Int64, global::RenriNex.Physics.Portable.BranoniaContact>();
		}
	}
}
