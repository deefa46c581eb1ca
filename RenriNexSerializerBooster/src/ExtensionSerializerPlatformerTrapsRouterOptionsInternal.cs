/*
 * Handles RouterOptionsInternal, a float SensorRadius and a bool Inverter, for the serialization
 * engine. Both are plain values, so CloneMembers copies them by assignment, and Serialize and
 * Deserialize pass them as a Single followed by a Boolean. Clone makes a new instance and fills it
 * through CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsRouterOptionsInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new RouterOptionsInternal();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("SensorRadius", "System.Single", typeof(Single), null);
e.AddProperty("Inverter", "System.Boolean", typeof(Boolean), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
RouterOptionsInternal o = new RouterOptionsInternal();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
RouterOptionsInternal a = source as RouterOptionsInternal;
RouterOptionsInternal b = target as RouterOptionsInternal;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
// Registration still comes before copying, even though no member here is a reference.
e.RegisterClone(source, b);
b.SensorRadius = a.SensorRadius;
b.Inverter = a.Inverter;
}

public void Serialize(object value, SerializeWriter e)
{
RouterOptionsInternal o = (RouterOptionsInternal)value;
e.Write(o.SensorRadius);
e.Write(o.Inverter);
}

/// <summary>
/// The value must be a non-null RouterOptionsInternal. The reads take a Single and then a Boolean,
/// the order Serialize writes them.
/// </summary>
public void Deserialize(object value, SerializeReader e)
{
RouterOptionsInternal o = (RouterOptionsInternal)value;
o.SensorRadius = e.Read<Single>();
o.Inverter = e.Read<Boolean>();
}

    }

}
