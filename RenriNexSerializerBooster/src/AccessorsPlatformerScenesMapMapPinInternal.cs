/*
 * Registers twelve named accessors for a MapPinInternal instance, one for each member it reads and
 * writes. Each getter lambda casts the untyped instance with as and reads the member. Each setter
 * lambda casts both the instance and the value before it assigns. If the instance is not a
 * MapPinInternal, the as cast yields null and either lambda throws NullReferenceException.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerScenesMapMapPinInternal : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerScenesMapMapPinInternal()
		{
			// The setter's explicit cast means a value of the wrong type throws
			// InvalidCastException instead of being assigned.
			AddAccessor("PinButton", instance => (instance as Platformer.Scenes.Map.MapPinInternal).PinButton, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).PinButton = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value);
			// The Animator member is typed Skeleton, so its setter accepts only a Skeleton value.
			AddAccessor("Animator", instance => (instance as Platformer.Scenes.Map.MapPinInternal).Animator, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).Animator = (RenriNex.Objects.Models.Entities.Skeleton)value);
			AddAccessor("Title", instance => (instance as Platformer.Scenes.Map.MapPinInternal).Title, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).Title = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value);
			AddAccessor("MissionTitle", instance => (instance as Platformer.Scenes.Map.MapPinInternal).MissionTitle, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).MissionTitle = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value);
			// ChapterText and MissionText share the ResourceText type, and their lambdas differ
			// only in which member they touch.
			AddAccessor("ChapterText", instance => (instance as Platformer.Scenes.Map.MapPinInternal).ChapterText, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).ChapterText = (RenriNex.Objects.Models.Resources.ResourceText)value);
			AddAccessor("MissionText", instance => (instance as Platformer.Scenes.Map.MapPinInternal).MissionText, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).MissionText = (RenriNex.Objects.Models.Resources.ResourceText)value);
			// The five skin accessors cast to string, so a null value is stored as null and any
			// non-string value throws InvalidCastException.
			AddAccessor("SkinEasy", instance => (instance as Platformer.Scenes.Map.MapPinInternal).SkinEasy, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).SkinEasy = (string)value);
			AddAccessor("SkinMedium", instance => (instance as Platformer.Scenes.Map.MapPinInternal).SkinMedium, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).SkinMedium = (string)value);
			AddAccessor("SkinHard", instance => (instance as Platformer.Scenes.Map.MapPinInternal).SkinHard, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).SkinHard = (string)value);
			AddAccessor("SkinDevelop", instance => (instance as Platformer.Scenes.Map.MapPinInternal).SkinDevelop, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).SkinDevelop = (string)value);
			AddAccessor("SkinTimed", instance => (instance as Platformer.Scenes.Map.MapPinInternal).SkinTimed, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).SkinTimed = (string)value);
			// SoundShow is the only accessor here whose setter casts to ResourceSoundEffect.
			AddAccessor("SoundShow", instance => (instance as Platformer.Scenes.Map.MapPinInternal).SoundShow, (instance, value) => (instance as Platformer.Scenes.Map.MapPinInternal).SoundShow = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value);
		}
	}
}
