/*
 * Exposes two properties of a GuiEquipmentShared by name. InternalOptions holds the
 * GuiEquipmentInternal whose members AccessorsPlatformerGuiEquipGuiEquipmentInternal exposes, and
 * OnShow is an Event. The constructor hands both getter and setter pairs to AddAccessor, and each
 * accessor casts its object target with "as".
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.MeshSpriteUtils;
using RenriNex.Objects.Models.Events;
using RenriNex.Objects.Models.Resources;
using RenriNex.Physics.Models.Collisions.CollisionCore;
using RenriNex.Physics.Models.JigLib.Joint;
using RenriNex.Physics.Models.JigLib.Math;
using RenriNex.SerializerBooster;
using Platformer.Gui.Equip;
namespace RenriNex.SerializerBooster {
    public class AccessorsPlatformerGuiEquipGuiEquipmentShared : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiEquipmentShared() {
            AddAccessor("InternalOptions",this.GetInternalOptions,this.SetInternalOptions);
            AddAccessor("OnShow",this.GetOnShow,this.SetOnShow);
        }
        private object GetInternalOptions(object instance) {
            return (instance as GuiEquipmentShared).InternalOptions;
        }
        /// <summary>
        /// The value must be a GuiEquipmentInternal or null. Anything else throws
        /// InvalidCastException and leaves the current options untouched.
        /// </summary>
        private void SetInternalOptions(object instance, object value) {
            (instance as GuiEquipmentShared).InternalOptions=(GuiEquipmentInternal)value;
        }
        private object GetOnShow(object instance) {
            return (instance as GuiEquipmentShared).OnShow;
        }
        /// <summary>
        /// Accepts an Event or null, and other types throw InvalidCastException.
        /// </summary>
        private void SetOnShow(object instance, object value) {
            (instance as GuiEquipmentShared).OnShow=(Event)value;
        }
    }
}
