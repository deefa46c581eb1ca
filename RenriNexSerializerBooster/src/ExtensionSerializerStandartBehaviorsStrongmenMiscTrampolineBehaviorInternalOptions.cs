/*
 * Creates, clones and stores TrampolineBehaviorInternalOptions: a float JumpVelocity, four
 * VisualObject references (Animator and three sound sources) and two floats, SizeX and SizeY.
 * Floats are copied by assignment and written with Write, while references are cloned with
 * CloneRef and written with WriteRef. Every method that walks the members keeps one order:
 * JumpVelocity, then the four references, then SizeX and SizeY. Deserialize depends on that order
 * to put each value back into the right member.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscTrampolineBehaviorInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new TrampolineBehaviorInternalOptions();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			// The header starts with one value, then four references, then two values, the same
			// interleaving that Serialize writes.
			e.AddProperty("JumpVelocity", "System.Single", typeof(float), null);
			e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSourceActivated", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSourceEnabled", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SoundSourceDisabled", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
			e.AddProperty("SizeX", "System.Single", typeof(float), null);
			e.AddProperty("SizeY", "System.Single", typeof(float), null);
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        // Only a non-null value reaches this line, and the new instance comes from the
        // parameterless constructor, as in Instanciate.
        TrampolineBehaviorInternalOptions result = new TrampolineBehaviorInternalOptions();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      TrampolineBehaviorInternalOptions srcTyped = source as TrampolineBehaviorInternalOptions;
      TrampolineBehaviorInternalOptions resultTyped = target as TrampolineBehaviorInternalOptions;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      // The pair is registered before the four CloneRef calls below, so it is already in e while
      // the referenced objects are cloned.
      e.RegisterClone(source, resultTyped);
        resultTyped.JumpVelocity = srcTyped.JumpVelocity;
        resultTyped.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcTyped.Animator);
        resultTyped.SoundSourceActivated = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcTyped.SoundSourceActivated);
        resultTyped.SoundSourceEnabled = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcTyped.SoundSourceEnabled);
        resultTyped.SoundSourceDisabled = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(srcTyped.SoundSourceDisabled);
        // SizeX and SizeY are copied after the references; for plain values, their position among
        // the assignments does not change the result.
        resultTyped.SizeX = srcTyped.SizeX;
        resultTyped.SizeY = srcTyped.SizeY;
    }

    public void Serialize(object value, SerializeWriter e)
    {
    TrampolineBehaviorInternalOptions valueTyped = (TrampolineBehaviorInternalOptions)value;
      e.Write(valueTyped.JumpVelocity);
      // Four references sit between the floats, so Deserialize must make four ReadRef calls after
      // the first Read<float> before it reads SizeX.
      e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(valueTyped.Animator);
      e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(valueTyped.SoundSourceActivated);
      e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(valueTyped.SoundSourceEnabled);
      e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(valueTyped.SoundSourceDisabled);
      e.Write(valueTyped.SizeX);
      e.Write(valueTyped.SizeY);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    TrampolineBehaviorInternalOptions valueTyped = (TrampolineBehaviorInternalOptions)value;
      valueTyped.JumpVelocity = e.Read<float>();
      valueTyped.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
      valueTyped.SoundSourceActivated = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
      valueTyped.SoundSourceEnabled = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
      valueTyped.SoundSourceDisabled = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
      // The last two reads take SizeX, then SizeY: if SizeX 3 and SizeY 1 were written, reversing
      // these reads would give SizeX 1 and SizeY 3.
      valueTyped.SizeX = e.Read<float>();
      valueTyped.SizeY = e.Read<float>();
      
    }
  }
}
