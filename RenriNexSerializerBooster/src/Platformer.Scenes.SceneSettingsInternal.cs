/*
 * These four operations cover SceneSettingsInternal: creating an empty instance, declaring its 33
 * properties, copying one instance's fields onto another, and writing or reading those fields in a
 * fixed order. For each property, the header entry, the Serialize call, the Deserialize call and
 * the CloneMembers assignment sit in the same sequence, from Arrow to TutorialShownCount. Numbers
 * and strings are copied or written as plain values. VisualObject and UILabel fields go through
 * the Ref variants of clone, write and read. Clone builds the new object itself and hands field
 * copying to CloneMembers.
 */
namespace RenriNex.SerializerBooster
{
   using System;
   using RenriNex.Engine.StaticSerialization;
   using Platformer.Scenes;
   using RenriNex.Objects.Models.Abstracts;
   using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;

   public class ExtensionSerializerPlatformerScenesSceneSettingsInternal: IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
   {
      /// <summary>
      /// Returns a new instance from the parameterless constructor, with no fields taken from any
      /// stream. Deserialize fills an existing object and does not call this itself.
      /// </summary>
      public Object Instanciate() {
         return new SceneSettingsInternal();
      }
      /// <summary>
      /// Each entry gives the property name, the full type name as a string, the matching Type and
      /// a fourth value. That value is null for every string, VisualObject and UILabel entry, and a
      /// literal number for each Single and Int32 entry.
      /// </summary>
      public void SerializeHeader(SerializeHeaderArgs e) {
         e.AddProperty("Arrow", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("SafeHeight", "System.Single", typeof(Single), 500f);
         e.AddProperty("DeathHeight", "System.Single", typeof(Single), 1500f);
         e.AddProperty("UpdateR", "System.Single", typeof(Single), 1000f);
         e.AddProperty("DamageFilterR", "System.Single", typeof(Single), 300f);
         e.AddProperty("DamageTextCounter", "System.Int32", typeof(Int32), 3);
         e.AddProperty("DamageTextFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("DamageFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("BlockFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("DeathFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("PoisoningFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("PotionsStartFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("PotionsHealthName", "System.String", typeof(String), null);
         e.AddProperty("PotionsArmorName", "System.String", typeof(String), null);
         e.AddProperty("PotionsDamageName", "System.String", typeof(String), null);
         e.AddProperty("PotionsSpeedName", "System.String", typeof(String), null);
         e.AddProperty("PlayerDamageText", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
         e.AddProperty("PlayerHealText", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
         e.AddProperty("EnemyDamageText", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
         e.AddProperty("EnemyCriticalDamageText", "RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel", typeof(RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel), null);
         e.AddProperty("PotionsFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("RollingFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("RunFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("LandingFx", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("JerkIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("ComboIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("DangerIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("DestroyIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("GrabIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("HookIndicator", "RenriNex.Objects.Models.Abstracts.VisualObject", typeof(RenriNex.Objects.Models.Abstracts.VisualObject), null);
         e.AddProperty("TutorialSensorRadiusHide", "System.Single", typeof(Single), 150f);
         e.AddProperty("TutorialSensorRadiusShow", "System.Single", typeof(Single), 300f);
         // The tutorial values close the list. A new property needs an entry here plus a write in
         // Serialize, a read in Deserialize and a copy in CloneMembers, all at the same position.
         e.AddProperty("TutorialShownCount", "System.Int32", typeof(Int32), 3);
      }
      /// <summary>
      /// A null value yields null without touching the CloneArgs. Otherwise a fresh
      /// SceneSettingsInternal is built here, not through Instanciate, and passed to CloneMembers
      /// as the target.
      /// </summary>
      public Object Clone(Object value, CloneArgs e) {
         if (value == null) {
            return null;
         }
         Platformer.Scenes.SceneSettingsInternal _value = new Platformer.Scenes.SceneSettingsInternal();
         CloneMembers(value, _value, e);
         return _value;
      }
      /// <summary>
      /// The 8 Single and Int32 fields and the 4 strings are copied by plain assignment. The 21
      /// VisualObject and UILabel fields go through CloneRef with the same CloneArgs.
      /// </summary>
      public void CloneMembers(Object source, Object target, CloneArgs e) {
         Platformer.Scenes.SceneSettingsInternal _source = source as Platformer.Scenes.SceneSettingsInternal;
         Platformer.Scenes.SceneSettingsInternal _target = target as Platformer.Scenes.SceneSettingsInternal;
         // Both arguments are converted with as, so a null or wrongly typed source or target makes
         // the method return without registering or copying anything. The comparison is made as
         // Object so that it checks the reference itself even if the type overloads ==.
         if ((Object)_source == null) {
            return;
         }
         if ((Object)_target == null) {
            return;
         }
         // The source-to-target pairing is registered before the first CloneRef below, so it is
         // already recorded in e while the nested references are cloned.
         e.RegisterClone(source, _target);
         _target.Arrow = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.Arrow);
         // Singles and Int32s are value types, so assignment copies the number itself. For
         // example, a source SafeHeight of 500 gives the target 500, with no later link between
         // the two fields.
         _target.SafeHeight = _source.SafeHeight;
         _target.DeathHeight = _source.DeathHeight;
         _target.UpdateR = _source.UpdateR;
         _target.DamageFilterR = _source.DamageFilterR;
         _target.DamageTextCounter = _source.DamageTextCounter;
         _target.DamageTextFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.DamageTextFx);
         _target.DamageFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.DamageFx);
         _target.BlockFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.BlockFx);
         _target.DeathFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.DeathFx);
         _target.PoisoningFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.PoisoningFx);
         _target.PotionsStartFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.PotionsStartFx);
         // Strings are immutable in .NET, so the target can share the source's string instances. A
         // null name stays null.
         _target.PotionsHealthName = _source.PotionsHealthName;
         _target.PotionsArmorName = _source.PotionsArmorName;
         _target.PotionsDamageName = _source.PotionsDamageName;
         _target.PotionsSpeedName = _source.PotionsSpeedName;
         // The four label fields use CloneRef typed as UILabel rather than VisualObject, matching
         // the type each of them has in the header.
         _target.PlayerDamageText = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_source.PlayerDamageText);
         _target.PlayerHealText = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_source.PlayerHealText);
         _target.EnemyDamageText = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_source.EnemyDamageText);
         _target.EnemyCriticalDamageText = e.CloneRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_source.EnemyCriticalDamageText);
         _target.PotionsFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.PotionsFx);
         _target.RollingFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.RollingFx);
         _target.RunFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.RunFx);
         _target.LandingFx = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.LandingFx);
         _target.JerkIndicator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.JerkIndicator);
         _target.ComboIndicator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.ComboIndicator);
         _target.DangerIndicator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.DangerIndicator);
         _target.DestroyIndicator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.DestroyIndicator);
         _target.GrabIndicator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.GrabIndicator);
         _target.HookIndicator = e.CloneRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_source.HookIndicator);
         _target.TutorialSensorRadiusHide = _source.TutorialSensorRadiusHide;
         _target.TutorialSensorRadiusShow = _source.TutorialSensorRadiusShow;
         _target.TutorialShownCount = _source.TutorialShownCount;
      }
      /// <summary>
      /// Writes the fields by position in exactly the header order. None of the calls passes a
      /// field name, so this order alone tells Deserialize which field comes next.
      /// </summary>
      public void Serialize(Object value, SerializeWriter e) {
         // This is a direct cast, unlike the as in CloneMembers. A value of another type throws
         // InvalidCastException, and a null value makes the first field access throw
         // NullReferenceException.
         Platformer.Scenes.SceneSettingsInternal _value = (Platformer.Scenes.SceneSettingsInternal)value;
         // VisualObject and UILabel fields go through WriteRef, while strings and numbers go
         // through the Write overloads. Deserialize must mirror each choice with ReadRef,
         // ReadString or Read<T>.
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.Arrow);
         e.Write(_value.SafeHeight);
         e.Write(_value.DeathHeight);
         e.Write(_value.UpdateR);
         e.Write(_value.DamageFilterR);
         e.Write(_value.DamageTextCounter);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.DamageTextFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.DamageFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.BlockFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.DeathFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.PoisoningFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.PotionsStartFx);
         e.Write(_value.PotionsHealthName);
         e.Write(_value.PotionsArmorName);
         e.Write(_value.PotionsDamageName);
         e.Write(_value.PotionsSpeedName);
         e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_value.PlayerDamageText);
         e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_value.PlayerHealText);
         e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_value.EnemyDamageText);
         e.WriteRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>(_value.EnemyCriticalDamageText);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.PotionsFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.RollingFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.RunFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.LandingFx);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.JerkIndicator);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.ComboIndicator);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.DangerIndicator);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.DestroyIndicator);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.GrabIndicator);
         e.WriteRef<RenriNex.Objects.Models.Abstracts.VisualObject>(_value.HookIndicator);
         // The last three writes are two Singles and then an Int32. Deserialize reads them back
         // with Read<System.Single> twice and then Read<System.Int32>, so changing a field's type
         // means changing both sides together.
         e.Write(_value.TutorialSensorRadiusHide);
         e.Write(_value.TutorialSensorRadiusShow);
         e.Write(_value.TutorialShownCount);
      }
      /// <summary>
      /// Fills an already created instance instead of returning one, consuming the stream in the
      /// same 33-step order Serialize produced. For example, swapping the reads of SafeHeight and
      /// DeathHeight would put each stored height into the other field, and the types would raise
      /// no error since both are Single.
      /// </summary>
      public void Deserialize(Object value, SerializeReader e) {
         Platformer.Scenes.SceneSettingsInternal _value = (Platformer.Scenes.SceneSettingsInternal)value;
         _value.Arrow = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.SafeHeight = e.Read<System.Single>();
         _value.DeathHeight = e.Read<System.Single>();
         _value.UpdateR = e.Read<System.Single>();
         _value.DamageFilterR = e.Read<System.Single>();
         // DamageTextCounter is read as Int32 between the four Singles and the first reference,
         // matching the Int32 write at the same position in Serialize.
         _value.DamageTextCounter = e.Read<System.Int32>();
         _value.DamageTextFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.DamageFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.BlockFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.DeathFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.PoisoningFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.PotionsStartFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         // Strings are read with ReadString rather than Read<T>, matching the four string Write
         // calls in Serialize.
         _value.PotionsHealthName = e.ReadString();
         _value.PotionsArmorName = e.ReadString();
         _value.PotionsDamageName = e.ReadString();
         _value.PotionsSpeedName = e.ReadString();
         _value.PlayerDamageText = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
         _value.PlayerHealText = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
         _value.EnemyDamageText = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
         _value.EnemyCriticalDamageText = e.ReadRef<RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel>();
         _value.PotionsFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.RollingFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.RunFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.LandingFx = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.JerkIndicator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.ComboIndicator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.DangerIndicator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.DestroyIndicator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.GrabIndicator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.HookIndicator = e.ReadRef<RenriNex.Objects.Models.Abstracts.VisualObject>();
         _value.TutorialSensorRadiusHide = e.Read<System.Single>();
         _value.TutorialSensorRadiusShow = e.Read<System.Single>();
         // This final read matches the final write in Serialize and completes the object's 33
         // values.
         _value.TutorialShownCount = e.Read<System.Int32>();
      }
   }
}
