/*
 * Registers only InternalOptions, bound to the GetInternalOptions and SetInternalOptions methods
 * of this partial class.
 */
namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiGuiGamePotionsControlShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiGamePotionsControlShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
        }
    }
}
