/*
 * Handles ScriptSensorOptions, whose one member is the Activated Event. Unlike the Event in
 * CasketSharedOptions, which uses the ref calls, this one is written, read and cloned through
 * WriteUrl, ReadUrl and CloneUrl. The same variant is used in all three places. Clone creates an
 * instance and fills it through CloneMembers.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsScriptSensorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new ScriptSensorOptions();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Activated", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
ScriptSensorOptions o = new ScriptSensorOptions();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
ScriptSensorOptions a = source as ScriptSensorOptions;
ScriptSensorOptions b = target as ScriptSensorOptions;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
e.RegisterClone(source, b);
// Activated goes through CloneUrl, the same variant Serialize and Deserialize use through WriteUrl
// and ReadUrl.
b.Activated = e.CloneUrl<Event>(a.Activated);
}

public void Serialize(object value, SerializeWriter e)
{
ScriptSensorOptions o = (ScriptSensorOptions)value;
e.WriteUrl<Event>(o.Activated);
}

public void Deserialize(object value, SerializeReader e)
{
// The cast throws for anything but a ScriptSensorOptions, and a null value fails when Activated is
// assigned.
ScriptSensorOptions o = (ScriptSensorOptions)value;
o.Activated = e.ReadUrl<Event>();
}

    }

}
