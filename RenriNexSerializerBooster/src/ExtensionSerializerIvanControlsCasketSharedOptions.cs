/*
 * Handles CasketSharedOptions, which holds a PickedUp Event and a nested CasketInternalOptions.
 * Both are kept as references rather than inlined values. Serialize writes them with WriteRef and
 * Deserialize reads them with ReadRef, in the order SerializeHeader lists. Cloning goes through
 * CloneRef. The nested CasketInternalOptions is the type that
 * ExtensionSerializerIvanControlsCasketInternalOptions handles.
 */
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Events;
using Ivan.Controls;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerIvanControlsCasketSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new CasketSharedOptions();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("PickedUp", "RenriNex.Objects.Models.Events.Event", typeof(Event), null);
e.AddProperty("InternalOptions", "Ivan.Controls.CasketInternalOptions", typeof(CasketInternalOptions), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
CasketSharedOptions o = new CasketSharedOptions();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
CasketSharedOptions a = source as CasketSharedOptions;
CasketSharedOptions b = target as CasketSharedOptions;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
// The registration comes before both CloneRef calls, so nested clones already see this pair
// recorded.
e.RegisterClone(source, b);
b.PickedUp = e.CloneRef<Event>(a.PickedUp);
// InternalOptions is assigned from CloneRef instead of being copied directly, as plain strings are
// in the animator handlers.
b.InternalOptions = e.CloneRef<CasketInternalOptions>(a.InternalOptions);
}

public void Serialize(object value, SerializeWriter e)
{
// PickedUp is written first and InternalOptions second, the same order Deserialize reads them.
CasketSharedOptions o = (CasketSharedOptions)value;
e.WriteRef<Event>(o.PickedUp);
e.WriteRef<CasketInternalOptions>(o.InternalOptions);
}

public void Deserialize(object value, SerializeReader e)
{
CasketSharedOptions o = (CasketSharedOptions)value;
o.PickedUp = e.ReadRef<Event>();
o.InternalOptions = e.ReadRef<CasketInternalOptions>();
}

    }

}
