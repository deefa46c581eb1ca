/*
 * Exposes SlotIndex, IconMeshChild and IconLockMeshChild of a GuiEquipPotionSlotShared by string
 * name. The constructor passes each name with its getter and setter to AddAccessor. Every accessor
 * receives its target as object and casts it with "as".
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
    public class AccessorsPlatformerGuiEquipGuiEquipPotionSlotShared : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiEquipPotionSlotShared() {
            AddAccessor("SlotIndex",this.GetSlotIndex,this.SetSlotIndex);
            AddAccessor("IconMeshChild",this.GetIconMeshChild,this.SetIconMeshChild);
            AddAccessor("IconLockMeshChild",this.GetIconLockMeshChild,this.SetIconLockMeshChild);
        }
        /// <summary>
        /// The int is boxed on the way out, so callers get an object holding a copy of the number.
        /// </summary>
        private object GetSlotIndex(object instance) {
            return (instance as GuiEquipPotionSlotShared).SlotIndex;
        }
        /// <summary>
        /// Unboxing needs an exact int. A boxed 3 sets SlotIndex to 3, but a boxed 3L or 3.0 throws
        /// InvalidCastException and a null value throws NullReferenceException.
        /// </summary>
        private void SetSlotIndex(object instance, object value) {
            (instance as GuiEquipPotionSlotShared).SlotIndex=(int)value;
        }
        private object GetIconMeshChild(object instance) {
            return (instance as GuiEquipPotionSlotShared).IconMeshChild;
        }
        /// <summary>
        /// Any string is accepted, including null, and any other type throws InvalidCastException.
        /// </summary>
        private void SetIconMeshChild(object instance, object value) {
            (instance as GuiEquipPotionSlotShared).IconMeshChild=(string)value;
        }
        private object GetIconLockMeshChild(object instance) {
            return (instance as GuiEquipPotionSlotShared).IconLockMeshChild;
        }
        private void SetIconLockMeshChild(object instance, object value) {
            (instance as GuiEquipPotionSlotShared).IconLockMeshChild=(string)value;
        }
    }
}
