/*
 * Registers two string accessors, Idle and Show, for a PinAnimatorOptions instance. Each setter
 * casts value to string, so null passes through and other types throw InvalidCastException.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerScenesMapPinAnimatorOptions : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerScenesMapPinAnimatorOptions()
		{
			AddAccessor("Idle", instance => (instance as Platformer.Scenes.Map.PinAnimatorOptions).Idle, (instance, value) => (instance as Platformer.Scenes.Map.PinAnimatorOptions).Idle = (string)value);
			AddAccessor("Show", instance => (instance as Platformer.Scenes.Map.PinAnimatorOptions).Show, (instance, value) => (instance as Platformer.Scenes.Map.PinAnimatorOptions).Show = (string)value);
		}
	}
}
