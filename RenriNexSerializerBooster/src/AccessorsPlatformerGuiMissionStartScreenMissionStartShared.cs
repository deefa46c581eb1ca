/*
 * The constructor passes the single key InternalOptions, together with GetInternalOptions and
 * SetInternalOptions, to AddAccessor; no other key is added.
 */
#region Using Assemblies


#endregion

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiMissionStartScreenMissionStartShared
		: RenriNex.Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerGuiMissionStartScreenMissionStartShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
