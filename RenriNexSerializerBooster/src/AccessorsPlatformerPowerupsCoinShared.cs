/*
 * Registers only the InternalOptions accessor pair for the coin shared options, under that name.
 */
namespace RenriNex.SerializerBooster
{
    public partial class AccessorsPlatformerPowerupsCoinShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerPowerupsCoinShared()
        {
            this.AddAccessor("InternalOptions", GetInternalOptions, SetInternalOptions);
        }
    }
}
