/*
 * Creates, clones, writes and reads StaticEnemyBehaviorInternalOptions, which holds seven object
 * references followed by six float settings. SerializeHeader, CloneMembers, Serialize and
 * Deserialize all visit the members in one fixed order, references first and floats last.
 * Instanciate and Clone each produce a new object. CloneMembers fills the clone, while Deserialize
 * fills whatever instance it is given. References go through CloneRef, WriteRef and ReadRef, and
 * the floats are copied, written and read as plain values. A change to any one of these member
 * lists has to be repeated in the other three.
 */
namespace RenriNex.SerializerBooster
{
  using System;
  using RenriNex.Objects.Models.Abstracts;
  using RenriNex.Engine.StaticSerialization;

  public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyStaticEnemyBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemyBehaviorInternalOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      // Knife is declared as VisualObject, the type imported from the Abstracts namespace, while
      // the header text still records the full name. The other references name their types in
      // full.
      e.AddProperty("Knife", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
      e.AddProperty("Skeleton", "RenriNex.Objects.Models.Entities.Skeleton", typeof(RenriNex.Objects.Models.Entities.Skeleton), null);
      e.AddProperty("SoundSourceAttack", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
      e.AddProperty("SoundSourceFire", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
      e.AddProperty("SoundSourceDefeat", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
      e.AddProperty("SoundSourceGetReadytoBattle", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
      e.AddProperty("SoundSourceGetReadytoBattle1", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
      e.AddProperty("DamageRecieverRadius", "System.Single", typeof(float), null);
      e.AddProperty("AttackRadius", "System.Single", typeof(float), null);
      e.AddProperty("RangedSensorRadius", "System.Single", typeof(float), null);
      e.AddProperty("MeleeSensorRadius", "System.Single", typeof(float), null);
      e.AddProperty("DefeatFadeDuration", "System.Single", typeof(float), null);
      e.AddProperty("DefeatZOffset", "System.Single", typeof(float), null);
    }
    /// <summary>
    /// Null gives null. Otherwise a new instance is created, and CloneMembers fills it in place.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
      if(value == null)
        return null;

      var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemyBehaviorInternalOptions();

      CloneMembers(value, result, e);

      return result;
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      // Both casts use as, so a wrong type on either side makes the method return without
      // registering or copying anything.
      var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemyBehaviorInternalOptions;
      var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemyBehaviorInternalOptions;
      if(src == null)
        return;
      if(t == null)
        return;

      // The pair is recorded before the seven CloneRef calls that follow, so the mapping exists
      // while those references are cloned.
      e.RegisterClone(source, t);

      // Each reference is cloned with its declared member type as the type argument, five of them
      // as Dummy. The six floats after them are copied by value.
      t.Knife = e.CloneRef<VisualObject>(src.Knife);
      t.Skeleton = e.CloneRef<RenriNex.Objects.Models.Entities.Skeleton>(src.Skeleton);
      t.SoundSourceAttack = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceAttack);
      t.SoundSourceFire = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceFire);
      t.SoundSourceDefeat = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceDefeat);
      t.SoundSourceGetReadytoBattle = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceGetReadytoBattle);
      t.SoundSourceGetReadytoBattle1 = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceGetReadytoBattle1);
      t.DamageRecieverRadius = src.DamageRecieverRadius;
      t.AttackRadius = src.AttackRadius;
      t.RangedSensorRadius = src.RangedSensorRadius;
      t.MeleeSensorRadius = src.MeleeSensorRadius;
      t.DefeatFadeDuration = src.DefeatFadeDuration;
      t.DefeatZOffset = src.DefeatZOffset;
    }
    public void Serialize(object value, SerializeWriter e)
    {
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemyBehaviorInternalOptions)value;

      // The write order must match Deserialize exactly, since the reader takes the values back by
      // position with no field names.
      // References go through WriteRef so the writer handles null and objects that are met more
      // than once.
      e.WriteRef<VisualObject>(src.Knife);
      e.WriteRef<RenriNex.Objects.Models.Entities.Skeleton>(src.Skeleton);
      e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceAttack);
      e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceFire);
      e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceDefeat);
      e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceGetReadytoBattle);
      e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(src.SoundSourceGetReadytoBattle1);
      // The six floats follow the references. They are written with Write and read with
      // Read<float>, so changing the type of any of them means changing both sides.
      e.Write(src.DamageRecieverRadius);
      e.Write(src.AttackRadius);
      e.Write(src.RangedSensorRadius);
      e.Write(src.MeleeSensorRadius);
      e.Write(src.DefeatFadeDuration);
      e.Write(src.DefeatZOffset);
    }
    public void Deserialize(object value, SerializeReader e)
    {
      // Seven ReadRef calls and then six Read<float> calls match Serialize member for member.
      // Reading one value too many or too few shifts every later value into the wrong property.
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemyBehaviorInternalOptions)value;

      src.Knife = e.ReadRef<VisualObject>();
      src.Skeleton = e.ReadRef<RenriNex.Objects.Models.Entities.Skeleton>();
      src.SoundSourceAttack = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
      src.SoundSourceFire = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
      src.SoundSourceDefeat = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
      src.SoundSourceGetReadytoBattle = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
      src.SoundSourceGetReadytoBattle1 = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
      src.DamageRecieverRadius = e.Read<float>();
      src.AttackRadius = e.Read<float>();
      src.RangedSensorRadius = e.Read<float>();
      src.MeleeSensorRadius = e.Read<float>();
      src.DefeatFadeDuration = e.Read<float>();
      src.DefeatZOffset = e.Read<float>();
    }
  }
}
