/*
 * Lets the static serializer create, copy, write and read PathVisualizerConfig objects, which hold
 * seven float settings and no references. Every member is copied by assignment and written and
 * read as a single float, so a clone is independent of its source once CloneMembers returns.
 * SerializeHeader, CloneMembers, Serialize and Deserialize all share the same order: Size, Step,
 * Z, YOffset, Velocity, AlphaVelocity, DissaperOffset.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine;
   using RenriNex.Engine.StaticSerialization;
   using Ivan.PlayersIndicators;

   public class ExtensionSerializerIvanPlayersIndicatorsPathVisualizerConfig : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public object Instanciate()
      {
         return new PathVisualizerConfig();
      }

      public void SerializeHeader(SerializeHeaderArgs e)
      {
         e.AddProperty( "Size", "System.Single", typeof( System.Single), null);
         e.AddProperty( "Step", "System.Single", typeof( System.Single), null);
         e.AddProperty( "Z", "System.Single", typeof( System.Single), null);
         e.AddProperty( "YOffset", "System.Single", typeof( System.Single), null);
         e.AddProperty( "Velocity", "System.Single", typeof( System.Single), null);
         e.AddProperty( "AlphaVelocity", "System.Single", typeof( System.Single), null);
         e.AddProperty( "DissaperOffset", "System.Single", typeof( System.Single), null);
      }

      public object Clone( object value, CloneArgs e)
      {
         // A null value gives null. Any non-null value yields a new config, which is filled only
         // when the value is a PathVisualizerConfig.
         if (value == null)
         {
            return null;
         }
         PathVisualizerConfig p = new PathVisualizerConfig();
         CloneMembers(value, p, e);
         return p;
      }

      public void CloneMembers( object source, object target, CloneArgs e)
      {
         var p = source as PathVisualizerConfig;
         var x = target as PathVisualizerConfig;
         if (p == null)
         {
            return;
         }
         if (x == null)
         {
            return;
         }
         e.RegisterClone( source, x);
         x.Size = p.Size;
         x.Step = p.Step;
         x.Z = p.Z;
         x.YOffset = p.YOffset;
         x.Velocity = p.Velocity;
         x.AlphaVelocity = p.AlphaVelocity;
         x.DissaperOffset = p.DissaperOffset;
      }

      public void Serialize(object value, SerializeWriter e)
      {
         var p = (PathVisualizerConfig)value;
         // Seven floats are written back to back, and Deserialize finds each one by position
         // alone. Reading them in another order would, for example, load the Step value into Size.
         e.Write( p.Size);
         e.Write( p.Step);
         e.Write( p.Z);
         e.Write( p.YOffset);
         e.Write( p.Velocity);
         e.Write( p.AlphaVelocity);
         e.Write( p.DissaperOffset);
      }

      public void Deserialize(object value, SerializeReader e)
      {
         var p = (PathVisualizerConfig)value;
         // Each Read<Single> consumes the next float in stream order, matching the Write calls in
         // Serialize one to one.
         p.Size = e.Read<System.Single>();
         p.Step = e.Read<System.Single>();
         p.Z = e.Read<System.Single>();
         p.YOffset = e.Read<System.Single>();
         p.Velocity = e.Read<System.Single>();
         p.AlphaVelocity = e.Read<System.Single>();
         p.DissaperOffset = e.Read<System.Single>();
      }
   }
}
