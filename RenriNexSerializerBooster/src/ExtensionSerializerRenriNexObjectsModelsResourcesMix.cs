/*
 * Copies, writes and reads the three properties of a Mix: the strings AnimationFrom and
 * AnimationTo and a float Duration. CloneMembers assigns all three directly, so the copy shares
 * the string instances; because strings are immutable, the copy cannot change the source through
 * them. Serialize writes From, To, then Duration, and Deserialize reads them back in that order.
 */
using System;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Content;
using RenriNex.Mathematics;
using RenriNex.Platform.Rendering;

namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerRenriNexObjectsModelsResourcesMix: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new Mix();
}
public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("AnimationFrom", "System.String", typeof(System.String), null);
e.AddProperty("AnimationTo", "System.String", typeof(System.String), null);
e.AddProperty("Duration", "System.Single", typeof(System.Single), null);
}
public object Clone(object value, CloneArgs e)
{
if(value == null)
{
return null;
}
var deserialized = new Mix();
CloneMembers(value, deserialized, e);
return deserialized;
}
public void CloneMembers(object source, object target, CloneArgs e)
{
var sourceTyped = source as Mix;
var targetTyped = target as Mix;
// A source or target of another type leaves the target untouched and registers nothing.
if(sourceTyped == null)
{
return;
}
if(targetTyped == null)
{
return;
}
e.RegisterClone(source, targetTyped);
targetTyped.AnimationFrom = sourceTyped.AnimationFrom;
targetTyped.AnimationTo = sourceTyped.AnimationTo;
targetTyped.Duration = sourceTyped.Duration;
}
public void Serialize(object value, SerializeWriter e)
{
var typed = (Mix)value;
e.Write((typed.AnimationFrom));
e.Write((typed.AnimationTo));
e.Write((typed.Duration));
}
public void Deserialize(object value, SerializeReader e)
{
var typed = (Mix)value;
typed.AnimationFrom = e.ReadString();
typed.AnimationTo = e.ReadString();
typed.Duration = e.Read<System.Single>();
}
}
}
