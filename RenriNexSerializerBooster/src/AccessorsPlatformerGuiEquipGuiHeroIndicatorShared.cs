/*
 * Exposes the HeroKey string of a GuiHeroIndicatorShared by name through one getter and setter
 * pair passed to AddAccessor. It uses the same "HeroKey" name as the accessor for
 * GuiEquipmentHeroInternal.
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
    public class AccessorsPlatformerGuiEquipGuiHeroIndicatorShared : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiHeroIndicatorShared() {
            AddAccessor("HeroKey",this.GetHeroKey,this.SetHeroKey);
        }
        private object GetHeroKey(object instance) {
            return (instance as GuiHeroIndicatorShared).HeroKey;
        }
        /// <summary>
        /// Null is stored as given. A value of another type throws InvalidCastException, and a
        /// target of another type throws NullReferenceException.
        /// </summary>
        private void SetHeroKey(object instance, object value) {
            (instance as GuiHeroIndicatorShared).HeroKey=(string)value;
        }
    }
}
