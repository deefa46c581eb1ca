/*
 * Registers one InternalOptions accessor that uses this partial class's GetInternalOptions and
 * SetInternalOptions methods.
 */
namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerQuestsTargetArrowShared : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerQuestsTargetArrowShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
