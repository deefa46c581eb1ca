/*
 * Exposes the StatCode property of a GuiEquipHeroStatViewShared by name through one getter and
 * setter pair handed to AddAccessor, each working on an untyped object target.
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
using Platformer.Backend.LocalModels;
using Platformer.Gui.Equip;
namespace RenriNex.SerializerBooster {
    public class AccessorsPlatformerGuiEquipGuiEquipHeroStatViewShared : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiEquipHeroStatViewShared() {
            AddAccessor("StatCode",this.GetStatCode,this.SetStatCode);
        }
        private object GetStatCode(object instance) {
            return (instance as GuiEquipHeroStatViewShared).StatCode;
        }
        /// <summary>
        /// The value must already be a HeroStatCodes, because the direct cast throws
        /// InvalidCastException for any other type. The target is matched with "as", so a target of
        /// the wrong type surfaces as NullReferenceException.
        /// </summary>
        private void SetStatCode(object instance, object value) {
            (instance as GuiEquipHeroStatViewShared).StatCode=(HeroStatCodes)value;
        }
    }
}
