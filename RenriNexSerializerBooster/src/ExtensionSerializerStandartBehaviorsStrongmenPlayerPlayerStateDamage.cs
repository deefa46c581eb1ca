/*
 * Creates, deep-copies, writes and reads PlayerStateDamage objects for the engine's static
 * serialization. Instanciate supplies a blank object, SerializeHeader declares its eight members,
 * and Serialize and Deserialize stream those members in one fixed order. Clone builds a new object
 * and passes it to CloneMembers.
 */
using StandartBehaviors.Strongmen.Player;
using System;
namespace RenriNex.SerializerBooster
{
 public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerStateDamage : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
 { 
  /// <summary>
  /// Deserialize only assigns members and never allocates, so it relies on an object created here
  /// or created beforehand.
  /// </summary>
  public object Instanciate() { return new PlayerStateDamage(); } 

  public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) 
  {
   // Declares the members in the order Serialize writes them, so a member that is added or moved
   // must change all five methods alike.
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
   PlayerStateDamage clone = new PlayerStateDamage();
   // A non-null value of another type yields a fresh object with default members, because
   // CloneMembers returns early when a cast fails.
   CloneMembers(value, clone, e);
   return clone;
  }

  public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) 
  {
   PlayerStateDamage _source = source as PlayerStateDamage;
   PlayerStateDamage _target = target as PlayerStateDamage;
   if (_source == null) return;
   if (_target == null) return;
   // Records the source-to-target pair before any reference member is cloned, so the pair already
   // exists when the CloneRef calls run.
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
   PlayerStateDamage obj =  (PlayerStateDamage) value;
   e.WriteRef<PlayerController>(obj.Controller);
   e.Write(obj.TimeOffset);
   e.Write(obj.Normalize);
   e.WriteRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(obj.EventDataPlayerAttack);
   // The enum is stored as its int value and cast back on read, so renumbering SoundType changes
   // what stored data means.
   e.Write((int)obj.SoundType);
   e.Write(obj.AnimationName);
   e.Write(obj.AnimationCircled);
   e.Write(obj.SoundLooped);
  }

  public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
  {
   PlayerStateDamage obj =  (PlayerStateDamage) value;
   // Reads in exactly the write order, and one member read out of turn shifts every later value.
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
