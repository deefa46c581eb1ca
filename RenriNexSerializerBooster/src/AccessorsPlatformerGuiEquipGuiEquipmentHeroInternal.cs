/*
 * Exposes two string properties of a GuiEquipmentHeroInternal, IdleAnimationName and HeroKey, by
 * name. The constructor hands each name with its getter and setter to AddAccessor, and each
 * accessor casts its object target with "as".
 */
using RenriNex.Backend.LocalModels;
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
    public class AccessorsPlatformerGuiEquipGuiEquipmentHeroInternal : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiEquipmentHeroInternal() {
            AddAccessor("IdleAnimationName",this.GetIdleAnimationName,this.SetIdleAnimationName);
            AddAccessor("HeroKey",this.GetHeroKey,this.SetHeroKey);
        }
        /// <summary>
        /// Returns the string as stored. For a target of another type "as" yields null and the read
        /// throws NullReferenceException.
        /// </summary>
        private object GetIdleAnimationName(object instance) {
            return (instance as GuiEquipmentHeroInternal).IdleAnimationName;
        }
        private void SetIdleAnimationName(object instance, object value) {
            (instance as GuiEquipmentHeroInternal).IdleAnimationName=(string)value;
        }
        private object GetHeroKey(object instance) {
            return (instance as GuiEquipmentHeroInternal).HeroKey;
        }
        /// <summary>
        /// Null is stored as given, and a non-string value throws InvalidCastException.
        /// </summary>
        private void SetHeroKey(object instance, object value) {
            (instance as GuiEquipmentHeroInternal).HeroKey=(string)value;
        }
    }
}
