/*
 * Gives the engine's static serializer a creator, cloner and binary writer and reader for
 * NativeDataModelAmbientSound, whose two float fields PeriodMin and PeriodMax are the whole
 * payload. SerializeHeader declares the fields in the same order that Serialize writes them and
 * Deserialize reads them, so these three lists must change together.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using StandartBehaviors.Strongmen.Misc;

namespace RenriNex.SerializerBooster
{
  public class ExtensionSerializerStandartBehaviorsStrongmenMiscNativeDataModelAmbientSound : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
  {
    public object Instanciate()
    {
      return new NativeDataModelAmbientSound();
    }
    public void SerializeHeader(SerializeHeaderArgs e)
    {
			e.AddProperty("PeriodMin", "System.Single", typeof(float), null);
			e.AddProperty("PeriodMax", "System.Single", typeof(float), null);
    }

    public object Clone(object value, CloneArgs e)
    {
      if (value == null)
      {
        return null;
      }
        // A null input has already returned null without touching e; any other value gets a fresh
        // instance that CloneMembers fills and registers.
        NativeDataModelAmbientSound result = new NativeDataModelAmbientSound();
        CloneMembers(value, result, e);
        return result;

    }
    public void CloneMembers(object source, object target, CloneArgs e)
    {
      NativeDataModelAmbientSound srcTyped = source as NativeDataModelAmbientSound;
      NativeDataModelAmbientSound resultTyped = target as NativeDataModelAmbientSound;
      if (srcTyped == null)
      {
        return;
      }
      if (resultTyped == null)
      {
        return;
      }
      e.RegisterClone(source, resultTyped);
        resultTyped.PeriodMin = srcTyped.PeriodMin;
        resultTyped.PeriodMax = srcTyped.PeriodMax;
    }

    public void Serialize(object value, SerializeWriter e)
    {
    // A value of another type throws InvalidCastException at this cast, while a null value passes
    // the cast and fails at the first member access.
    NativeDataModelAmbientSound valueTyped = (NativeDataModelAmbientSound)value;
      e.Write(valueTyped.PeriodMin);
      e.Write(valueTyped.PeriodMax);
      
    }
    public void Deserialize(object value, SerializeReader e)
    {
    NativeDataModelAmbientSound valueTyped = (NativeDataModelAmbientSound)value;
      // Reads must follow write order: if PeriodMin 2 and PeriodMax 5 were written, swapping these
      // two lines would load PeriodMin 5 and PeriodMax 2.
      valueTyped.PeriodMin = e.Read<float>();
      valueTyped.PeriodMax = e.Read<float>();
      
    }
  }
}
