/*
 * Handles RouterOptionsShared: a string array ObjectNames and a nested RouterOptionsInternal
 * reference. The array goes through the writer's WriteStringArray, the reader's ReadStringArray1
 * and CloneArgs.CloneStringArray. The nested options go through the ref calls. Both are handled in
 * header order. Clone creates the target and has CloneMembers register and fill it.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsRouterOptionsShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new RouterOptionsShared();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("ObjectNames", "System.String[]", typeof(String[]), null);
e.AddProperty("InternalOptions", "Platformer.Traps.RouterOptionsInternal", typeof(RouterOptionsInternal), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
RouterOptionsShared o = new RouterOptionsShared();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
RouterOptionsShared a = source as RouterOptionsShared;
RouterOptionsShared b = target as RouterOptionsShared;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
e.RegisterClone(source, b);
// Unlike a single string, an array is mutable, so the array reference is not simply assigned but
// passed through CloneStringArray.
b.ObjectNames = e.CloneStringArray(a.ObjectNames);
b.InternalOptions = e.CloneRef<RouterOptionsInternal>(a.InternalOptions);
}

public void Serialize(object value, SerializeWriter e)
{
RouterOptionsShared o = (RouterOptionsShared)value;
e.WriteStringArray(o.ObjectNames);
e.WriteRef<RouterOptionsInternal>(o.InternalOptions);
}

public void Deserialize(object value, SerializeReader e)
{
// ObjectNames must be read first and InternalOptions second, mirroring Serialize.
RouterOptionsShared o = (RouterOptionsShared)value;
o.ObjectNames = e.ReadStringArray1();
o.InternalOptions = e.ReadRef<RouterOptionsInternal>();
}

    }

}
