/*
 * Lets the static serializer create, copy, write and read AntagonistAnimatorOptions, whose six
 * members are all strings. SerializeHeader declares the member names and types in the same order
 * that Serialize writes them and Deserialize reads them back, so the three lists must change
 * together. Clone builds a fresh instance and hands it to CloneMembers, which copies each string
 * across.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine;
   using RenriNex.Engine.StaticSerialization;
   using Ivan.Npc;

   public class ExtensionSerializerIvanNpcAntagonistAnimatorOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public object Instanciate()
      {
         return new AntagonistAnimatorOptions();
      }

      public void SerializeHeader(SerializeHeaderArgs e)
      {
         e.AddProperty( "Idle", "System.String", typeof( System.String), null);
         e.AddProperty( "Dare", "System.String", typeof( System.String), null);
         e.AddProperty( "Disappear", "System.String", typeof( System.String), null);
         e.AddProperty( "Appear", "System.String", typeof( System.String), null);
         e.AddProperty( "Hex", "System.String", typeof( System.String), null);
         e.AddProperty( "Defeat", "System.String", typeof( System.String), null);
      }

      public object Clone( object value, CloneArgs e)
      {
         // A null source gives a null copy. A non-null value of another type gives a fresh
         // instance with default members, because CloneMembers then copies nothing.
         if (value == null)
         {
            return null;
         }
         AntagonistAnimatorOptions p = new AntagonistAnimatorOptions();
         CloneMembers(value, p, e);
         return p;
      }

      public void CloneMembers( object source, object target, CloneArgs e)
      {
         var p = source as AntagonistAnimatorOptions;
         var x = target as AntagonistAnimatorOptions;
         if (p == null)
         {
            return;
         }
         if (x == null)
         {
            return;
         }
         // The copy is registered before its members are assigned. Strings are immutable, so
         // sharing them by plain assignment leaves the copy independent of the source.
         e.RegisterClone( source, x);
         x.Idle = p.Idle;
         x.Dare = p.Dare;
         x.Disappear = p.Disappear;
         x.Appear = p.Appear;
         x.Hex = p.Hex;
         x.Defeat = p.Defeat;
      }

      public void Serialize(object value, SerializeWriter e)
      {
         var p = (AntagonistAnimatorOptions)value;
         e.Write( p.Idle);
         e.Write( p.Dare);
         e.Write( p.Disappear);
         e.Write( p.Appear);
         e.Write( p.Hex);
         e.Write( p.Defeat);
      }

      public void Deserialize(object value, SerializeReader e)
      {
         var p = (AntagonistAnimatorOptions)value;
         // Each string is read back in the exact order Serialize wrote it. Swapping two lines
         // would put, say, the Hex value into Defeat.
         p.Idle = e.ReadString();
         p.Dare = e.ReadString();
         p.Disappear = e.ReadString();
         p.Appear = e.ReadString();
         p.Hex = e.ReadString();
         p.Defeat = e.ReadString();
      }
   }
}
