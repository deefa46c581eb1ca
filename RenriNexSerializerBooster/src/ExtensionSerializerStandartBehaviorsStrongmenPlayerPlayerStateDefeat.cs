/*
 * Lets the static serialization engine instantiate, clone, write and read PlayerStateDefeat
 * objects. Its header, writer and reader all share one eight-member order. Cloning creates a
 * target and fills it through CloneMembers, while reference members are handed to the clone
 * arguments rather than assigned directly.
 */
using StandartBehaviors.Strongmen.Player;
using System;
namespace RenriNex.SerializerBooster
{
 public class ExtensionSerializerStandartBehaviorsStrongmenPlayerPlayerStateDefeat : RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator 
 { 
  /// <summary>
  /// Deserialize fills an existing object and never creates one, so it depends on this method or on
  /// a caller-built instance.
  /// </summary>
  public object Instanciate() { return new PlayerStateDefeat(); } 

  public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) 
  {
   // The order of these declarations matches Serialize and Deserialize, and any change to one must
   // be made in all of them.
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
   PlayerStateDefeat clone = new PlayerStateDefeat();
   // When the value is not a PlayerStateDefeat, CloneMembers exits at once and the caller receives
   // an untouched new instance.
   CloneMembers(value, clone, e);
   return clone;
  }

  public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) 
  {
   PlayerStateDefeat _source = source as PlayerStateDefeat;
   PlayerStateDefeat _target = target as PlayerStateDefeat;
   if (_source == null) return;
   if (_target == null) return;
   // Registration comes before the two CloneRef calls below, so the pairing is known while those
   // references are cloned.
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
   PlayerStateDefeat obj =  (PlayerStateDefeat) value;
   e.WriteRef<PlayerController>(obj.Controller);
   e.Write(obj.TimeOffset);
   e.Write(obj.Normalize);
   e.WriteRef<StandartBehaviors.Strongmen.EventDataPlayerCirlceAttack>(obj.EventDataPlayerAttack);
   // SoundType goes out as an int, so the stored number stays tied to the enum's numeric values
   // rather than its names.
   e.Write((int)obj.SoundType);
   e.Write(obj.AnimationName);
   e.Write(obj.AnimationCircled);
   e.Write(obj.SoundLooped);
  }

  public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) 
  {
   PlayerStateDefeat obj =  (PlayerStateDefeat) value;
   // Must mirror the write sequence in Serialize member for member, otherwise every field after a
   // mismatch reads the wrong bytes.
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
