/*
 * Exposes the string field HeroKey of SelectHeroOptions by name through one getter and setter
 * pair. Null is stored as is, and a non-string value throws InvalidCastException.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionStartScreenSelectHeroOptions
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiMissionStartScreenSelectHeroOptions()
		{
			AddAccessor("HeroKey", GetHeroKey, SetHeroKey);
		}
		
		private object GetHeroKey(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.SelectHeroOptions).HeroKey;
		}
		
		private void SetHeroKey(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectHeroOptions).HeroKey = 
(string)value;
		}
	}
	
}
