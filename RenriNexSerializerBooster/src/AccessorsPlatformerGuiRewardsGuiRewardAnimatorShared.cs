/*
 * Registers one accessor under the key "InternalOptions"; its get and set lambdas hand the untyped
 * instance and value unchanged to GetInternalOptions and SetInternalOptions.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;

    using Platformer.Gui.Rewards;

    public partial class AccessorsPlatformerGuiRewardsGuiRewardAnimatorShared :
        ReflectionAccessors
    {
        public AccessorsPlatformerGuiRewardsGuiRewardAnimatorShared() :
            base()
        {
            AddAccessor("InternalOptions",
                (Instance) => GetInternalOptions(Instance),
                (Instance, Value) => SetInternalOptions(Instance, Value));
        }
    }
}
