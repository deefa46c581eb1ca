/*
 * Holds only the "InternalOptions" key, whose lambdas pass the object instance and value through
 * to GetInternalOptions and SetInternalOptions without casting them.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;

    using Platformer.Gui.Shop;

    public partial class AccessorsPlatformerGuiShopGuiShopTileShared :
        ReflectionAccessors
    {
        public AccessorsPlatformerGuiShopGuiShopTileShared() :
            base()
        {
            AddAccessor("InternalOptions",
                (Instance) => GetInternalOptions(Instance),
                (Instance, Value) => SetInternalOptions(Instance, Value));
        }
    }
}
