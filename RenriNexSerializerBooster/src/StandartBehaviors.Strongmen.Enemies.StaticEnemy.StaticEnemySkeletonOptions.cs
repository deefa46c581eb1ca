/*
 * Creates, clones, writes and reads StaticEnemySkeletonOptions, which has seven string members.
 * Every path uses the same order, starting with AnimationFire and ending with AnimationNameDefeat.
 * No member is an object reference, so CloneMembers makes no CloneRef call, and the clone shares
 * the string instances with the source. Serialize writes each string with Write, and Deserialize
 * reads each one with ReadString in the same sequence.
 */
namespace RenriNex.SerializerBooster
{
  using System;
  using RenriNex.Engine.StaticSerialization;

  public class ExtensionSerializerStandartBehaviorsStrongmenEnemiesStaticEnemyStaticEnemySkeletonOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemySkeletonOptions();
    }
    /// <summary>
    /// The header lists the seven strings in the order Serialize writes them, and all seven have
    /// the type System.String.
    /// </summary>
    public void SerializeHeader(SerializeHeaderArgs e)
    {
      e.AddProperty("AnimationFire", "System.String", typeof(string), null);
      e.AddProperty("AnimationPrepareForBattle", "System.String", typeof(string), null);
      e.AddProperty("AnimationReadyForBattle", "System.String", typeof(string), null);
      e.AddProperty("AnimationTransitionToIdle", "System.String", typeof(string), null);
      e.AddProperty("AnimationNameIdle", "System.String", typeof(string), null);
      e.AddProperty("AnimationNameAttack", "System.String", typeof(string), null);
      e.AddProperty("AnimationNameDefeat", "System.String", typeof(string), null);
    }
    /// <summary>
    /// Null gives null. Any other input is passed with a fresh instance to CloneMembers.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
      if(value == null)
        return null;

      var result = new StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemySkeletonOptions();

      CloneMembers(value, result, e);

      return result;
    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      var src = source as StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemySkeletonOptions;
      var t = target as StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemySkeletonOptions;
      if(src == null)
        return;
      if(t == null)
        return;

      // The pair is registered even though nothing here is cloned by reference, so CloneArgs still
      // records this clone.
      e.RegisterClone(source, t);

      t.AnimationFire = src.AnimationFire;
      t.AnimationPrepareForBattle = src.AnimationPrepareForBattle;
      t.AnimationReadyForBattle = src.AnimationReadyForBattle;
      t.AnimationTransitionToIdle = src.AnimationTransitionToIdle;
      t.AnimationNameIdle = src.AnimationNameIdle;
      t.AnimationNameAttack = src.AnimationNameAttack;
      t.AnimationNameDefeat = src.AnimationNameDefeat;
    }
    public void Serialize(object value, SerializeWriter e)
    {
      // Because values are stored by position, swapping two of these lines would raise no error.
      // Each string would simply load into the other's property.
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemySkeletonOptions)value;

      e.Write(src.AnimationFire);
      e.Write(src.AnimationPrepareForBattle);
      e.Write(src.AnimationReadyForBattle);
      e.Write(src.AnimationTransitionToIdle);
      e.Write(src.AnimationNameIdle);
      e.Write(src.AnimationNameAttack);
      e.Write(src.AnimationNameDefeat);
    }
    public void Deserialize(object value, SerializeReader e)
    {
      var src = (StandartBehaviors.Strongmen.Enemies.StaticEnemy.StaticEnemySkeletonOptions)value;

      // Each ReadString call takes the next stored string. For example, the third call returns the
      // value that was written from AnimationReadyForBattle.
      src.AnimationFire = e.ReadString();
      src.AnimationPrepareForBattle = e.ReadString();
      src.AnimationReadyForBattle = e.ReadString();
      src.AnimationTransitionToIdle = e.ReadString();
      src.AnimationNameIdle = e.ReadString();
      src.AnimationNameAttack = e.ReadString();
      src.AnimationNameDefeat = e.ReadString();
    }
  }
}
