/*
 * Exposes thirteen members of a GuiWheelInternal by string name: three MeshSpriteItem sprites
 * (Arrow, Wheel and Hint), two UIButton controls (StartSpin and Close) and eight
 * ResourceSoundEffect sounds. The constructor hands each name with its getter and setter to
 * AddAccessor. Every accessor takes its target as object, casts it with "as" and reads or writes a
 * single property, so a wrong target type surfaces as NullReferenceException.
 */
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Abstracts;
using RenriNex.Objects.Models.Components.Resources;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
using RenriNex.Objects.Models.Entities.MeshSpriteUtils;
using RenriNex.Objects.Models.Resources;
using RenriNex.Physics.Models.Collisions.CollisionCore;
using RenriNex.Physics.Models.JigLib.Joint;
using RenriNex.Physics.Models.JigLib.Math;
using RenriNex.SerializerBooster;
using Platformer.Gui.FortuneWheel;
namespace RenriNex.SerializerBooster {
    public class AccessorsPlatformerGuiFortuneWheelGuiWheelInternal : ReflectionAccessors {
        /// <summary>
        /// Name strings match property names one to one. "Close", "SoundShow" and "SoundHide" also
        /// appear in the equipment accessors, but each class registers its own pair against its own
        /// target type.
        /// </summary>
        public AccessorsPlatformerGuiFortuneWheelGuiWheelInternal() {
            AddAccessor("Arrow",this.GetArrow,this.SetArrow);
            AddAccessor("Wheel",this.GetWheel,this.SetWheel);
            AddAccessor("Hint",this.GetHint,this.SetHint);
            AddAccessor("StartSpin",this.GetStartSpin,this.SetStartSpin);
            AddAccessor("Close",this.GetClose,this.SetClose);
            AddAccessor("SoundStart",this.GetSoundStart,this.SetSoundStart);
            AddAccessor("SoundFinish",this.GetSoundFinish,this.SetSoundFinish);
            AddAccessor("SoundShow",this.GetSoundShow,this.SetSoundShow);
            AddAccessor("SoundHide",this.GetSoundHide,this.SetSoundHide);
            AddAccessor("SoundTick",this.GetSoundTick,this.SetSoundTick);
            AddAccessor("SoundTick1",this.GetSoundTick1,this.SetSoundTick1);
            AddAccessor("SoundTick2",this.GetSoundTick2,this.SetSoundTick2);
            AddAccessor("SoundTick3",this.GetSoundTick3,this.SetSoundTick3);
        }
        /// <summary>
        /// Returns the sprite typed as object, so callers must cast it back to MeshSpriteItem to
        /// use it.
        /// </summary>
        private object GetArrow(object instance) {
            return (instance as GuiWheelInternal).Arrow;
        }
        /// <summary>
        /// The three sprite setters accept a MeshSpriteItem or null and throw InvalidCastException
        /// for any other type.
        /// </summary>
        private void SetArrow(object instance, object value) {
            (instance as GuiWheelInternal).Arrow=(MeshSpriteItem)value;
        }
        private object GetWheel(object instance) {
            return (instance as GuiWheelInternal).Wheel;
        }
        private void SetWheel(object instance, object value) {
            (instance as GuiWheelInternal).Wheel=(MeshSpriteItem)value;
        }
        private object GetHint(object instance) {
            return (instance as GuiWheelInternal).Hint;
        }
        private void SetHint(object instance, object value) {
            (instance as GuiWheelInternal).Hint=(MeshSpriteItem)value;
        }
        private object GetStartSpin(object instance) {
            return (instance as GuiWheelInternal).StartSpin;
        }
        /// <summary>
        /// Both button setters cast to UIButton, so a value of another type throws
        /// InvalidCastException instead of being stored.
        /// </summary>
        private void SetStartSpin(object instance, object value) {
            (instance as GuiWheelInternal).StartSpin=(UIButton)value;
        }
        private object GetClose(object instance) {
            return (instance as GuiWheelInternal).Close;
        }
        private void SetClose(object instance, object value) {
            (instance as GuiWheelInternal).Close=(UIButton)value;
        }
        private object GetSoundStart(object instance) {
            return (instance as GuiWheelInternal).SoundStart;
        }
        /// <summary>
        /// This setter and the seven sound setters after it store a ResourceSoundEffect or null,
        /// and other types throw InvalidCastException.
        /// </summary>
        private void SetSoundStart(object instance, object value) {
            (instance as GuiWheelInternal).SoundStart=(ResourceSoundEffect)value;
        }
        private object GetSoundFinish(object instance) {
            return (instance as GuiWheelInternal).SoundFinish;
        }
        private void SetSoundFinish(object instance, object value) {
            (instance as GuiWheelInternal).SoundFinish=(ResourceSoundEffect)value;
        }
        private object GetSoundShow(object instance) {
            return (instance as GuiWheelInternal).SoundShow;
        }
        private void SetSoundShow(object instance, object value) {
            (instance as GuiWheelInternal).SoundShow=(ResourceSoundEffect)value;
        }
        private object GetSoundHide(object instance) {
            return (instance as GuiWheelInternal).SoundHide;
        }
        private void SetSoundHide(object instance, object value) {
            (instance as GuiWheelInternal).SoundHide=(ResourceSoundEffect)value;
        }
        /// <summary>
        /// SoundTick through SoundTick3 are four independent properties. Nothing here links them,
        /// so each is read and written on its own.
        /// </summary>
        private object GetSoundTick(object instance) {
            return (instance as GuiWheelInternal).SoundTick;
        }
        private void SetSoundTick(object instance, object value) {
            (instance as GuiWheelInternal).SoundTick=(ResourceSoundEffect)value;
        }
        private object GetSoundTick1(object instance) {
            return (instance as GuiWheelInternal).SoundTick1;
        }
        private void SetSoundTick1(object instance, object value) {
            (instance as GuiWheelInternal).SoundTick1=(ResourceSoundEffect)value;
        }
        private object GetSoundTick2(object instance) {
            return (instance as GuiWheelInternal).SoundTick2;
        }
        private void SetSoundTick2(object instance, object value) {
            (instance as GuiWheelInternal).SoundTick2=(ResourceSoundEffect)value;
        }
        private object GetSoundTick3(object instance) {
            return (instance as GuiWheelInternal).SoundTick3;
        }
        /// <summary>
        /// This is the last accessor pair. A new wheel member needs a pair like this plus an
        /// AddAccessor line in the constructor.
        /// </summary>
        private void SetSoundTick3(object instance, object value) {
            (instance as GuiWheelInternal).SoundTick3=(ResourceSoundEffect)value;
        }
    }
}
