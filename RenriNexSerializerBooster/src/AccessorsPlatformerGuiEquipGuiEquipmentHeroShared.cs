/*
 * Registers one accessor named "InternalOptions" by passing this class's GetInternalOptions and
 * SetInternalOptions methods to AddAccessor whenever an instance is constructed.
 */
using RenriNex.Backend.LocalModels;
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
    public partial class AccessorsPlatformerGuiEquipGuiEquipmentHeroShared : ReflectionAccessors {
        /// <summary>
        /// The string is the name the pair is registered under, and it can be changed without
        /// touching the two method names.
        /// </summary>
        public AccessorsPlatformerGuiEquipGuiEquipmentHeroShared() {
            AddAccessor("InternalOptions",this.GetInternalOptions,this.SetInternalOptions);
        }
    }
}
