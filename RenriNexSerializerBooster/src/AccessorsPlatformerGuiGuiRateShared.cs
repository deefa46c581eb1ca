/*
 * Registers one accessor, InternalOptions, bound to the GetInternalOptions and SetInternalOptions
 * methods of this partial class.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiGuiRateShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiRateShared ()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
