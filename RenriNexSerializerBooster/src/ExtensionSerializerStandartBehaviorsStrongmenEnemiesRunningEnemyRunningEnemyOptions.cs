/*
 * Serializes, deserializes, clones and instantiates RunningEnemyOptions, which carries four
 * animation-name strings. Serialize writes them with Write, and Deserialize reads them back with
 * ReadString in the order the header lists them: defeat, run, idle, get-ready. CloneMembers copies
 * the four strings directly, without CloneRef.
 */
namespace RenriNex.SerializerBooster
{
    using System;
	using StandartBehaviors.Strongmen.Enemies.RunningEnemy;
	using RenriNex.Engine.StaticSerialization;
	
	/// <summary>
	/// Automatically generated serializer for RunningEnemyOptions
	/// </summary>
	public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesRunningEnemyRunningEnemyOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new RunningEnemyOptions ();
		}
		public  void SerializeHeader(SerializeHeaderArgs e)
		{
			e.AddProperty("AnimationNameDefeat", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationNameRun", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationNameIdle", "System.String", typeof(global::System.String), null);
			e.AddProperty("AnimationNameGetRady", "System.String", typeof(global::System.String), null);
		}
		
		public  object Clone (object value, CloneArgs e)
		{
			// A null source returns null, and no instance is created.
			if (value == null) {
				return null;
			}
			RunningEnemyOptions target = new RunningEnemyOptions ();
			CloneMembers (value, target, e);
			return target;
		}
		/// <summary>
		/// The clone shares the same string instances as the source; .NET strings are immutable, so
		/// neither object can change the other's text in place.
		/// </summary>
		public  void CloneMembers (object source, object target, CloneArgs e)
		{
		    RunningEnemyOptions src = source as RunningEnemyOptions;
			RunningEnemyOptions tgt = target as RunningEnemyOptions;
			// A wrong type for either argument becomes null through the as cast and ends the
			// method early.
			if(src == null)
				return;
			if(tgt == null)
				return;
			// The pair is registered before the four strings are assigned.
			e.RegisterClone(source, tgt);
			tgt.AnimationNameDefeat = src.AnimationNameDefeat;
			tgt.AnimationNameRun = src.AnimationNameRun;
			tgt.AnimationNameIdle = src.AnimationNameIdle;
			tgt.AnimationNameGetRady = src.AnimationNameGetRady;
		}
	
		public  void Serialize (object value, SerializeWriter e)
		{
            RunningEnemyOptions target = (RunningEnemyOptions)value;
			e.Write(target.AnimationNameDefeat);
			e.Write(target.AnimationNameRun);
			e.Write(target.AnimationNameIdle);
			e.Write(target.AnimationNameGetRady);
		}
	
		public  void Deserialize (object value, SerializeReader e)
		{
			RunningEnemyOptions target = (RunningEnemyOptions)value;
			// Strings are read with ReadString instead of the generic Read that the Boolean and
			// Single members use in these serializers.
			target.AnimationNameDefeat = e.ReadString();
			target.AnimationNameRun = e.ReadString();
			target.AnimationNameIdle = e.ReadString();
			target.AnimationNameGetRady = e.ReadString();
		}
	}
}
