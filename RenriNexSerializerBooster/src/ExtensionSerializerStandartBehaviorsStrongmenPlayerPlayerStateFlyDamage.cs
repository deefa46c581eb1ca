/*
 * Instantiates, clones, writes and reads PlayerStateFlyDamage objects for the engine's static
 * serialization. One member order is shared by the header, the writer and the reader. Cloning
 * allocates a target and fills it in CloneMembers, where only the controller and the attack event
 * data go through CloneRef.
 */
using StandartBehaviors.Strongmen.Player;
using System;
namespace RenriNex.SerializerBooster
{
 public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerStateFlyDamage : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
 { 
  /// <summary>
  /// Deserialize assigns into an existing object and never creates one, so the engine needs this
  /// method or another instance first.
  /// </summary>
  public object Instanciate() { return new PlayerStateFlyDamage(); } 

  public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) 
  {
   // Lists members in the same sequence Serialize uses, so any new or moved member needs matching
   // edits in every method here.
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
   PlayerStateFlyDamage clone = new PlayerStateFlyDamage();
   // CloneMembers returns early when either cast fails, so a value of another type gives back a
   // new instance with default members.
   CloneMembers(value, clone, e);
   return clone;
  }

  public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) 
  {
   PlayerStateFlyDamage _source = source as PlayerStateFlyDamage;
   PlayerStateFlyDamage _target = target as PlayerStateFlyDamage;
   if (_source == null) return;
   if (_target == null) return;
   // Records the source-to-target pair before the reference members are cloned, so the pair exists
   // when CloneRef runs for them.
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
   PlayerStateFlyDamage obj =  (PlayerStateFlyDamage) value;
   e.WriteRef<PlayerController>(obj.Controller);
   e.Write(obj.TimeOffset);
   e.Write(obj.Normalize);
   e.WriteRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(obj.EventDataPlayerAttack);
   // The enum is written as its underlying int, so changing SoundType's numbering alters how
   // existing data is read.
   e.Write((int)obj.SoundType);
   e.Write(obj.AnimationName);
   e.Write(obj.AnimationCircled);
   e.Write(obj.SoundLooped);
  }

  public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
  {
   PlayerStateFlyDamage obj =  (PlayerStateFlyDamage) value;
   // Reads members in Serialize's order; swapping any two misreads that pair and leaves the stream
   // offset for everything that follows.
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
