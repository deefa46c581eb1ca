/*
 * SceneSoundSettingsShared has a single property, a nested SceneSoundSettingsInternal reference.
 * Every operation here creates the object, registers it, or moves that one reference, and does
 * nothing else.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine.StaticSerialization;
   using Platformer.Scenes;
   using RenriNex.Objects.Models.Abstracts;

   public class ExtensionSerializerPlatformerScenesSceneSoundSettingsShared: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public Object Instanciate() {
         return new SceneSoundSettingsShared();
      }
      public void SerializeHeader(SerializeHeaderArgs e) {
         e.AddProperty("InternalOptions", "Platformer.Scenes.SceneSoundSettingsInternal", typeof(Platformer.Scenes.SceneSoundSettingsInternal), null);
      }
      public Object Clone(Object value, CloneArgs e) {
         if (value == null) {
            return null;
         }
         Platformer.Scenes.SceneSoundSettingsShared _value = new Platformer.Scenes.SceneSoundSettingsShared();
         CloneMembers(value, _value, e);
         return _value;
      }
      public void CloneMembers(Object source, Object target, CloneArgs e) {
         Platformer.Scenes.SceneSoundSettingsShared _source = source as Platformer.Scenes.SceneSoundSettingsShared;
         Platformer.Scenes.SceneSoundSettingsShared _target = target as Platformer.Scenes.SceneSoundSettingsShared;
         if ((Object)_source == null) {
            return;
         }
         if ((Object)_target == null) {
            return;
         }
         // This registration runs only when both casts succeed; a null or wrongly typed argument
         // returns with nothing registered. The pairing is recorded before InternalOptions is
         // passed to CloneRef.
         e.RegisterClone(source, _target);
         _target.InternalOptions = e.CloneRef<Platformer.Scenes.SceneSoundSettingsInternal>(_source.InternalOptions);
      }
      public void Serialize(Object value, SerializeWriter e) {
         Platformer.Scenes.SceneSoundSettingsShared _value = (Platformer.Scenes.SceneSoundSettingsShared)value;
         // With one field there is no ordering to keep, but Serialize and Deserialize must both
         // use the Ref form for InternalOptions so that the write and the read mirror each other.
         e.WriteRef<Platformer.Scenes.SceneSoundSettingsInternal>(_value.InternalOptions);
      }
      /// <summary>
      /// Unlike CloneMembers, this method and Serialize cast directly, so a null or wrongly typed
      /// value throws instead of returning quietly.
      /// </summary>
      public void Deserialize(Object value, SerializeReader e) {
         Platformer.Scenes.SceneSoundSettingsShared _value = (Platformer.Scenes.SceneSoundSettingsShared)value;
         _value.InternalOptions = e.ReadRef<Platformer.Scenes.SceneSoundSettingsInternal>();
      }
   }
}
