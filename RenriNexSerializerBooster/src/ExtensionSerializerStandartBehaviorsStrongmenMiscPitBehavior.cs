/*
 * Supplies creation, cloning and binary storage for PitBehavior, whose only handled state is the
 * bool Loaded. CloneMembers copies the flag after registering the source and clone with e, and
 * Serialize and Deserialize move it as one bool.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscPitBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new PitBehavior();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        PitBehavior result = new PitBehavior();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      PitBehavior srcTyped = source as PitBehavior;
      PitBehavior resultTyped = target as PitBehavior;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      // The pair is registered only after both casts succeed, so a mismatched source or target
      // leaves e unchanged.
      e.RegisterClone(source, resultTyped);
        resultTyped.Loaded = srcTyped.Loaded;
    }

    public void Serialize(object value, SerializeWriter e)
    {
    PitBehavior valueTyped = (PitBehavior)value;
      e.Write(valueTyped.Loaded);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    PitBehavior valueTyped = (PitBehavior)value;
      // Read<bool> matches the bool written by Serialize and the System.Boolean type declared in
      // the header.
      valueTyped.Loaded = e.Read<bool>();
      
    }
  }
}
