/*
 * Lets the static serializer create, copy, write and read AntagonistSharedOptions, whose single
 * member is a reference to an AntagonistInternalOptions. Every method passes that member through
 * the reference calls, so the nested options are cloned, written and read as their own object
 * rather than as inline values.
 */
namespace RenriNex.SerializerBooster
{
   using RenriNex.Engine;
   using RenriNex.Engine.StaticSerialization;
   using Ivan.Npc;

   public class ExtensionSerializerIvanNpcAntagonistSharedOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public object Instanciate()
      {
         return new AntagonistSharedOptions();
      }

      public void SerializeHeader(SerializeHeaderArgs e)
      {
         e.AddProperty( "InternalOptions", "Ivan.Npc.AntagonistInternalOptions", typeof( Ivan.Npc.AntagonistInternalOptions), null);
      }

      public object Clone( object value, CloneArgs e)
      {
         if (value == null)
         {
            return null;
         }
         AntagonistSharedOptions p = new AntagonistSharedOptions();
         CloneMembers(value, p, e);
         return p;
      }

      public void CloneMembers( object source, object target, CloneArgs e)
      {
         var p = source as AntagonistSharedOptions;
         var x = target as AntagonistSharedOptions;
         if (p == null)
         {
            return;
         }
         if (x == null)
         {
            return;
         }
         // The copy is registered before CloneRef runs, so the pairing is recorded while
         // InternalOptions is cloned.
         e.RegisterClone( source, x);
         x.InternalOptions = e.CloneRef<Ivan.Npc.AntagonistInternalOptions>(p.InternalOptions);
      }

      public void Serialize(object value, SerializeWriter e)
      {
         var p = (AntagonistSharedOptions)value;
         e.WriteRef( p.InternalOptions);
      }

      public void Deserialize(object value, SerializeReader e)
      {
         var p = (AntagonistSharedOptions)value;
         // Deserialize fills the object passed in and creates no instance itself.
         p.InternalOptions = e.ReadRef<Ivan.Npc.AntagonistInternalOptions>();
      }
   }
}
