/*
 * Creates, clones and stores TrampolineBehaviorSharedOptions: a bool Enabled plus a reference to
 * TrampolineBehaviorInternalOptions. Enabled is copied and written as a value, while
 * InternalOptions goes through CloneRef, WriteRef and ReadRef, so the internal options' own
 * members are not written by this class. The header, the writer and the reader all put Enabled
 * first.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new TrampolineBehaviorSharedOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Misc.TrampolineBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Misc.TrampolineBehaviorInternalOptions), null);
    }

    /// <summary>
    /// Returns null for null input; otherwise it creates the target and leaves all copying to
    /// CloneMembers.
    /// </summary>
    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        TrampolineBehaviorSharedOptions result = new TrampolineBehaviorSharedOptions();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      TrampolineBehaviorSharedOptions srcTyped = source as TrampolineBehaviorSharedOptions;
      TrampolineBehaviorSharedOptions resultTyped = target as TrampolineBehaviorSharedOptions;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      // The pair is registered before Enabled is copied and before CloneRef runs for
      // InternalOptions.
      e.RegisterClone(source, resultTyped);
        resultTyped.Enabled = srcTyped.Enabled;
        resultTyped.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Misc.TrampolineBehaviorInternalOptions>(srcTyped.InternalOptions);
    }

    public void Serialize(object value, SerializeWriter e)
    {
    TrampolineBehaviorSharedOptions valueTyped = (TrampolineBehaviorSharedOptions)value;
      e.Write(valueTyped.Enabled);
      // Enabled is written first, and Deserialize reads the bool before the reference to match
      // this order.
      e.WriteRef<StandartBehaviors.Strongmen.Misc.TrampolineBehaviorInternalOptions>(valueTyped.InternalOptions);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    TrampolineBehaviorSharedOptions valueTyped = (TrampolineBehaviorSharedOptions)value;
      valueTyped.Enabled = e.Read<bool>();
      // ReadRef uses TrampolineBehaviorInternalOptions, the same type argument as the WriteRef and
      // CloneRef calls.
      valueTyped.InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Misc.TrampolineBehaviorInternalOptions>();
      
    }
  }
}
