using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Behaviors;

namespace RenriNex.SerializerBooster
{
	public partial class AccessorsPlatformerGuiPromocodeGuiPromocodeShared : ReflectionAccessors
	{
	    /// <summary>
	    /// Only InternalOptions is registered for GuiPromocodeShared, and its accessors live in
	    /// another part of this partial class.
	    /// </summary>
	    public AccessorsPlatformerGuiPromocodeGuiPromocodeShared()
	    {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
	    }
	
	}
}
