/*
 * Handles LeverAnimator, four strings On, Off, TurningOn and TurningOff, for the serialization
 * engine. Every method walks them in the same order. The header declares it, Serialize writes the
 * strings in sequence, and Deserialize reads them back in sequence into the passed instance.
 * CloneMembers copies them onto the target after registering it, and Clone pairs a new instance
 * with CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsLeverAnimator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new LeverAnimator();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("On", "System.String", typeof(String), null);
e.AddProperty("Off", "System.String", typeof(String), null);
e.AddProperty("TurningOn", "System.String", typeof(String), null);
e.AddProperty("TurningOff", "System.String", typeof(String), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
LeverAnimator o = new LeverAnimator();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
LeverAnimator a = source as LeverAnimator;
LeverAnimator b = target as LeverAnimator;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
// Strings are assigned directly; because strings are immutable, sharing them between source and
// clone cannot let one change the other.
e.RegisterClone(source, b);
b.On = a.On;
b.Off = a.Off;
b.TurningOn = a.TurningOn;
b.TurningOff = a.TurningOff;
}

public void Serialize(object value, SerializeWriter e)
{
LeverAnimator o = (LeverAnimator)value;
e.Write(o.On);
e.Write(o.Off);
e.Write(o.TurningOn);
e.Write(o.TurningOff);
}

public void Deserialize(object value, SerializeReader e)
{
// The value must be a non-null LeverAnimator. The four reads match the four writes by position, so
// renaming is harmless but reordering is not.
LeverAnimator o = (LeverAnimator)value;
o.On = e.ReadString();
o.Off = e.ReadString();
o.TurningOn = e.ReadString();
o.TurningOff = e.ReadString();
}

    }

}
