/*
 * Gives access by name to the Easy, Normal and Hard members of MapMissionStatusPinInternal, each
 * typed VisualObject. The constructor hands each name with its getter and setter to AddAccessor,
 * and every method takes the target instance as object.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerScenesMapMapMissionStatusPinInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerScenesMapMapMissionStatusPinInternal()
		{
			this.AddAccessor("Easy", this.GetEasy, this.SetEasy);
			this.AddAccessor("Normal", this.GetNormal, this.SetNormal);
			this.AddAccessor("Hard", this.GetHard, this.SetHard);
		}
		
		private object GetEasy(object instance)
		{
			return (instance as Platformer.Scenes.Map.MapMissionStatusPinInternal).Easy;
		}
		
		/// <summary>
		/// A null value is stored as null. An object that is neither a VisualObject nor derived
		/// from one throws InvalidCastException before the member is touched.
		/// </summary>
		private void SetEasy(object instance, object value)
		{
			(instance as Platformer.Scenes.Map.MapMissionStatusPinInternal).Easy = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetNormal(object instance)
		{
			return (instance as Platformer.Scenes.Map.MapMissionStatusPinInternal).Normal;
		}
		
		private void SetNormal(object instance, object value)
		{
			(instance as Platformer.Scenes.Map.MapMissionStatusPinInternal).Normal = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
		
		private object GetHard(object instance)
		{
			return (instance as Platformer.Scenes.Map.MapMissionStatusPinInternal).Hard;
		}
		
		private void SetHard(object instance, object value)
		{
			(instance as Platformer.Scenes.Map.MapMissionStatusPinInternal).Hard = (RenriNex.Objects.Models.Abstracts.VisualObject)value;
		}
	}
}
