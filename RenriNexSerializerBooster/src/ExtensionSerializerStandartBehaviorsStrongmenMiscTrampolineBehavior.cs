/*
 * Creates, clones and stores TrampolineBehavior: two bool flags, Enabled and Loaded, followed by a
 * reference to TrampolinAnimatorOptions. The flags are copied and written as values, while
 * AnimatorOptions goes through CloneRef, WriteRef and ReadRef. The header, the writer and the
 * reader all keep the order Enabled, Loaded, AnimatorOptions.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new TrampolineBehavior();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			e.AddProperty("Enabled", "System.Boolean", typeof(bool), null);
			e.AddProperty("Loaded", "System.Boolean", typeof(bool), null);
			// The type text and typeof both name TrampolinAnimatorOptions, which matches the type
			// argument used in CloneRef, WriteRef and ReadRef.
			e.AddProperty("AnimatorOptions", "StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions", typeof(StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions), null);
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        TrampolineBehavior result = new TrampolineBehavior();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      TrampolineBehavior srcTyped = source as TrampolineBehavior;
      TrampolineBehavior resultTyped = target as TrampolineBehavior;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      // Registration comes before every member copy, including the CloneRef for AnimatorOptions.
      e.RegisterClone(source, resultTyped);
        resultTyped.Enabled = srcTyped.Enabled;
        resultTyped.Loaded = srcTyped.Loaded;
        resultTyped.AnimatorOptions = e.CloneRef<StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions>(srcTyped.AnimatorOptions);
    }

    public void Serialize(object value, SerializeWriter e)
    {
    TrampolineBehavior valueTyped = (TrampolineBehavior)value;
      e.Write(valueTyped.Enabled);
      e.Write(valueTyped.Loaded);
      e.WriteRef<StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions>(valueTyped.AnimatorOptions);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    TrampolineBehavior valueTyped = (TrampolineBehavior)value;
      // These are two bools in a row: if Enabled true and Loaded false were written, swapping
      // these reads would load Enabled false and Loaded true.
      valueTyped.Enabled = e.Read<bool>();
      valueTyped.Loaded = e.Read<bool>();
      valueTyped.AnimatorOptions = e.ReadRef<StandartBehaviors.Strongmen.Misc.TrampolinAnimatorOptions>();
      
    }
  }
}
