/*
 * Handles SensorOptionsInternal: a float SensorRadius and two bools, Inverter and OnceActivated.
 * It has the same layout as RouterOptionsInternal, with OnceActivated added at the end. The
 * header, Serialize and Deserialize share one order, and CloneMembers copies all three members by
 * assignment after registering the target.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsSensorOptionsInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new SensorOptionsInternal();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("SensorRadius", "System.Single", typeof(Single), null);
e.AddProperty("Inverter", "System.Boolean", typeof(Boolean), null);
e.AddProperty("OnceActivated", "System.Boolean", typeof(Boolean), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
SensorOptionsInternal o = new SensorOptionsInternal();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
SensorOptionsInternal a = source as SensorOptionsInternal;
SensorOptionsInternal b = target as SensorOptionsInternal;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
// Every member is a plain value, so the copies below need no CloneRef calls.
e.RegisterClone(source, b);
b.SensorRadius = a.SensorRadius;
b.Inverter = a.Inverter;
b.OnceActivated = a.OnceActivated;
}

public void Serialize(object value, SerializeWriter e)
{
SensorOptionsInternal o = (SensorOptionsInternal)value;
e.Write(o.SensorRadius);
// Both bools have the same type, so swapping Inverter and OnceActivated in only one of Serialize
// or Deserialize would not be caught by type and would exchange their values.
e.Write(o.Inverter);
e.Write(o.OnceActivated);
}

public void Deserialize(object value, SerializeReader e)
{
// The value must be a non-null SensorOptionsInternal. The reads follow the write order: Single,
// Boolean, Boolean.
SensorOptionsInternal o = (SensorOptionsInternal)value;
o.SensorRadius = e.Read<Single>();
o.Inverter = e.Read<Boolean>();
o.OnceActivated = e.Read<Boolean>();
}

    }

}
