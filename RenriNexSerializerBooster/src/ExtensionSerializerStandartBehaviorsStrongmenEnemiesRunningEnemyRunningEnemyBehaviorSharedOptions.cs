/*
 * Serializes, deserializes, clones and instantiates RunningEnemyBehaviorSharedOptions, whose only
 * stored member is a reference to a RunningEnemyBehaviorInternalOptions. Every path passes that
 * one reference through the reference APIs (WriteRef, ReadRef, CloneRef), so this class never
 * copies the nested options field by field.
 */
namespace RenriNex.SerializerBooster
{
	using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
	using RenriNex.Engine.StaticSerialization;
	
	/// <summary>
	/// Automatically generated serializer for RunningEnemyBehaviorSharedOptions
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RunningEnemyBehaviorSharedOptions ();
		}
		public  void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyBehaviorInternalOptions", typeof(global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyBehaviorInternalOptions), null);
		}
		
		public  object Clone (object value, CloneArgs e)
		{
			// A null source returns null without creating an instance.
			if (value == null) {
				return null;
			}
			RunningEnemyBehaviorSharedOptions target = new RunningEnemyBehaviorSharedOptions ();
			CloneMembers (value, target, e);
			return target;
		}
		public  void CloneMembers (object source, object target, CloneArgs e)
		{
		    // If either argument has the wrong type, the as cast yields null and the method
		    // returns with the target unchanged.
		    RunningEnemyBehaviorSharedOptions src = source as RunningEnemyBehaviorSharedOptions;
			RunningEnemyBehaviorSharedOptions tgt = target as RunningEnemyBehaviorSharedOptions;
			if(src == null)
				return;
			if(tgt == null)
				return;
			// The pair is registered before InternalOptions is cloned, so it is already recorded
			// when CloneRef runs.
			e.RegisterClone(source, tgt);
			tgt.InternalOptions = e.CloneRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyBehaviorInternalOptions>(src.InternalOptions);
		}
	
		public  void Serialize (object value, SerializeWriter e)
		{
            RunningEnemyBehaviorSharedOptions target = (RunningEnemyBehaviorSharedOptions)value;
			// The member is written as a reference rather than inline, so none of the
			// InternalOptions fields are written by this method.
			e.WriteRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyBehaviorInternalOptions>(target.InternalOptions);
		}
	
		public  void Deserialize (object value, SerializeReader e)
		{
			RunningEnemyBehaviorSharedOptions target = (RunningEnemyBehaviorSharedOptions)value;
			target.InternalOptions = e.ReadRef<global::StandartBehaviors.Strongmen.Enemies.RunningEnemy.RunningEnemyBehaviorInternalOptions>();
		}
	}
}
