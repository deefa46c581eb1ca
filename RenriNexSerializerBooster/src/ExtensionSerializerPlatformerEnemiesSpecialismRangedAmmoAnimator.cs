/*
 * Gives the serializer engine three services for RangedAmmoAnimator: a blank instance, a
 * member-by-member copy, and a write and read of its state. The state is two strings, Idle then
 * Boom, and SerializeHeader, CloneMembers, Serialize and Deserialize all handle them in that same
 * order. Both strings are copied by plain assignment, which for immutable strings has the same
 * effect as copying the value.
 */
using System;
using RenriNex.Engine.StaticSerialization;
using RenriNex.Objects;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.Primitives;
using RenriNex.Objects.Models.Entities.Primitives.Geometries;
using RenriNex.Objects.Models.Entities.Sensors;
using RenriNex.Objects.Physics;
using RenriNex.Utilities;
using Platformer.Common;
using Platformer.Common.Sensors;
using Platformer.Enemies;
using Platformer.Enemies.Specialism;

namespace RenriNex.SerializerBooster
{
public class ExtensionSerializerPlatformerEnemiesSpecialismRangedAmmoAnimator : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new RangedAmmoAnimator();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("Idle", "System.String", typeof(String), null);
e.AddProperty("Boom", "System.String", typeof(String), null);
}




public object Clone(object value, CloneArgs e)
{
if (value == null) return null;
var clone = new RangedAmmoAnimator();
CloneMembers(value, clone, e);
return clone;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
var z_source = source as RangedAmmoAnimator;
var z_target = target as RangedAmmoAnimator;
if (z_source == null) return;
if (z_target == null) return;
// The pairing of source and copy is registered before any member is assigned. If either object is
// not a RangedAmmoAnimator, the method returns first and nothing is registered.
e.RegisterClone(source, z_target);

z_target.Idle = z_source.Idle;
z_target.Boom = z_source.Boom;
}
#region IExtensionSerializer implementation

public void Serialize(object value, SerializeWriter e)
{
var z_value = (RangedAmmoAnimator)value;
e.Write(z_value.Idle);
e.Write(z_value.Boom);
}

public void Deserialize(object value, SerializeReader e)
{
var z_value = (RangedAmmoAnimator)value;
z_value.Idle = e.ReadString();
z_value.Boom = e.ReadString();
}

#endregion
}
}
