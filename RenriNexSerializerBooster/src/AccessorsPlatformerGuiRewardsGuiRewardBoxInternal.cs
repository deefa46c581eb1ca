/*
 * Lets code that holds only object references read and assign eleven properties of
 * GuiRewardBoxInternal by string key. The constructor pairs each key with a getter lambda and a
 * setter lambda. Each lambda calls a private method below that casts the instance to
 * GuiRewardBoxInternal and reads or writes the single property with the same name. Getters hand
 * back the property value as object, and setters cast the incoming value to the property's
 * declared type before assigning it.
 */
namespace RenriNex.SerializerBooster
{
    using RenriNex.Engine.StandartBehaviors;
    using RenriNex.Engine.StaticReflection;
    using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl;
    using RenriNex.Objects.Models.Resources;

    using Platformer.Gui.Rewards;

    public class AccessorsPlatformerGuiRewardsGuiRewardBoxInternal :
        ReflectionAccessors
    {
        /// <summary>
        /// The table is filled only in this constructor, so an instance must be constructed before
        /// any key can be resolved. Every key string matches the name of the property its methods
        /// reach.
        /// </summary>
        public AccessorsPlatformerGuiRewardsGuiRewardBoxInternal() :
            base()
        {
            AddAccessor("Title",
                (Instance) => GetTitle(Instance),
                (Instance, Value) => SetTitle(Instance, Value));

            // Despite its name, "Count" reaches a UILabel, like "Title" and "Description", so a
            // boxed number passed to its setter throws InvalidCastException.
            AddAccessor("Count",
                (Instance) => GetCount(Instance),
                (Instance, Value) => SetCount(Instance, Value));

            AddAccessor("Description",
                (Instance) => GetDescription(Instance),
                (Instance, Value) => SetDescription(Instance, Value));

            // "Ok" is the only UIButton key in this table; its setter accepts any object
            // assignable to UIButton.
            AddAccessor("Ok",
                (Instance) => GetOk(Instance),
                (Instance, Value) => SetOk(Instance, Value));

            // The four Text keys from here on all reach ResourceText properties, in PickUp and
            // Used variants for both button and title.
            AddAccessor("TextButtonPickUp",
                (Instance) => GetTextButtonPickUp(Instance),
                (Instance, Value) => SetTextButtonPickUp(Instance, Value));

            AddAccessor("TextButtonUsed",
                (Instance) => GetTextButtonUsed(Instance),
                (Instance, Value) => SetTextButtonUsed(Instance, Value));

            AddAccessor("TextTitlePickUp",
                (Instance) => GetTextTitlePickUp(Instance),
                (Instance, Value) => SetTextTitlePickUp(Instance, Value));

            AddAccessor("TextTitleUsed",
                (Instance) => GetTextTitleUsed(Instance),
                (Instance, Value) => SetTextTitleUsed(Instance, Value));

            // The three Sound keys all reach ResourceSoundEffect properties.
            AddAccessor("SoundClick",
                (Instance) => GetSoundClick(Instance),
                (Instance, Value) => SetSoundClick(Instance, Value));

            AddAccessor("SoundShow",
                (Instance) => GetSoundShow(Instance),
                (Instance, Value) => SetSoundShow(Instance, Value));

            AddAccessor("SoundHide",
                (Instance) => GetSoundHide(Instance),
                (Instance, Value) => SetSoundHide(Instance, Value));
        }

        #region GetAccessor and SetAccessor

        /// <summary>
        /// Each getter casts Instance straight to GuiRewardBoxInternal. An object of another type
        /// throws InvalidCastException, and a null Instance passes the cast but throws
        /// NullReferenceException on the property read.
        /// </summary>
        private object GetTitle(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).Title;
        }

        /// <summary>
        /// Each setter evaluates the Instance cast first, then the Value cast. A Value of the wrong
        /// type throws InvalidCastException before anything is assigned, so the property keeps its
        /// previous value.
        /// </summary>
        private void SetTitle(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).Title = (UILabel) Value;
        }

        private object GetCount(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).Count;
        }

        private void SetCount(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).Count = (UILabel)Value;
        }

        private object GetDescription(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).Description;
        }

        private void SetDescription(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).Description = (UILabel)Value;
        }

        private object GetOk(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).Ok;
        }

        private void SetOk(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).Ok = (UIButton)Value;
        }

        private object GetTextButtonPickUp(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).TextButtonPickUp;
        }

        /// <summary>
        /// When ResourceText is a reference type, a null Value passes the cast, so these setters
        /// can clear the property to null; they do no other checking.
        /// </summary>
        private void SetTextButtonPickUp(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).TextButtonPickUp = (ResourceText)Value;
        }

        private object GetTextButtonUsed(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).TextButtonUsed;
        }

        private void SetTextButtonUsed(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).TextButtonUsed = (ResourceText)Value;
        }

        private object GetTextTitlePickUp(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).TextTitlePickUp;
        }

        private void SetTextTitlePickUp(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).TextTitlePickUp = (ResourceText)Value;
        }

        private object GetTextTitleUsed(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).TextTitleUsed;
        }

        private void SetTextTitleUsed(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).TextTitleUsed = (ResourceText)Value;
        }

        /// <summary>
        /// Sound setters cast Value to ResourceSoundEffect and assign it with no further checks in
        /// this method.
        /// </summary>
        private object GetSoundClick(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).SoundClick;
        }

        private void SetSoundClick(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).SoundClick = (ResourceSoundEffect)Value;
        }

        private object GetSoundShow(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).SoundShow;
        }

        private void SetSoundShow(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).SoundShow = (ResourceSoundEffect)Value;
        }

        private object GetSoundHide(object Instance)
        {
            return ((GuiRewardBoxInternal)Instance).SoundHide;
        }

        private void SetSoundHide(object Instance, object Value)
        {
            ((GuiRewardBoxInternal)Instance).SoundHide = (ResourceSoundEffect)Value;
        }

        #endregion
    }
}
