/*
 * Maps the names InternalOptions and Progress on MapMissionStatusPinShared to object-typed getters
 * and setters; InternalOptions holds a MapMissionStatusPinInternal and Progress an int.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerScenesMapMapMissionStatusPinShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerScenesMapMapMissionStatusPinShared()
		{
			this.AddAccessor("InternalOptions", this.GetInternalOptions, this.SetInternalOptions);
			this.AddAccessor("Progress", this.GetProgress, this.SetProgress);
		}
		
		private object GetInternalOptions(object instance)
		{
			return (instance as Platformer.Scenes.Map.MapMissionStatusPinShared).InternalOptions;
		}
		
		private void SetInternalOptions(object instance, object value)
		{
			(instance as Platformer.Scenes.Map.MapMissionStatusPinShared).InternalOptions = (Platformer.Scenes.Map.MapMissionStatusPinInternal)value;
		}
		
		private object GetProgress(object instance)
		{
			return (instance as Platformer.Scenes.Map.MapMissionStatusPinShared).Progress;
		}
		
		/// <summary>
		/// The cast unboxes value as int, so it must be a boxed int: a boxed long such as 5L fails
		/// the cast rather than converting, and null throws.
		/// </summary>
		private void SetProgress(object instance, object value)
		{
			(instance as Platformer.Scenes.Map.MapMissionStatusPinShared).Progress = (int)value;
		}
	}
}
