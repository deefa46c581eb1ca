/*
 * Lets the static serializer create, copy, write and read AntagonistInternalOptions, which pair
 * six object references with two float distances. The references are an animator VisualObject and
 * five Dummy entities. They always travel through CloneRef, WriteRef and ReadRef, and only the two
 * floats are handled as plain values. SerializeHeader, CloneMembers, Serialize and Deserialize all
 * walk the members in the same order: Animator, VoiceDare, SoundDisappear, SoundDefeat,
 * SoundAppear, SoundHex, MaxHexDistance, MinHexDistance.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine;
   using RenriNex.Engine.StaticSerialization;
   using Ivan.Npc;

   public class ExtensionSerializerIvanNpcAntagonistInternalOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public object Instanciate()
      {
         return new AntagonistInternalOptions();
      }

      public void SerializeHeader(SerializeHeaderArgs e)
      {
         e.AddProperty( "Animator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof( RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty( "VoiceDare", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy), null);
         e.AddProperty( "SoundDisappear", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy), null);
         e.AddProperty( "SoundDefeat", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy), null);
         e.AddProperty( "SoundAppear", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy), null);
         e.AddProperty( "SoundHex", "RenriNex.Objects.Models.Entities.Dummy", typeof( RenriNex.Objects.Models.Entities.Dummy), null);
         e.AddProperty( "MaxHexDistance", "System.Single", typeof( System.Single), null);
         e.AddProperty( "MinHexDistance", "System.Single", typeof( System.Single), null);
      }

      public object Clone( object value, CloneArgs e)
      {
         if (value == null)
         {
            return null;
         }
         AntagonistInternalOptions p = new AntagonistInternalOptions();
         CloneMembers(value, p, e);
         return p;
      }

      public void CloneMembers( object source, object target, CloneArgs e)
      {
         var p = source as AntagonistInternalOptions;
         var x = target as AntagonistInternalOptions;
         // If either source or target is not an AntagonistInternalOptions, the method returns
         // before registering anything and leaves the target unchanged.
         if (p == null)
         {
            return;
         }
         if (x == null)
         {
            return;
         }
         // Registration comes before the six CloneRef calls, so the pairing of this source and its
         // copy is on record while the referenced objects are cloned.
         e.RegisterClone( source, x);
         x.Animator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(p.Animator);
         x.VoiceDare = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.VoiceDare);
         x.SoundDisappear = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundDisappear);
         x.SoundDefeat = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundDefeat);
         x.SoundAppear = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundAppear);
         x.SoundHex = e.CloneRef<RenriNex.Objects.Models.Entities.Dummy>(p.SoundHex);
         // The two distances are floats and are copied by value. The copy keeps whatever pair the
         // source had, in either order.
         x.MaxHexDistance = p.MaxHexDistance;
         x.MinHexDistance = p.MinHexDistance;
      }

      public void Serialize(object value, SerializeWriter e)
      {
         var p = (AntagonistInternalOptions)value;
         e.WriteRef( p.Animator);
         e.WriteRef( p.VoiceDare);
         e.WriteRef( p.SoundDisappear);
         e.WriteRef( p.SoundDefeat);
         e.WriteRef( p.SoundAppear);
         e.WriteRef( p.SoundHex);
         // The floats follow the six references in the stream. Deserialize reads a Single twice in
         // this same order, so swapping these lines would swap the two distances on load.
         e.Write( p.MaxHexDistance);
         e.Write( p.MinHexDistance);
      }

      public void Deserialize(object value, SerializeReader e)
      {
         var p = (AntagonistInternalOptions)value;
         // The generic type on each ReadRef matches the member type declared in SerializeHeader:
         // VisualObject for the animator, and Dummy for the five sound and voice members.
         p.Animator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         p.VoiceDare = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
         p.SoundDisappear = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
         p.SoundDefeat = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
         p.SoundAppear = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
         p.SoundHex = e.ReadRef<RenriNex.Objects.Models.Entities.Dummy>();
         p.MaxHexDistance = e.Read<System.Single>();
         p.MinHexDistance = e.Read<System.Single>();
      }
   }
}
