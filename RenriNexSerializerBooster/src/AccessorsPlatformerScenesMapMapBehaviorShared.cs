/*
 * Exposes the RunTutorialScript and InitScript members of MapBehaviorShared, both Event-typed, as
 * named getter and setter pairs. Each method takes the target instance as object and returns or
 * receives the member value as object.
 */
namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerScenesMapMapBehaviorShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerScenesMapMapBehaviorShared()
		{
			this.AddAccessor("RunTutorialScript", this.GetRunTutorialScript, this.SetRunTutorialScript);
			this.AddAccessor("InitScript", this.GetInitScript, this.SetInitScript);
		}
		
		/// <summary>
		/// The as-cast turns a null instance, or one that is not a MapBehaviorShared, into null, so
		/// the member access then throws NullReferenceException.
		/// </summary>
		private object GetRunTutorialScript(object instance)
		{
			return (instance as Platformer.Scenes.Map.MapBehaviorShared).RunTutorialScript;
		}
		
		private void SetRunTutorialScript(object instance, object value)
		{
			(instance as Platformer.Scenes.Map.MapBehaviorShared).RunTutorialScript = (RenriNex.Objects.Models.Events.Event)value;
		}
		
		private object GetInitScript(object instance)
		{
			return (instance as Platformer.Scenes.Map.MapBehaviorShared).InitScript;
		}
		
		private void SetInitScript(object instance, object value)
		{
			(instance as Platformer.Scenes.Map.MapBehaviorShared).InitScript = (RenriNex.Objects.Models.Events.Event)value;
		}
	}
}
