/*
 * Exposes the string field DifficultyKey of SelectDifficultyOptions through one getter and setter
 * pair, registered under the same name.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public class AccessorsPlatformerGuiMissionStartScreenSelectDifficultyOptions
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiMissionStartScreenSelectDifficultyOptions()
		{
			AddAccessor("DifficultyKey", GetDifficultyKey, SetDifficultyKey);
		}
		
		private object GetDifficultyKey(object instance)
		{
			return 
(instance as Platformer.Gui.MissionStartScreen.SelectDifficultyOptions).DifficultyKey;
		}
		
		/// <summary>
		/// The string cast stores null as is and throws InvalidCastException for any non-string
		/// value.
		/// </summary>
		private void SetDifficultyKey(object instance, object value)
		{
			(instance as Platformer.Gui.MissionStartScreen.SelectDifficultyOptions).DifficultyKey = 
(string)value;
		}
	}
}
