/*
 * Handles SensorOptionsShared: a string ObjectToActivate and a nested SensorOptionsInternal
 * reference. The string is written, read and copied as a plain value. The nested options go
 * through WriteRef, ReadRef and CloneRef. Serialize and Deserialize keep the order set by
 * SerializeHeader, and Clone pairs a new instance with CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsSensorOptionsShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new SensorOptionsShared();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("ObjectToActivate", "System.String", typeof(String), null);
e.AddProperty("InternalOptions", "Platformer.Traps.SensorOptionsInternal", typeof(SensorOptionsInternal), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
SensorOptionsShared o = new SensorOptionsShared();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
SensorOptionsShared a = source as SensorOptionsShared;
SensorOptionsShared b = target as SensorOptionsShared;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
// The registration comes before the CloneRef call for the nested options.
e.RegisterClone(source, b);
b.ObjectToActivate = a.ObjectToActivate;
// The string is assigned directly, while the nested options object is obtained through CloneRef.
b.InternalOptions = e.CloneRef<SensorOptionsInternal>(a.InternalOptions);
}

public void Serialize(object value, SerializeWriter e)
{
SensorOptionsShared o = (SensorOptionsShared)value;
e.Write(o.ObjectToActivate);
e.WriteRef<SensorOptionsInternal>(o.InternalOptions);
}

public void Deserialize(object value, SerializeReader e)
{
// The value must be a non-null SensorOptionsShared. The string is read first and then the
// reference, matching Serialize.
SensorOptionsShared o = (SensorOptionsShared)value;
o.ObjectToActivate = e.ReadString();
o.InternalOptions = e.ReadRef<SensorOptionsInternal>();
}

    }

}
