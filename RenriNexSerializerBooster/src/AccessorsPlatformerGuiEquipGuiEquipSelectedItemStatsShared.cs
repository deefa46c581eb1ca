/*
 * Exposes the StatsTitles property of a GuiEquipSelectedItemStatsShared by name, handing one
 * getter and setter pair to AddAccessor. Both take the target as object and cast it with "as", so
 * a target of another type ends in NullReferenceException.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Collections;
using RenriNex.Objects.Models.Components.Resources;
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
    public class AccessorsPlatformerGuiEquipGuiEquipSelectedItemStatsShared : ReflectionAccessors {
        public AccessorsPlatformerGuiEquipGuiEquipSelectedItemStatsShared() {
            AddAccessor("StatsTitles",this.GetStatsTitles,this.SetStatsTitles);
        }
        private object GetStatsTitles(object instance) {
            return (instance as GuiEquipSelectedItemStatsShared).StatsTitles;
        }
        /// <summary>
        /// The value is cast directly to ResourceTextPack, so null is stored and any other type
        /// throws InvalidCastException.
        /// </summary>
        private void SetStatsTitles(object instance, object value) {
            (instance as GuiEquipSelectedItemStatsShared).StatsTitles=(ResourceTextPack)value;
        }
    }
}
