/*
 * Lets the serialization engine create, describe, clone, write and read an EnemyStateAttack. Clone
 * builds an empty instance and hands it to CloneMembers, which records the source and clone pair
 * and then copies eight members. The two object members go through CloneRef, and the float, bools,
 * enum and string are assigned directly. SerializeHeader, Serialize and Deserialize visit the same
 * eight members in the same order, and the reader takes values back by position. Adding, removing
 * or moving a member therefore means changing all of these lists together.
 */
namespace RenriNex.SerializerBooster
{
  using System;
  using RenriNex.Engine.StaticSerialization;

  public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyEnemyStateAttack : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateAttack();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      // Each entry gives the member name, its full type name as text and its runtime type, in the
      // order Serialize writes the values.
      e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController), null);
      e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
      e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
      e.AddProperty("EventDataEnemyAttack", "StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack", typeof(StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack), null);
      e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
      e.AddProperty("AnimationName", "System.String", typeof(string), null);
      e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
      e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
    }
    /// <summary>
    /// A null input gives null without touching CloneArgs. Any other input gets a fresh instance,
    /// which CloneMembers fills.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
      if(value == null)
        return null;

      var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateAttack();

      CloneMembers(value, result, e);

      return result;
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateAttack;
      var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateAttack;
      if(src == null)
        return;
      if(t == null)
        return;

      // The pair is recorded before any CloneRef call below, so the mapping already exists while
      // the referenced objects are being cloned.
      e.RegisterClone(source, t);

      // Controller and EventDataEnemyAttack are objects and are cloned through CloneRef. The rest
      // are copied as they are, and sharing the string is harmless because strings are immutable.
      t.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(src.Controller);
      t.TimeOffset = src.TimeOffset;
      t.Normalize = src.Normalize;
      t.EventDataEnemyAttack = e.CloneRef<StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack>(src.EventDataEnemyAttack);
      t.SoundType = src.SoundType;
      t.AnimationName = src.AnimationName;
      t.AnimationCircled = src.AnimationCircled;
      t.SoundLooped = src.SoundLooped;
    }
    public void Serialize(object value, SerializeWriter e)
    {
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateAttack)value;

      e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(src.Controller);
      e.Write(src.TimeOffset);
      e.Write(src.Normalize);
      e.WriteRef<StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack>(src.EventDataEnemyAttack);
      // The enum is stored as its int value. A SoundType whose value is 2 is written as 2 and
      // restored as (SoundType)2 in Deserialize.
      e.Write((int)src.SoundType);
      e.Write(src.AnimationName);
      e.Write(src.AnimationCircled);
      e.Write(src.SoundLooped);
    }
    public void Deserialize(object value, SerializeReader e)
    {
      // This fills the object passed in rather than creating one. The cast throws
      // InvalidCastException if the object is any other type.
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateAttack)value;

      src.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>();
      src.TimeOffset = e.Read<float>();
      src.Normalize = e.Read<bool>();
      src.EventDataEnemyAttack = e.ReadRef<StandartBehaviors.Strongmen.EventDataEnemyCirlceAttack>();
      src.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
      src.AnimationName = e.ReadString();
      src.AnimationCircled = e.Read<bool>();
      src.SoundLooped = e.Read<bool>();
    }
  }
}
