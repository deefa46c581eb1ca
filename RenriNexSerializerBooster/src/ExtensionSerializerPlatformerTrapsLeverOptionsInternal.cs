/*
 * Handles LeverOptionsInternal, which mixes two VisualObject references, Animator and
 * TutorialPosition, with a float SensorRadius and a string TutorialId. The references pass through
 * WriteRef, ReadRef and CloneRef. The float and string pass through plain Write, Read<Single>,
 * ReadString and assignment. The header, Serialize and Deserialize all use the order Animator,
 * SensorRadius, TutorialId, TutorialPosition. Clone creates the target and relies on CloneMembers
 * to register and fill it.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Engine.Attributes;
using RenriNex.Objects.Models.Abstracts;
using Platformer.Traps;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerPlatformerTrapsLeverOptionsInternal : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {

public object Instanciate()
{
return new LeverOptionsInternal();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
e.AddProperty("SensorRadius", "System.Single", typeof(Single), null);
e.AddProperty("TutorialId", "System.String", typeof(String), null);
e.AddProperty("TutorialPosition", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(VisualObject), null);
}

public object Clone(object value, CloneArgs e)
{
if (value == null)
{
return null;
}
LeverOptionsInternal o = new LeverOptionsInternal();
CloneMembers(value, o, e);
return o;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
LeverOptionsInternal a = source as LeverOptionsInternal;
LeverOptionsInternal b = target as LeverOptionsInternal;
if (a == null)
{
return;
}
if (b == null)
{
return;
}
// The clone is registered before either CloneRef call on the two VisualObject members.
e.RegisterClone(source, b);
b.Animator = e.CloneRef<VisualObject>(a.Animator);
b.SensorRadius = a.SensorRadius;
b.TutorialId = a.TutorialId;
// Both references share the type VisualObject, yet each goes through its own CloneRef call, so the
// two members are cloned separately.
b.TutorialPosition = e.CloneRef<VisualObject>(a.TutorialPosition);
}

public void Serialize(object value, SerializeWriter e)
{
LeverOptionsInternal o = (LeverOptionsInternal)value;
e.WriteRef<VisualObject>(o.Animator);
e.Write(o.SensorRadius);
e.Write(o.TutorialId);
e.WriteRef<VisualObject>(o.TutorialPosition);
}

/// <summary>
/// The reads mirror the writes: a reference, a Single, a string, then a reference. Reordering
/// either method alone breaks the pairing.
/// </summary>
public void Deserialize(object value, SerializeReader e)
{
LeverOptionsInternal o = (LeverOptionsInternal)value;
o.Animator = e.ReadRef<VisualObject>();
o.SensorRadius = e.Read<Single>();
o.TutorialId = e.ReadString();
o.TutorialPosition = e.ReadRef<VisualObject>();
}

    }

}
