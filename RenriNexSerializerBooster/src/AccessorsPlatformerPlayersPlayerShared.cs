/*
 * Registers a single InternalOptions accessor, wired to the GetInternalOptions and
 * SetInternalOptions methods of this partial class.
 */
namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerPlayersPlayerShared : Engine.StaticReflection.ReflectionAccessors
	{
		public AccessorsPlatformerPlayersPlayerShared()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
