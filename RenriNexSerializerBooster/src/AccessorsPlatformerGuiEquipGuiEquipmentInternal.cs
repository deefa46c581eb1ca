/*
 * Exposes all twenty-seven settable members of a GuiEquipmentInternal by string name. The
 * constructor hands each name, with a getter and a setter, to AddAccessor. Every accessor takes
 * its target as object, casts it with "as", and reads or writes one property. The members are
 * three layout panels, six buttons, a slider, a depth value and a color for the active tab, two
 * visual views and thirteen sound effects. Getters box the float, and setters cast each incoming
 * value to the property's exact type.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Mathematics;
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
    public class AccessorsPlatformerGuiEquipGuiEquipmentInternal : ReflectionAccessors {
        /// <summary>
        /// Registration follows the property groups: bounds and buttons first, then the grid,
        /// slider and tab appearance, the two views, and last the sounds. Each name string matches
        /// the property it reaches. Changing a string changes only the name passed to AddAccessor,
        /// not the property reached.
        /// </summary>
        public AccessorsPlatformerGuiEquipGuiEquipmentInternal() {
            AddAccessor("PotionDragDropBounds",this.GetPotionDragDropBounds,this.SetPotionDragDropBounds);
            AddAccessor("HeroesBounds",this.GetHeroesBounds,this.SetHeroesBounds);
            AddAccessor("HeroesNextButton",this.GetHeroesNextButton,this.SetHeroesNextButton);
            AddAccessor("HeroesPrevButton",this.GetHeroesPrevButton,this.SetHeroesPrevButton);
            AddAccessor("Close",this.GetClose,this.SetClose);
            AddAccessor("TabWeapon",this.GetTabWeapon,this.SetTabWeapon);
            AddAccessor("TabArmor",this.GetTabArmor,this.SetTabArmor);
            AddAccessor("TabPotions",this.GetTabPotions,this.SetTabPotions);
            AddAccessor("GridBounds",this.GetGridBounds,this.SetGridBounds);
            AddAccessor("Slider",this.GetSlider,this.SetSlider);
            AddAccessor("TabActiveZ",this.GetTabActiveZ,this.SetTabActiveZ);
            AddAccessor("TabActiveColor",this.GetTabActiveColor,this.SetTabActiveColor);
            AddAccessor("PotionsView",this.GetPotionsView,this.SetPotionsView);
            AddAccessor("HeroesView",this.GetHeroesView,this.SetHeroesView);
            // From here to the end of the constructor every entry is a ResourceSoundEffect,
            // thirteen in all, each with its own getter and setter.
            AddAccessor("SoundSlotSelected",this.GetSoundSlotSelected,this.SetSoundSlotSelected);
            AddAccessor("SoundBuy",this.GetSoundBuy,this.SetSoundBuy);
            AddAccessor("SoundApplyArmor",this.GetSoundApplyArmor,this.SetSoundApplyArmor);
            AddAccessor("SoundApplyWeapon",this.GetSoundApplyWeapon,this.SetSoundApplyWeapon);
            AddAccessor("SoundApplyPotion",this.GetSoundApplyPotion,this.SetSoundApplyPotion);
            AddAccessor("SoundTakeOff",this.GetSoundTakeOff,this.SetSoundTakeOff);
            AddAccessor("SoundTabChanged",this.GetSoundTabChanged,this.SetSoundTabChanged);
            AddAccessor("SoundHeroChanged",this.GetSoundHeroChanged,this.SetSoundHeroChanged);
            AddAccessor("SoundShow",this.GetSoundShow,this.SetSoundShow);
            AddAccessor("SoundHide",this.GetSoundHide,this.SetSoundHide);
            AddAccessor("SoundSelectedArmor",this.GetSoundSelectedArmor,this.SetSoundSelectedArmor);
            AddAccessor("SoundSelectedWeapon",this.GetSoundSelectedWeapon,this.SetSoundSelectedWeapon);
            AddAccessor("SoundSelectedPotion",this.GetSoundSelectedPotion,this.SetSoundSelectedPotion);
        }
        /// <summary>
        /// The "as" cast gives null for a target that is not a GuiEquipmentInternal, so this read,
        /// like every getter in this class, then throws NullReferenceException.
        /// </summary>
        private object GetPotionDragDropBounds(object instance) {
            return (instance as GuiEquipmentInternal).PotionDragDropBounds;
        }
        /// <summary>
        /// The three bounds setters (PotionDragDropBounds, HeroesBounds and GridBounds) accept a
        /// UIPanel or null. Any other value throws InvalidCastException before assignment.
        /// </summary>
        private void SetPotionDragDropBounds(object instance, object value) {
            (instance as GuiEquipmentInternal).PotionDragDropBounds=(UIPanel)value;
        }
        private object GetHeroesBounds(object instance) {
            return (instance as GuiEquipmentInternal).HeroesBounds;
        }
        private void SetHeroesBounds(object instance, object value) {
            (instance as GuiEquipmentInternal).HeroesBounds=(UIPanel)value;
        }
        private object GetHeroesNextButton(object instance) {
            return (instance as GuiEquipmentInternal).HeroesNextButton;
        }
        /// <summary>
        /// The six button setters cast to UIButton. Null clears the reference, and a value of
        /// another type throws InvalidCastException.
        /// </summary>
        private void SetHeroesNextButton(object instance, object value) {
            (instance as GuiEquipmentInternal).HeroesNextButton=(UIButton)value;
        }
        private object GetHeroesPrevButton(object instance) {
            return (instance as GuiEquipmentInternal).HeroesPrevButton;
        }
        private void SetHeroesPrevButton(object instance, object value) {
            (instance as GuiEquipmentInternal).HeroesPrevButton=(UIButton)value;
        }
        private object GetClose(object instance) {
            return (instance as GuiEquipmentInternal).Close;
        }
        private void SetClose(object instance, object value) {
            (instance as GuiEquipmentInternal).Close=(UIButton)value;
        }
        private object GetTabWeapon(object instance) {
            return (instance as GuiEquipmentInternal).TabWeapon;
        }
        private void SetTabWeapon(object instance, object value) {
            (instance as GuiEquipmentInternal).TabWeapon=(UIButton)value;
        }
        private object GetTabArmor(object instance) {
            return (instance as GuiEquipmentInternal).TabArmor;
        }
        private void SetTabArmor(object instance, object value) {
            (instance as GuiEquipmentInternal).TabArmor=(UIButton)value;
        }
        private object GetTabPotions(object instance) {
            return (instance as GuiEquipmentInternal).TabPotions;
        }
        private void SetTabPotions(object instance, object value) {
            (instance as GuiEquipmentInternal).TabPotions=(UIButton)value;
        }
        private object GetGridBounds(object instance) {
            return (instance as GuiEquipmentInternal).GridBounds;
        }
        private void SetGridBounds(object instance, object value) {
            (instance as GuiEquipmentInternal).GridBounds=(UIPanel)value;
        }
        private object GetSlider(object instance) {
            return (instance as GuiEquipmentInternal).Slider;
        }
        /// <summary>
        /// The value must be a UISlider or null, and any other type throws InvalidCastException.
        /// </summary>
        private void SetSlider(object instance, object value) {
            (instance as GuiEquipmentInternal).Slider=(UISlider)value;
        }
        /// <summary>
        /// Reading boxes the float, so each call returns a new object. Comparing two results with
        /// == on object therefore tests references, not values.
        /// </summary>
        private object GetTabActiveZ(object instance) {
            return (instance as GuiEquipmentInternal).TabActiveZ;
        }
        /// <summary>
        /// Unboxing requires an exact float. A boxed 1.5f sets TabActiveZ to 1.5, but a boxed
        /// double 1.5 or int 1 throws InvalidCastException and null throws NullReferenceException.
        /// Convert numeric values to float before the call.
        /// </summary>
        private void SetTabActiveZ(object instance, object value) {
            (instance as GuiEquipmentInternal).TabActiveZ=(float)value;
        }
        private object GetTabActiveColor(object instance) {
            return (instance as GuiEquipmentInternal).TabActiveColor;
        }
        /// <summary>
        /// The value is cast directly to Color, so it must already be a Color, and any other type
        /// throws InvalidCastException.
        /// </summary>
        private void SetTabActiveColor(object instance, object value) {
            (instance as GuiEquipmentInternal).TabActiveColor=(Color)value;
        }
        private object GetPotionsView(object instance) {
            return (instance as GuiEquipmentInternal).PotionsView;
        }
        /// <summary>
        /// PotionsView and HeroesView are typed VisualObject, so any value the cast to VisualObject
        /// accepts can be stored here.
        /// </summary>
        private void SetPotionsView(object instance, object value) {
            (instance as GuiEquipmentInternal).PotionsView=(VisualObject)value;
        }
        private object GetHeroesView(object instance) {
            return (instance as GuiEquipmentInternal).HeroesView;
        }
        private void SetHeroesView(object instance, object value) {
            (instance as GuiEquipmentInternal).HeroesView=(VisualObject)value;
        }
        private object GetSoundSlotSelected(object instance) {
            return (instance as GuiEquipmentInternal).SoundSlotSelected;
        }
        /// <summary>
        /// Like every sound setter below, this stores a ResourceSoundEffect or null and throws
        /// InvalidCastException for any other value type. The target still goes through "as".
        /// </summary>
        private void SetSoundSlotSelected(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundSlotSelected=(ResourceSoundEffect)value;
        }
        private object GetSoundBuy(object instance) {
            return (instance as GuiEquipmentInternal).SoundBuy;
        }
        private void SetSoundBuy(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundBuy=(ResourceSoundEffect)value;
        }
        private object GetSoundApplyArmor(object instance) {
            return (instance as GuiEquipmentInternal).SoundApplyArmor;
        }
        private void SetSoundApplyArmor(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundApplyArmor=(ResourceSoundEffect)value;
        }
        private object GetSoundApplyWeapon(object instance) {
            return (instance as GuiEquipmentInternal).SoundApplyWeapon;
        }
        private void SetSoundApplyWeapon(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundApplyWeapon=(ResourceSoundEffect)value;
        }
        private object GetSoundApplyPotion(object instance) {
            return (instance as GuiEquipmentInternal).SoundApplyPotion;
        }
        private void SetSoundApplyPotion(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundApplyPotion=(ResourceSoundEffect)value;
        }
        private object GetSoundTakeOff(object instance) {
            return (instance as GuiEquipmentInternal).SoundTakeOff;
        }
        private void SetSoundTakeOff(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundTakeOff=(ResourceSoundEffect)value;
        }
        private object GetSoundTabChanged(object instance) {
            return (instance as GuiEquipmentInternal).SoundTabChanged;
        }
        private void SetSoundTabChanged(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundTabChanged=(ResourceSoundEffect)value;
        }
        private object GetSoundHeroChanged(object instance) {
            return (instance as GuiEquipmentInternal).SoundHeroChanged;
        }
        private void SetSoundHeroChanged(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundHeroChanged=(ResourceSoundEffect)value;
        }
        private object GetSoundShow(object instance) {
            return (instance as GuiEquipmentInternal).SoundShow;
        }
        private void SetSoundShow(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundShow=(ResourceSoundEffect)value;
        }
        private object GetSoundHide(object instance) {
            return (instance as GuiEquipmentInternal).SoundHide;
        }
        private void SetSoundHide(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundHide=(ResourceSoundEffect)value;
        }
        private object GetSoundSelectedArmor(object instance) {
            return (instance as GuiEquipmentInternal).SoundSelectedArmor;
        }
        private void SetSoundSelectedArmor(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundSelectedArmor=(ResourceSoundEffect)value;
        }
        private object GetSoundSelectedWeapon(object instance) {
            return (instance as GuiEquipmentInternal).SoundSelectedWeapon;
        }
        private void SetSoundSelectedWeapon(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundSelectedWeapon=(ResourceSoundEffect)value;
        }
        private object GetSoundSelectedPotion(object instance) {
            return (instance as GuiEquipmentInternal).SoundSelectedPotion;
        }
        /// <summary>
        /// This is the last of the thirteen sound setters. Adding a sound means adding a pair like
        /// this and an AddAccessor line in the constructor.
        /// </summary>
        private void SetSoundSelectedPotion(object instance, object value) {
            (instance as GuiEquipmentInternal).SoundSelectedPotion=(ResourceSoundEffect)value;
        }
    }
}
