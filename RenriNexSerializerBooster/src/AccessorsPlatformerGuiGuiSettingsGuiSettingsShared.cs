/*
 * Registers a single accessor named InternalOptions, pairing it with this partial class's
 * GetInternalOptions and SetInternalOptions methods.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiGuiSettingsGuiSettingsShared : ReflectionAccessors
	{
	    public AccessorsPlatformerGuiGuiSettingsGuiSettingsShared()
	    {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
	    }
	
	}
}
