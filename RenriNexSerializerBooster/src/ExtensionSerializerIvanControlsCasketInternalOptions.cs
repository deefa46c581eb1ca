/*
 * Handles CasketInternalOptions for the serialization engine: two object references, Animator and
 * SoundPickup, and the float ActivationRadius. The references go through the WriteRef, ReadRef and
 * CloneRef calls of the writer, reader and clone arguments. The float is written, read and copied
 * as a plain value. Clone creates the target and lets CloneMembers register and fill it.
 * SerializeHeader, Serialize and Deserialize all use the same field order.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsCasketInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new CasketInternalOptions();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("SoundPickup", "RenriNex.Objects.Models.Entities.Dummy", typeof(Dummy), null);
e.AddProperty("ActivationRadius", "System.Single", typeof(Single), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
CasketInternalOptions o = new CasketInternalOptions();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
CasketInternalOptions a = source as CasketInternalOptions;
CasketInternalOptions b = target as CasketInternalOptions;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
// RegisterClone runs before the two CloneRef calls, so the source-to-clone pair is already
// recorded when the referenced objects are cloned.
e.RegisterClone(source, b);
b.Animator = e.CloneRef<VisualObject>(a.Animator);
b.SoundPickup = e.CloneRef<Dummy>(a.SoundPickup);
// ActivationRadius is a float, so it is copied by value with no clone call.
b.ActivationRadius = a.ActivationRadius;
}

public void Serialize(object value, SerializeWriter e)
{
CasketInternalOptions o = (CasketInternalOptions)value;
e.WriteRef<VisualObject>(o.Animator);
e.WriteRef<Dummy>(o.SoundPickup);
e.Write(o.ActivationRadius);
}

/// <summary>
/// Reads must follow the write order exactly: two references, then a Single. Swapping a pair here
/// or in Serialize alone would hand each read the other's data.
/// </summary>
public void Deserialize(object value, SerializeReader e)
{
CasketInternalOptions o = (CasketInternalOptions)value;
o.Animator = e.ReadRef<VisualObject>();
o.SoundPickup = e.ReadRef<Dummy>();
o.ActivationRadius = e.Read<Single>();
}

    }

}
