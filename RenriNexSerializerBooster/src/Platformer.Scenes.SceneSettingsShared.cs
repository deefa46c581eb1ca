/*
 * SceneSettingsShared holds a Boolean flag and a nested SceneSettingsInternal, whose own fields
 * are never touched here. The nested object only passes through CloneRef, WriteRef and ReadRef.
 * The header, CloneMembers, Serialize and Deserialize all keep the flag first and the nested
 * settings second.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine.StaticSerialization;
   using Platformer.Scenes;
   using RenriNex.Objects.Models.Abstracts;

   public class ExtensionSerializerPlatformerScenesSceneSettingsShared: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public Object Instanciate() {
         return new SceneSettingsShared();
      }
      public void SerializeHeader(SerializeHeaderArgs e) {
         // The flag's entry has false as its fourth value and the nested settings entry has null,
         // like the reference entries in the SceneSettingsInternal header.
         e.AddProperty("TutorialAlwaysShown", "System.Boolean", typeof(Boolean), false);
         e.AddProperty("InternalOptions", "Platformer.Scenes.SceneSettingsInternal", typeof(Platformer.Scenes.SceneSettingsInternal), null);
      }
      public Object Clone(Object value, CloneArgs e) {
         if (value == null) {
            return null;
         }
         Platformer.Scenes.SceneSettingsShared _value = new Platformer.Scenes.SceneSettingsShared();
         CloneMembers(value, _value, e);
         return _value;
      }
      public void CloneMembers(Object source, Object target, CloneArgs e) {
         Platformer.Scenes.SceneSettingsShared _source = source as Platformer.Scenes.SceneSettingsShared;
         Platformer.Scenes.SceneSettingsShared _target = target as Platformer.Scenes.SceneSettingsShared;
         if ((Object)_source == null) {
            return;
         }
         if ((Object)_target == null) {
            return;
         }
         e.RegisterClone(source, _target);
         _target.TutorialAlwaysShown = _source.TutorialAlwaysShown;
         // The Boolean is copied by value. The nested settings object goes through CloneRef with
         // the same CloneArgs, after this object's own pairing was registered just above.
         _target.InternalOptions = e.CloneRef<Platformer.Scenes.SceneSettingsInternal>(_source.InternalOptions);
      }
      public void Serialize(Object value, SerializeWriter e) {
         Platformer.Scenes.SceneSettingsShared _value = (Platformer.Scenes.SceneSettingsShared)value;
         e.Write(_value.TutorialAlwaysShown);
         e.WriteRef<Platformer.Scenes.SceneSettingsInternal>(_value.InternalOptions);
      }
      public void Deserialize(Object value, SerializeReader e) {
         Platformer.Scenes.SceneSettingsShared _value = (Platformer.Scenes.SceneSettingsShared)value;
         _value.TutorialAlwaysShown = e.Read<System.Boolean>();
         _value.InternalOptions = e.ReadRef<Platformer.Scenes.SceneSettingsInternal>();
      }
   }
}
