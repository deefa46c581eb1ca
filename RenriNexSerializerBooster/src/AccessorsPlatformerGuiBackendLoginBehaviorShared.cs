/*
 * Registers one accessor named InternalOptions, supplying the GetInternalOptions and
 * SetInternalOptions methods as its getter and setter in place of inline property lambdas.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Logging.Entities;
using RenriNex.Objects.Models.Abstracts;

namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerGuiBackendLoginBehaviorShared : ReflectionAccessors
    {
        public AccessorsPlatformerGuiBackendLoginBehaviorShared()
        {
            AddAccessor("InternalOptions",
                GetInternalOptions,
                SetInternalOptions
            );
        }
    }
}
