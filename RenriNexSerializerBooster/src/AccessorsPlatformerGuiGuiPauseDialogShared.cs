/*
 * Registers one accessor, InternalOptions, bound to the GetInternalOptions and SetInternalOptions
 * methods of this partial class.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiGuiPauseDialogShared : ReflectionAccessors
	{
		public AccessorsPlatformerGuiGuiPauseDialogShared ()
		{
			AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
		}
	}
}
