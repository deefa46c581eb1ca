/*
 * Registers one accessor keyed InternalOptions, with the GetInternalOptions and SetInternalOptions
 * methods converted to its getter and setter delegates rather than written as inline lambdas.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiBackendSelectGameSaveDialogShared : ReflectionAccessors
    {
        public AccessorsPlatformerGuiBackendSelectGameSaveDialogShared()
        {
            AddAccessor("InternalOptions",
                GetInternalOptions,
                SetInternalOptions
            );
        }
    }
}
