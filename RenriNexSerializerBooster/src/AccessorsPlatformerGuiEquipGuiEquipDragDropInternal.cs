/*
 * Exposes the Icon, SoundDragStart and SoundDrop properties of a GuiEquipDragDropInternal by
 * string name. The constructor hands each name, with a getter and a setter, to AddAccessor. Every
 * accessor takes its target as a plain object. Getters return the property value as object, and
 * setters cast both the target and the value.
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
    public class AccessorsPlatformerGuiEquipGuiEquipDragDropInternal : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiEquipDragDropInternal() {
            AddAccessor("Icon",this.GetIcon,this.SetIcon);
            AddAccessor("SoundDragStart",this.GetSoundDragStart,this.SetSoundDragStart);
            AddAccessor("SoundDrop",this.GetSoundDrop,this.SetSoundDrop);
        }
        /// <summary>
        /// For an object of any other type the "as" cast yields null, so the property read then
        /// throws NullReferenceException rather than InvalidCastException.
        /// </summary>
        private object GetIcon(object instance) {
            return (instance as GuiEquipDragDropInternal).Icon;
        }
        /// <summary>
        /// A null value is stored as given. A value that is not a MeshSpriteItem throws
        /// InvalidCastException before anything is assigned.
        /// </summary>
        private void SetIcon(object instance, object value) {
            (instance as GuiEquipDragDropInternal).Icon=(MeshSpriteItem)value;
        }
        private object GetSoundDragStart(object instance) {
            return (instance as GuiEquipDragDropInternal).SoundDragStart;
        }
        private void SetSoundDragStart(object instance, object value) {
            (instance as GuiEquipDragDropInternal).SoundDragStart=(ResourceSoundEffect)value;
        }
        private object GetSoundDrop(object instance) {
            return (instance as GuiEquipDragDropInternal).SoundDrop;
        }
        private void SetSoundDrop(object instance, object value) {
            (instance as GuiEquipDragDropInternal).SoundDrop=(ResourceSoundEffect)value;
        }
    }
}
