/*
 * Lets the static serializer create, copy, write and read AntagonistBehavior objects, which hold
 * three flags and a reference to an AntagonistAnimatorOptions. The flags are copied and written as
 * plain values. The options member goes through the reference calls CloneRef, WriteRef and
 * ReadRef, so its strings are not copied or written inline here.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine;
   using RenriNex.Engine.StaticSerialization;
   using Ivan.Npc;

   public class ExtensionSerializerIvanNpcAntagonistBehavior : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public object Instanciate()
      {
         return new AntagonistBehavior();
      }

      public void SerializeHeader(SerializeHeaderArgs e)
      {
         e.AddProperty( "PlayersMovement", "System.Boolean", typeof( System.Boolean), null);
         e.AddProperty( "AnimatorOptions", "Ivan.Npc.AntagonistAnimatorOptions", typeof( Ivan.Npc.AntagonistAnimatorOptions), null);
         e.AddProperty( "AnimationControllerEnabled", "System.Boolean", typeof( System.Boolean), null);
         e.AddProperty( "Loaded", "System.Boolean", typeof( System.Boolean), null);
      }

      public object Clone( object value, CloneArgs e)
      {
         if (value == null)
         {
            return null;
         }
         AntagonistBehavior p = new AntagonistBehavior();
         CloneMembers(value, p, e);
         return p;
      }

      public void CloneMembers( object source, object target, CloneArgs e)
      {
         var p = source as AntagonistBehavior;
         var x = target as AntagonistBehavior;
         if (p == null)
         {
            return;
         }
         if (x == null)
         {
            return;
         }
         // Source and copy are registered before the CloneRef call below, so the pairing is
         // already recorded when the nested AnimatorOptions is cloned.
         e.RegisterClone( source, x);
         x.PlayersMovement = p.PlayersMovement;
         x.AnimatorOptions = e.CloneRef<Ivan.Npc.AntagonistAnimatorOptions>(p.AnimatorOptions);
         x.AnimationControllerEnabled = p.AnimationControllerEnabled;
         x.Loaded = p.Loaded;
      }

      public void Serialize(object value, SerializeWriter e)
      {
         var p = (AntagonistBehavior)value;
         e.Write( p.PlayersMovement);
         // The options object goes through WriteRef, not Write. The matching read must therefore
         // be a ReadRef at the same position, the second entry.
         e.WriteRef( p.AnimatorOptions);
         e.Write( p.AnimationControllerEnabled);
         e.Write( p.Loaded);
      }

      public void Deserialize(object value, SerializeReader e)
      {
         var p = (AntagonistBehavior)value;
         // Reads mirror Serialize entry for entry: bool, reference, bool, bool.
         p.PlayersMovement = e.Read<System.Boolean>();
         p.AnimatorOptions = e.ReadRef<Ivan.Npc.AntagonistAnimatorOptions>();
         p.AnimationControllerEnabled = e.Read<System.Boolean>();
         p.Loaded = e.Read<System.Boolean>();
      }
   }
}
