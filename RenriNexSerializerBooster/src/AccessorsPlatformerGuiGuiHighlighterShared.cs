/*
 * Registers the InternalOptions name with the GetInternalOptions and SetInternalOptions methods
 * this partial class provides.
 */
namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiGuiHighlighterShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiHighlighterShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
        }
    }
}
