/*
 * Registers one accessor keyed InternalOptions, binding the class's GetInternalOptions and
 * SetInternalOptions as its getter and setter.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiDialogueShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiDialogueShared()
        {
            AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);

        }

    }
}
