/*
 * Reads, writes, clones and creates CasketAnimatorOptions objects for the static serialization
 * engine. The object holds three strings, Idle, Pickup and PickedupIdle, and every method handles
 * them in one fixed order. SerializeHeader declares that order, Serialize writes the strings in
 * it, and Deserialize reads them back in it into the instance passed in. Clone builds a fresh
 * instance and fills it through CloneMembers.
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
    public class ExtensionSerializerIvanControlsCasketAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new CasketAnimatorOptions();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Idle", "System.String", typeof(String), null);
e.AddProperty("Pickup", "System.String", typeof(String), null);
e.AddProperty("PickedupIdle", "System.String", typeof(String), null);
}

public object Clone(object value, CloneArgs e)
{
// A null source clones to null without creating an instance.
if (value == null)
{
return null;
}
CasketAnimatorOptions o = new CasketAnimatorOptions();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
CasketAnimatorOptions a = source as CasketAnimatorOptions;
CasketAnimatorOptions b = target as CasketAnimatorOptions;
// If either argument is null or not a CasketAnimatorOptions, the copy ends silently, with nothing
// registered and the target untouched.
if (a == null)
{
return;
}
if (b == null)
{
return;
}
e.RegisterClone(source, b);
b.Idle = a.Idle;
b.Pickup = a.Pickup;
b.PickedupIdle = a.PickedupIdle;
}

public void Serialize(object value, SerializeWriter e)
{
// The cast throws InvalidCastException for any other type. The three writes must stay in header
// order because Deserialize reads them back by position.
CasketAnimatorOptions o = (CasketAnimatorOptions)value;
e.Write(o.Idle);
e.Write(o.Pickup);
e.Write(o.PickedupIdle);
}

public void Deserialize(object value, SerializeReader e)
{
CasketAnimatorOptions o = (CasketAnimatorOptions)value;
o.Idle = e.ReadString();
o.Pickup = e.ReadString();
o.PickedupIdle = e.ReadString();
}

    }

}
