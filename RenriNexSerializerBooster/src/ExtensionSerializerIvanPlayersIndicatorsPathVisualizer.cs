/*
 * Lets the static serializer create, copy, write and read PathVisualizer objects, whose one
 * declared member is a reference to a PathVisualizerConfig. The config is passed through CloneRef,
 * WriteRef and ReadRef, so its floats are not copied or written inline here.
 */
namespace RenriNex.SerializerBooster
{
   using RenriNex.Engine;
   using RenriNex.Engine.StaticSerialization;
   using Ivan.PlayersIndicators;

   public class ExtensionSerializerIvanPlayersIndicatorsPathVisualizer : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public object Instanciate()
      {
         return new PathVisualizer();
      }

      public void SerializeHeader(SerializeHeaderArgs e)
      {
         e.AddProperty( "Config", "Ivan.PlayersIndicators.PathVisualizerConfig", typeof( Ivan.PlayersIndicators.PathVisualizerConfig), null);
      }

      public object Clone( object value, CloneArgs e)
      {
         if (value == null)
         {
            return null;
         }
         PathVisualizer p = new PathVisualizer();
         CloneMembers(value, p, e);
         return p;
      }

      public void CloneMembers( object source, object target, CloneArgs e)
      {
         var p = source as PathVisualizer;
         var x = target as PathVisualizer;
         if (p == null)
         {
            return;
         }
         if (x == null)
         {
            return;
         }
         // The copy is registered before the config reference is cloned.
         e.RegisterClone( source, x);
         x.Config = e.CloneRef<Ivan.PlayersIndicators.PathVisualizerConfig>(p.Config);
      }

      public void Serialize(object value, SerializeWriter e)
      {
         var p = (PathVisualizer)value;
         e.WriteRef( p.Config);
      }

      public void Deserialize(object value, SerializeReader e)
      {
         var p = (PathVisualizer)value;
         // Reads the config back with ReadRef, the counterpart of the WriteRef call in Serialize.
         p.Config = e.ReadRef<Ivan.PlayersIndicators.PathVisualizerConfig>();
      }
   }
}
