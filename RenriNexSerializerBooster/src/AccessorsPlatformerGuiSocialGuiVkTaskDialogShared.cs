/*
 * Registers a single accessor named InternalOptions, pairing it with this partial class's
 * GetInternalOptions and SetInternalOptions methods.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiSocialGuiVkTaskDialogShared : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiSocialGuiVkTaskDialogShared()
	    {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
	    }
	
	}
}
