/*
 * Creates, clones and stores PitBehaviorInternalOptions, which mixes three object references with
 * two floats. The references go through CloneRef, WriteRef and ReadRef, typed as VisualObject for
 * FrontObject and as Dummy for the other two. SensorRadius and FrontFadingTime are copied and
 * written as plain values. SerializeHeader, Serialize and Deserialize all list the five members in
 * one order: the three references first, then the floats.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscPitBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new PitBehaviorInternalOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			// Each entry gives the member name, the type's full name as text and the matching
			// Type; in every entry here the text and the typeof argument name the same type.
			e.AddProperty("FrontObject", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("ParticlesSystemDestroy", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("SoundSourceDestroy", "RenriNex.Objects.Models.Entities.Dummy", typeof(RenriNex.Objects.Models.Entities.Dummy), null);
			e.AddProperty("SensorRadius", "System.Single", typeof(float), null);
			e.AddProperty("FrontFadingTime", "System.Single", typeof(float), null);
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        PitBehaviorInternalOptions result = new PitBehaviorInternalOptions();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      PitBehaviorInternalOptions srcTyped = source as PitBehaviorInternalOptions;
      PitBehaviorInternalOptions resultTyped = target as PitBehaviorInternalOptions;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      // Registering before the CloneRef calls means the source-to-clone pair is already recorded
      // in e when the referenced objects are cloned.
      e.RegisterClone(source, resultTyped);
        resultTyped.FrontObject = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcTyped.FrontObject);
        resultTyped.ParticlesSystemDestroy = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(srcTyped.ParticlesSystemDestroy);
        resultTyped.SoundSourceDestroy = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(srcTyped.SoundSourceDestroy);
        // Floats are value types, so plain assignment gives the clone its own copy.
        resultTyped.SensorRadius = srcTyped.SensorRadius;
        resultTyped.FrontFadingTime = srcTyped.FrontFadingTime;
    }

    public void Serialize(object value, SerializeWriter e)
    {
    PitBehaviorInternalOptions valueTyped = (PitBehaviorInternalOptions)value;
      // The three references are written before the floats and Deserialize reads them back in that
      // order, so moving one line without its partner shifts every later field.
      e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(valueTyped.FrontObject);
      e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(valueTyped.ParticlesSystemDestroy);
      e.WriteRef<RenriNex.Objects.Models.Entities.Dummy>(valueTyped.SoundSourceDestroy);
      e.Write(valueTyped.SensorRadius);
      e.Write(valueTyped.FrontFadingTime);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    PitBehaviorInternalOptions valueTyped = (PitBehaviorInternalOptions)value;
      valueTyped.FrontObject = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
      valueTyped.ParticlesSystemDestroy = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
      valueTyped.SoundSourceDestroy = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
      valueTyped.SensorRadius = e.Read<float>();
      valueTyped.FrontFadingTime = e.Read<float>();
      
    }
  }
}
