/*
 * Registers a single accessor named "InternalOptions" for this class by passing its
 * GetInternalOptions and SetInternalOptions methods to AddAccessor from the constructor.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Enums;
using RenriNex.Physics.Models.Collisions.CollisionCore;
using RenriNex.Physics.Models.JigLib.Joint;
using RenriNex.SerializerBooster;
using Platformer.Gui.Equip;
namespace RenriNex.SerializerBooster {
    public partial class AccessorsPlatformerGuiEquipGuiEquipTileShared : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiEquipTileShared() {
            AddAccessor("InternalOptions",this.GetInternalOptions,this.SetInternalOptions);
        }
    }
}
