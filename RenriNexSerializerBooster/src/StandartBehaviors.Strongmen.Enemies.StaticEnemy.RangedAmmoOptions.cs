/*
 * Creates, clones, writes and reads RangedAmmoOptions, whose two members are both strings.
 * CloneMembers copies the two string references. Serialize writes AnimationNameBoom and then
 * AnimationNameIdle, and Deserialize reads them back with ReadString in that order.
 */
namespace RenriNex.SerializerBooster
{
  using System;
  using RenriNex.Engine.StaticSerialization;

  public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyRangedAmmoOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.RangedAmmoOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      e.AddProperty("AnimationNameBoom", "System.String", typeof(string), null);
      e.AddProperty("AnimationNameIdle", "System.String", typeof(string), null);
    }
    /// <summary>
    /// Null gives null. Any other input goes to CloneMembers, which skips it if it is not a
    /// RangedAmmoOptions, so the returned object keeps its default values.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
      if(value == null)
        return null;

      var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.RangedAmmoOptions();

      CloneMembers(value, result, e);

      return result;
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.RangedAmmoOptions;
      var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.RangedAmmoOptions;
      if(src == null)
        return;
      if(t == null)
        return;

      e.RegisterClone(source, t);

      t.AnimationNameBoom = src.AnimationNameBoom;
      t.AnimationNameIdle = src.AnimationNameIdle;
    }
    public void Serialize(object value, SerializeWriter e)
    {
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.RangedAmmoOptions)value;

      e.Write(src.AnimationNameBoom);
      e.Write(src.AnimationNameIdle);
    }
    public void Deserialize(object value, SerializeReader e)
    {
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.RangedAmmoOptions)value;

      // Each ReadString call takes the next string that Serialize wrote. Swapping these two lines
      // would swap the two names.
      src.AnimationNameBoom = e.ReadString();
      src.AnimationNameIdle = e.ReadString();
    }
  }
}
