/*
 * Lets the static serializer create, clone, write and read PitAnimatorOptions, whose single string
 * AnimationNameDestroy is assigned as-is on clone and stored with Write and ReadString. Clone
 * creates the target and hands it to CloneMembers, which registers the pair with e before
 * assigning.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscPitAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new PitAnimatorOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			e.AddProperty("AnimationNameDestroy", "System.String", typeof(string), null);
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        PitAnimatorOptions result = new PitAnimatorOptions();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      PitAnimatorOptions srcTyped = source as PitAnimatorOptions;
      // Both casts use as, so a source or target of another type makes CloneMembers return without
      // registering or copying anything.
      PitAnimatorOptions resultTyped = target as PitAnimatorOptions;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      e.RegisterClone(source, resultTyped);
        resultTyped.AnimationNameDestroy = srcTyped.AnimationNameDestroy;
    }

    public void Serialize(object value, SerializeWriter e)
    {
    PitAnimatorOptions valueTyped = (PitAnimatorOptions)value;
      e.Write(valueTyped.AnimationNameDestroy);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    PitAnimatorOptions valueTyped = (PitAnimatorOptions)value;
      // ReadString pairs with the Write of the string in Serialize, which is the only value this
      // class writes.
      valueTyped.AnimationNameDestroy = e.ReadString();
      
    }
  }
}
