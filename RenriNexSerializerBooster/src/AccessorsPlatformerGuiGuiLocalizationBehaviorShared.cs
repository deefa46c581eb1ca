/*
 * Registers only the InternalOptions accessor, bound to the GetInternalOptions and
 * SetInternalOptions methods of this partial class.
 */
namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiGuiLocalizationBehaviorShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiLocalizationBehaviorShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
        }
    }
}
