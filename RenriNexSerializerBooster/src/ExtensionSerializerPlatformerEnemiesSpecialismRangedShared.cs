/*
 * Lets the serializer engine create, copy, write and read RangedShared, which holds an AI mode
 * enum, a Skin string and a reference to a RangedInternal option set. All four routines take the
 * three members in the same order. The nested options go through CloneRef, WriteRef and ReadRef
 * rather than being copied field by field here.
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
public class ExtensionSerializerPlatformerEnemiesSpecialismRangedShared : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
{
public object Instanciate()
{
return new RangedShared();
}

public void SerializeHeader(SerializeHeaderArgs e)
{
e.AddProperty("AIMode", "Platformer.Enemies.EnemyAIMode", typeof(EnemyAIMode), null);
e.AddProperty("Skin", "System.String", typeof(String), null);
e.AddProperty("InternalOptions", "Platformer.Enemies.Specialism.RangedInternal", typeof(RangedInternal), null);
}




public object Clone(object value, CloneArgs e)
{
if (value == null) return null;
var clone = new RangedShared();
CloneMembers(value, clone, e);
return clone;
}

public void CloneMembers(object source, object target, CloneArgs e)
{
var z_source = source as RangedShared;
var z_target = target as RangedShared;
if (z_source == null) return;
if (z_target == null) return;
e.RegisterClone(source, z_target);

z_target.AIMode = z_source.AIMode;
z_target.Skin = z_source.Skin;
// The AI mode and Skin are assigned directly, while the copy's InternalOptions is whatever
// CloneRef returns for the source's option object.
z_target.InternalOptions = e.CloneRef<RangedInternal>(z_source.InternalOptions);
}
#region IExtensionSerializer implementation

public void Serialize(object value, SerializeWriter e)
{
var z_value = (RangedShared)value;
// The enum is stored as its int value and cast back on reading. That cast accepts any int,
// including one that names no EnemyAIMode member.
e.Write((int)z_value.AIMode);
e.Write(z_value.Skin);
e.WriteRef<RangedInternal>(z_value.InternalOptions);
}

public void Deserialize(object value, SerializeReader e)
{
var z_value = (RangedShared)value;
z_value.AIMode = (EnemyAIMode)e.Read<int>();
z_value.Skin = e.ReadString();
z_value.InternalOptions = e.ReadRef<RangedInternal>();
}

#endregion
}
}
