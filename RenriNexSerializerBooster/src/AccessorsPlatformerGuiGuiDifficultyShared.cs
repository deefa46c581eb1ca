/*
 * Registers one accessor, InternalOptions, using the GetInternalOptions and SetInternalOptions
 * methods of this partial class.
 */
namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiGuiDifficultyShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiDifficultyShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
        }
    }
}
