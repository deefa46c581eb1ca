/*
 * StartGameSceneShared carries twelve strings (logo, buttons, layers and a scene name), one Single
 * width and an intro script reference of type Event. The header, CloneMembers, Serialize and
 * Deserialize visit these fourteen properties in the same order. Serialize and Deserialize depend
 * on that order because their calls carry no field names. RunIntroScript goes through the Url
 * variants of clone, write and read rather than the Ref variants.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine.StaticSerialization;
   using Platformer.Scenes;
   using RenriNex.Objects.States;
   using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
   using RenriNex.Objects.Models.Abstracts.Interfaces;
   using RenriNex.Objects.Models.Events;

   public class ExtensionSerializerPlatformerScenesStartGameSceneShared: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      public Object Instanciate() {
         return new StartGameSceneShared();
      }
      public void SerializeHeader(SerializeHeaderArgs e) {
         e.AddProperty("Logo", "System.String", typeof(String), null);
         e.AddProperty("ButtonPlay", "System.String", typeof(String), null);
         e.AddProperty("ButtonPlayBackground", "System.String", typeof(String), null);
         e.AddProperty("ButtonFB", "System.String", typeof(String), null);
         e.AddProperty("ButtonFBBackground", "System.String", typeof(String), null);
         e.AddProperty("ButtonVK", "System.String", typeof(String), null);
         e.AddProperty("ButtonVKBackground", "System.String", typeof(String), null);
         e.AddProperty("ButtonGS", "System.String", typeof(String), null);
         e.AddProperty("ButtonGSBackground", "System.String", typeof(String), null);
         e.AddProperty("LayerLeft", "System.String", typeof(String), null);
         e.AddProperty("LayerRight", "System.String", typeof(String), null);
         // SceneMaxWidth is the only value-typed entry here. Unlike the numeric entries in the
         // SceneSettingsInternal header, it has null rather than a number as its fourth value.
         e.AddProperty("SceneMaxWidth", "System.Single", typeof(Single), null);
         e.AddProperty("MapSceneName", "System.String", typeof(String), null);
         e.AddProperty("RunIntroScript", "RenriNex.Objects.Models.Events.Event", typeof(RenriNex.Objects.Models.Events.Event), null);
      }
      public Object Clone(Object value, CloneArgs e) {
         if (value == null) {
            return null;
         }
         Platformer.Scenes.StartGameSceneShared _value = new Platformer.Scenes.StartGameSceneShared();
         CloneMembers(value, _value, e);
         return _value;
      }
      public void CloneMembers(Object source, Object target, CloneArgs e) {
         Platformer.Scenes.StartGameSceneShared _source = source as Platformer.Scenes.StartGameSceneShared;
         Platformer.Scenes.StartGameSceneShared _target = target as Platformer.Scenes.StartGameSceneShared;
         if ((Object)_source == null) {
            return;
         }
         if ((Object)_target == null) {
            return;
         }
         e.RegisterClone(source, _target);
         // The twelve strings and the Single are copied by plain assignment. Strings are
         // immutable, so the clone shares them without a later change to one object showing in the
         // other.
         _target.Logo = _source.Logo;
         _target.ButtonPlay = _source.ButtonPlay;
         _target.ButtonPlayBackground = _source.ButtonPlayBackground;
         _target.ButtonFB = _source.ButtonFB;
         _target.ButtonFBBackground = _source.ButtonFBBackground;
         _target.ButtonVK = _source.ButtonVK;
         _target.ButtonVKBackground = _source.ButtonVKBackground;
         _target.ButtonGS = _source.ButtonGS;
         _target.ButtonGSBackground = _source.ButtonGSBackground;
         _target.LayerLeft = _source.LayerLeft;
         _target.LayerRight = _source.LayerRight;
         _target.SceneMaxWidth = _source.SceneMaxWidth;
         _target.MapSceneName = _source.MapSceneName;
         // RunIntroScript is the only field passed through CloneArgs, and it uses CloneUrl, not
         // CloneRef. Serialize and Deserialize use WriteUrl and ReadUrl for it, so all three must
         // change together.
         _target.RunIntroScript = e.CloneUrl<RenriNex.Objects.Models.Events.Event>(_source.RunIntroScript);
      }
      public void Serialize(Object value, SerializeWriter e) {
         Platformer.Scenes.StartGameSceneShared _value = (Platformer.Scenes.StartGameSceneShared)value;
         e.Write(_value.Logo);
         e.Write(_value.ButtonPlay);
         e.Write(_value.ButtonPlayBackground);
         e.Write(_value.ButtonFB);
         e.Write(_value.ButtonFBBackground);
         e.Write(_value.ButtonVK);
         e.Write(_value.ButtonVKBackground);
         e.Write(_value.ButtonGS);
         e.Write(_value.ButtonGSBackground);
         e.Write(_value.LayerLeft);
         e.Write(_value.LayerRight);
         // SceneMaxWidth is written as a Single between LayerRight and MapSceneName, so
         // Deserialize must read a Single at exactly that point.
         e.Write(_value.SceneMaxWidth);
         e.Write(_value.MapSceneName);
         e.WriteUrl<RenriNex.Objects.Models.Events.Event>(_value.RunIntroScript);
      }
      /// <summary>
      /// Reads into an existing instance in write order. For example, the eleventh ReadString
      /// yields LayerRight, then a Single fills SceneMaxWidth, then a twelfth ReadString fills
      /// MapSceneName.
      /// </summary>
      public void Deserialize(Object value, SerializeReader e) {
         Platformer.Scenes.StartGameSceneShared _value = (Platformer.Scenes.StartGameSceneShared)value;
         _value.Logo = e.ReadString();
         _value.ButtonPlay = e.ReadString();
         _value.ButtonPlayBackground = e.ReadString();
         _value.ButtonFB = e.ReadString();
         _value.ButtonFBBackground = e.ReadString();
         _value.ButtonVK = e.ReadString();
         _value.ButtonVKBackground = e.ReadString();
         _value.ButtonGS = e.ReadString();
         _value.ButtonGSBackground = e.ReadString();
         _value.LayerLeft = e.ReadString();
         _value.LayerRight = e.ReadString();
         _value.SceneMaxWidth = e.Read<System.Single>();
         _value.MapSceneName = e.ReadString();
         _value.RunIntroScript = e.ReadUrl<RenriNex.Objects.Models.Events.Event>();
      }
   }
}
