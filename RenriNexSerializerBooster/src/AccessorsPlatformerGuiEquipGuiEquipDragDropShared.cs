/*
 * Registers a single accessor named "InternalOptions" by passing this class's GetInternalOptions
 * and SetInternalOptions methods to AddAccessor when an instance is built.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.MeshSpriteUtils;
using RenriNex.Objects.Models.Resources;
using RenriNex.Physics.Models.Collisions.CollisionCore;
using RenriNex.Physics.Models.JigLib.Joint;
using RenriNex.Physics.Models.JigLib.Math;
using RenriNex.SerializerBooster;
using Platformer.Gui.Equip;
namespace RenriNex.SerializerBooster {
    public partial class AccessorsPlatformerGuiEquipGuiEquipDragDropShared : ReflectionAccessors {
        /// <summary>
        /// Changing the string changes only the name the pair is passed under, not the methods it
        /// reaches.
        /// </summary>
        public AccessorsPlatformerGuiEquipGuiEquipDragDropShared() {
            AddAccessor("InternalOptions",this.GetInternalOptions,this.SetInternalOptions);
        }
    }
}
