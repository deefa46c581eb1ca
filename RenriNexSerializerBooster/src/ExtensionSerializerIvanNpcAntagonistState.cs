/*
 * Lets the static serializer create, copy, write and read AntagonistState objects, which tie a
 * reference to an AntagonistController with timing, sound and animation settings. The controller
 * goes through CloneRef, WriteRef and ReadRef. The float, the flags, the string and the SoundType
 * enum are copied and written as plain values. Serialize and Deserialize must keep the same member
 * order as the property list in SerializeHeader.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine;
   using RenriNex.Engine.StaticSerialization;
   using Ivan.Npc;

   public class ExtensionSerializerIvanNpcAntagonistState : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public object Instanciate()
      {
         return new AntagonistState();
      }

      public void SerializeHeader(SerializeHeaderArgs e)
      {
         e.AddProperty( "Controller", "Ivan.Npc.AntagonistController", typeof( Ivan.Npc.AntagonistController), null);
         e.AddProperty( "TimeOffset", "System.Single", typeof( System.Single), null);
         e.AddProperty( "Normalize", "System.Boolean", typeof( System.Boolean), null);
         e.AddProperty( "SoundType", "RenriNex.Objects.Behaviors.States.SoundType", typeof( RenriNex.Objects.Behaviors.States.SoundType), null);
         e.AddProperty( "AnimationName", "System.String", typeof( System.String), null);
         e.AddProperty( "AnimationCircled", "System.Boolean", typeof( System.Boolean), null);
         e.AddProperty( "SoundLooped", "System.Boolean", typeof( System.Boolean), null);
      }

      public object Clone( object value, CloneArgs e)
      {
         if (value == null)
         {
            return null;
         }
         AntagonistState p = new AntagonistState();
         CloneMembers(value, p, e);
         return p;
      }

      public void CloneMembers( object source, object target, CloneArgs e)
      {
         var p = source as AntagonistState;
         var x = target as AntagonistState;
         if (p == null)
         {
            return;
         }
         if (x == null)
         {
            return;
         }
         // Registration comes before the controller is cloned, so the pairing of this state and
         // its copy is already recorded at that point.
         e.RegisterClone( source, x);
         x.Controller = e.CloneRef<Ivan.Npc.AntagonistController>(p.Controller);
         x.TimeOffset = p.TimeOffset;
         x.Normalize = p.Normalize;
         x.SoundType = p.SoundType;
         x.AnimationName = p.AnimationName;
         x.AnimationCircled = p.AnimationCircled;
         x.SoundLooped = p.SoundLooped;
      }

      public void Serialize(object value, SerializeWriter e)
      {
         var p = (AntagonistState)value;
         e.WriteRef( p.Controller);
         e.Write( p.TimeOffset);
         e.Write( p.Normalize);
         // SoundType is stored as its int value. For example, a member with underlying value 2 is
         // written as the int 2, and Deserialize casts it back to SoundType.
         e.Write( (int)p.SoundType);
         e.Write( p.AnimationName);
         e.Write( p.AnimationCircled);
         e.Write( p.SoundLooped);
      }

      public void Deserialize(object value, SerializeReader e)
      {
         var p = (AntagonistState)value;
         p.Controller = e.ReadRef<Ivan.Npc.AntagonistController>();
         p.TimeOffset = e.Read<System.Single>();
         p.Normalize = e.Read<System.Boolean>();
         // The cast accepts any int, so a stored number with no named SoundType member still loads
         // as that raw value.
         p.SoundType = (RenriNex.Objects.Behaviors.States.SoundType)e.Read<int>();
         // AnimationName uses ReadString to match the string Write overload in Serialize. The
         // other plain members go through Read with their own type.
         p.AnimationName = e.ReadString();
         p.AnimationCircled = e.Read<System.Boolean>();
         p.SoundLooped = e.Read<System.Boolean>();
      }
   }
}
