/*
 * Registers one accessor under the key InternalOptions, wiring in this class's GetInternalOptions
 * and SetInternalOptions as its getter and setter.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiDialogueAnimatedShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiDialogueAnimatedShared()
        {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);

        }

    }
}
