/*
 * Registers only the InternalOptions accessor pair of the fish shared options, under that name.
 */
namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerNpcFishShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerNpcFishShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
        }
    }
}
