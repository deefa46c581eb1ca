/*
 * Registers one accessor, InternalOptions, bound to the GetInternalOptions and SetInternalOptions
 * methods of this partial class.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiGuiMapConsoleShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiMapConsoleShared ()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
