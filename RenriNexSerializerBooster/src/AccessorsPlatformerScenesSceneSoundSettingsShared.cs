/*
 * Pairs the name InternalOptions on SceneSoundSettingsShared with its getter and setter through
 * AddAccessor.
 */
namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerScenesSceneSoundSettingsShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerScenesSceneSoundSettingsShared()
		{
			this.AddAccessor("InternalOptions", this.GetInternalOptions, this.SetInternalOptions);
		}
	}
}
