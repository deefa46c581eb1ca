/*
 * The constructor passes the single key InternalOptions, together with GetInternalOptions and
 * SetInternalOptions, to AddAccessor; no other key is added.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiMissionFinishScreenMissionFinishShared
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiMissionFinishScreenMissionFinishShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
