/*
 * Exposes the single Resources list of SceneResourcesContainer by name. The getter returns the
 * list as object, and the setter accepts only a List<string> or null, so passing a string[] throws
 * InvalidCastException.
 */
namespace RenriNex.SerializerBooster
{
	using System.Collections.Generic;
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Objects.Models.Options;
	
	
	public class AccessorsRenriNexObjectsModelsOptionsSceneResourcesContainer : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsSceneResourcesContainer()
		{
			AddAccessor("Resources", this.GetResources, this.SetResources);
		}
		
		private object GetResources(object instance)
		{
			return (instance as SceneResourcesContainer).Resources;
		}
		
		private void SetResources(object instance, object value)
		{
			(instance as SceneResourcesContainer).Resources = ((List<string>)(value));
		}
	}
}
