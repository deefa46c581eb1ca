/*
 * Creates, clones and stores RespawnPoint, whose only handled member is the bool Loaded. Clone
 * builds a new RespawnPoint, and CloneMembers registers it with e and copies the flag. Serialize
 * and Deserialize move the flag as one bool in each direction.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscRespawnPoint : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new RespawnPoint();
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
        RespawnPoint result = new RespawnPoint();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      // Casting with as lets CloneMembers silently skip a source or target that is not a
      // RespawnPoint, leaving the target as it was.
      RespawnPoint srcTyped = source as RespawnPoint;
      RespawnPoint resultTyped = target as RespawnPoint;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      e.RegisterClone(source, resultTyped);
        resultTyped.Loaded = srcTyped.Loaded;
    }

    public void Serialize(object value, SerializeWriter e)
    {
    // A value of another type throws at this cast, and a null value throws on the next line.
    RespawnPoint valueTyped = (RespawnPoint)value;
      e.Write(valueTyped.Loaded);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    RespawnPoint valueTyped = (RespawnPoint)value;
      valueTyped.Loaded = e.Read<bool>();
      
    }
  }
}
