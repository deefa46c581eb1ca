/*
 * Registers one accessor, InternalOptions, bound to this partial class's own GetInternalOptions
 * and SetInternalOptions methods.
 */
namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerPlayersFakePlayerShared : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerPlayersFakePlayerShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
