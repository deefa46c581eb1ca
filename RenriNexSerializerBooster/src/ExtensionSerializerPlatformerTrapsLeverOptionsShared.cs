/*
 * Handles LeverOptionsShared: a string ObjectToActivate, a bool Enabled, a LeverMode Mode and a
 * nested LeverOptionsInternal reference. The enum is stored as its Int32 value, the nested options
 * object as a reference, and the other two as plain values. All are handled in the order
 * SerializeHeader declares. Clone builds a new instance and fills it through CloneMembers, which
 * clones only the nested options and copies the rest directly.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsLeverOptionsShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new LeverOptionsShared();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("ObjectToActivate", "System.String", typeof(String), null);
e.AddProperty("Enabled", "System.Boolean", typeof(Boolean), null);
e.AddProperty("Mode", "Platformer.Traps.LeverMode", typeof(LeverMode), null);
e.AddProperty("InternalOptions", "Platformer.Traps.LeverOptionsInternal", typeof(LeverOptionsInternal), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
LeverOptionsShared o = new LeverOptionsShared();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
LeverOptionsShared a = source as LeverOptionsShared;
LeverOptionsShared b = target as LeverOptionsShared;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
e.RegisterClone(source, b);
b.ObjectToActivate = a.ObjectToActivate;
b.Enabled = a.Enabled;
// Mode is an enum, so assignment copies its value.
b.Mode = a.Mode;
b.InternalOptions = e.CloneRef<LeverOptionsInternal>(a.InternalOptions);
}

public void Serialize(object value, SerializeWriter e)
{
LeverOptionsShared o = (LeverOptionsShared)value;
e.Write(o.ObjectToActivate);
e.Write(o.Enabled);
// Mode is written as its underlying int. A Mode with value 2 is stored as 2, and Deserialize turns
// that 2 back into (LeverMode)2.
e.Write((int)o.Mode);
e.WriteRef<LeverOptionsInternal>(o.InternalOptions);
}

public void Deserialize(object value, SerializeReader e)
{
LeverOptionsShared o = (LeverOptionsShared)value;
o.ObjectToActivate = e.ReadString();
o.Enabled = e.Read<Boolean>();
// The cast does not check the number against LeverMode's declared members; any Int32 read yields a
// LeverMode with that value.
o.Mode = (LeverMode)e.Read<Int32>();
o.InternalOptions = e.ReadRef<LeverOptionsInternal>();
}

    }

}
