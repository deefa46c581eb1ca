/*
 * Gives the engine's static serialization a way to build, deep-copy, serialize and deserialize
 * PlayerStateFlyAttack objects. SerializeHeader lists eight members, and Serialize and Deserialize
 * walk them in that same sequence. Clone pairs a new instance with CloneMembers, which copies
 * value members directly and routes the two reference members through the clone arguments.
 */
using StandartBehaviors.Strongmen.Player;
using System;
namespace RenriNex.SerializerBooster
{
 public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerStateFlyAttack : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
 { 
  /// <summary>
  /// Supplies the blank target that Deserialize expects, because Deserialize only sets members on
  /// an object it is given.
  /// </summary>
  public object Instanciate() { return new PlayerStateFlyAttack(); } 

  public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) 
  {
   // Each entry's position matches the write and read order below, so reordering here alone breaks
   // agreement with the stream.
   e.AddProperty("Controller", "StandartBehaviors.Strongmen.Player.PlayerController", typeof(PlayerController), null);
   e.AddProperty("TimeOffset", "System.Single", typeof(float), null);
   e.AddProperty("Normalize", "System.Boolean", typeof(bool), null);
   e.AddProperty("EventDataPlayerAttack", "StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack", typeof(StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack), null);
   e.AddProperty("SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof(RenriNex.Objects.Behaviors.States.SoundType), null);
   e.AddProperty("AnimationName", "System.String", typeof(string), null);
   e.AddProperty("AnimationCircled", "System.Boolean", typeof(bool), null);
   e.AddProperty("SoundLooped", "System.Boolean", typeof(bool), null);
  }

  public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) 
  {
   if (value == null) return null;
   PlayerStateFlyAttack clone = new PlayerStateFlyAttack();
   // Any non-null value of the wrong type still returns a new default PlayerStateFlyAttack, since
   // CloneMembers skips all copying after a failed cast.
   CloneMembers(value, clone, e);
   return clone;
  }

  public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) 
  {
   PlayerStateFlyAttack _source = source as PlayerStateFlyAttack;
   PlayerStateFlyAttack _target = target as PlayerStateFlyAttack;
   if (_source == null) return;
   if (_target == null) return;
   // The pair is registered first, so it is already on record when Controller and
   // EventDataPlayerAttack are passed to CloneRef.
   e.RegisterClone(source, target);
   _target.Controller = e.CloneRef<PlayerController>(_source.Controller);
   _target.TimeOffset = _source.TimeOffset;
   _target.Normalize = _source.Normalize;
   _target.EventDataPlayerAttack = e.CloneRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(_source.EventDataPlayerAttack);
   _target.SoundType = _source.SoundType;
   _target.AnimationName = _source.AnimationName;
   _target.AnimationCircled = _source.AnimationCircled;
   _target.SoundLooped = _source.SoundLooped;
  }

  public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) 
  {
   PlayerStateFlyAttack obj =  (PlayerStateFlyAttack) value;
   e.WriteRef<PlayerController>(obj.Controller);
   e.Write(obj.TimeOffset);
   e.Write(obj.Normalize);
   e.WriteRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(obj.EventDataPlayerAttack);
   // Written as an int and converted back with a cast in Deserialize, which makes the enum's
   // numeric values part of the stored format.
   e.Write((int)obj.SoundType);
   e.Write(obj.AnimationName);
   e.Write(obj.AnimationCircled);
   e.Write(obj.SoundLooped);
  }

  public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
  {
   PlayerStateFlyAttack obj =  (PlayerStateFlyAttack) value;
   // Follows Serialize's order exactly; any mismatch misaligns every value read after it.
   obj.Controller = e.ReadRef<PlayerController>();
   obj.TimeOffset = e.Read<System.Single>();
   obj.Normalize = e.Read<System.Boolean>();
   obj.EventDataPlayerAttack = e.ReadRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>();
   obj.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
   obj.AnimationName = e.ReadString();
   obj.AnimationCircled = e.Read<System.Boolean>();
   obj.SoundLooped = e.Read<System.Boolean>();
  }
 }
}
