/*
 * PlatformerSceneShared passes through cloning and serialization with no fields: the header
 * declares no properties, Serialize writes nothing and Deserialize reads nothing. Only the
 * object's type and existence carry over.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine.StaticSerialization;
   using Platformer.Scenes;

   public class ExtensionSerializerPlatformerScenesPlatformerSceneShared: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public Object Instanciate() {
         return new PlatformerSceneShared();
      }
      public void SerializeHeader(SerializeHeaderArgs e) {
      }
      public Object Clone(Object value, CloneArgs e) {
         if (value == null) {
            return null;
         }
         Platformer.Scenes.PlatformerSceneShared _value = new Platformer.Scenes.PlatformerSceneShared();
         CloneMembers(value, _value, e);
         return _value;
      }
      /// <summary>
      /// No fields are copied. The only effect is recording the source-to-clone pairing in the
      /// CloneArgs, and that happens only after both casts succeed.
      /// </summary>
      public void CloneMembers(Object source, Object target, CloneArgs e) {
         Platformer.Scenes.PlatformerSceneShared _source = source as Platformer.Scenes.PlatformerSceneShared;
         Platformer.Scenes.PlatformerSceneShared _target = target as Platformer.Scenes.PlatformerSceneShared;
         if ((Object)_source == null) {
            return;
         }
         if ((Object)_target == null) {
            return;
         }
         e.RegisterClone(source, _target);
      }
      public void Serialize(Object value, SerializeWriter e) {
      }
      public void Deserialize(Object value, SerializeReader e) {
      }
   }
}
