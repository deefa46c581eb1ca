/*
 * The constructor passes the single key InternalOptions, together with GetInternalOptions and
 * SetInternalOptions, to AddAccessor; no other key is added.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiMissionFinishScreenRewardBoxShared
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiMissionFinishScreenRewardBoxShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
