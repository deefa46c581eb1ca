/*
 * Lets the serialization engine create, describe, clone, write and read an EnemyStateDefeat.
 * Instanciate and Clone each make an empty object, and CloneMembers fills the clone. Serialize and
 * Deserialize write and read the same seven members by position. The layout matches the attack
 * state's up to Normalize and then differs, because EventDataEnemyAttack is absent here.
 */
namespace RenriNex.SerializerBooster
{
  using System;
  using RenriNex.Engine.StaticSerialization;

  public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyEnemyStateDefeat : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateDefeat();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      e.AddProperty("Controller", "StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController", typeof(StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController), null);
      e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
      e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
      e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
      e.AddProperty("AnimationName", "System.String", typeof(string), null);
      e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
      e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
    }
    public object Clone(object value, CloneArgs e)
    {
      if(value == null)
        return null;

      var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateDefeat();

      CloneMembers(value, result, e);

      return result;
    }
    /// <summary>
    /// If either argument is not an EnemyStateDefeat, the method returns without doing anything, so
    /// a mismatched target is left untouched and nothing is thrown.
    /// </summary>
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateDefeat;
      var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateDefeat;
      if(src == null)
        return;
      if(t == null)
        return;

      e.RegisterClone(source, t);

      // Controller is the only reference and goes through CloneRef. The other six members are
      // copied directly.
      t.Controller = e.CloneRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(src.Controller);
      t.TimeOffset = src.TimeOffset;
      t.Normalize = src.Normalize;
      t.SoundType = src.SoundType;
      t.AnimationName = src.AnimationName;
      t.AnimationCircled = src.AnimationCircled;
      t.SoundLooped = src.SoundLooped;
    }
    public void Serialize(object value, SerializeWriter e)
    {
      // The write order is the Controller reference, a float, a bool, SoundType as an int, a
      // string and two bools. Deserialize must read them back in exactly this sequence.
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateDefeat)value;

      e.WriteRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>(src.Controller);
      e.Write(src.TimeOffset);
      e.Write(src.Normalize);
      e.Write((int)src.SoundType);
      e.Write(src.AnimationName);
      e.Write(src.AnimationCircled);
      e.Write(src.SoundLooped);
    }
    public void Deserialize(object value, SerializeReader e)
    {
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyStateDefeat)value;

      src.Controller = e.ReadRef<StandartBehaviors.Strongmen.Enemies.StaticEnemy.EnemyController>();
      src.TimeOffset = e.Read<float>();
      src.Normalize = e.Read<bool>();
      // The int is cast back without a range check, so a value that matches no named SoundType
      // member is kept as it is.
      src.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
      src.AnimationName = e.ReadString();
      src.AnimationCircled = e.Read<bool>();
      src.SoundLooped = e.Read<bool>();
    }
  }
}
