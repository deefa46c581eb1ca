/*
 * Handles creation, cloning and storage for PitBehaviorSharedOptions, whose one member is a
 * reference to a PitBehaviorInternalOptions. That reference is cloned with CloneRef and stored
 * with WriteRef and ReadRef, so the internal options' own fields are not written by this class.
 */
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscPitBehaviorSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new PitBehaviorSharedOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			e.AddProperty("InternalOptions", "StandartBehaviors.Strongmen.Misc.PitBehaviorInternalOptions", typeof(StandartBehaviors.Strongmen.Misc.PitBehaviorInternalOptions), null);
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        // A null value has returned null before this point; any other value gets a new target that
        // CloneMembers fills.
        PitBehaviorSharedOptions result = new PitBehaviorSharedOptions();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      PitBehaviorSharedOptions srcTyped = source as PitBehaviorSharedOptions;
      PitBehaviorSharedOptions resultTyped = target as PitBehaviorSharedOptions;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      e.RegisterClone(source, resultTyped);
        // The source is registered first, then its InternalOptions is passed through CloneRef
        // typed to PitBehaviorInternalOptions.
        resultTyped.InternalOptions = e.CloneRef<StandartBehaviors.Strongmen.Misc.PitBehaviorInternalOptions>(srcTyped.InternalOptions);
    }

    public void Serialize(object value, SerializeWriter e)
    {
    PitBehaviorSharedOptions valueTyped = (PitBehaviorSharedOptions)value;
      e.WriteRef<StandartBehaviors.Strongmen.Misc.PitBehaviorInternalOptions>(valueTyped.InternalOptions);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    PitBehaviorSharedOptions valueTyped = (PitBehaviorSharedOptions)value;
      // The single ReadRef matches the single WriteRef in Serialize.
      valueTyped.InternalOptions = e.ReadRef<StandartBehaviors.Strongmen.Misc.PitBehaviorInternalOptions>();
      
    }
  }
}
