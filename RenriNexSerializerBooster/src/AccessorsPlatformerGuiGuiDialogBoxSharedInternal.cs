/*
 * Lets callers that hold only object references read and write eleven members of a
 * GuiDialogBoxSharedInternal through direct member access instead of runtime reflection. The
 * constructor hands each member name, a getter and a setter to the inherited AddAccessor. Each
 * getter casts the instance with as and returns the member. Each setter casts the instance the
 * same way and casts the value to the member's declared type before assigning. The methods work
 * only on the instance passed in and share no state.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Every registration happens in the constructor, so a new instance already holds all eleven
    /// name, getter and setter triples when a caller first sees it.
    /// </summary>
    public class AccessorsPlatformerGuiGuiDialogBoxSharedInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiDialogBoxSharedInternal()
        {
            // Each name string is spelled exactly like the member its methods access, and the
            // method groups convert to the delegates AddAccessor takes.
            this.AddAccessor("Title", GetTitle, SetTitle);
            this.AddAccessor("Description", GetDescription, SetDescription);
            this.AddAccessor("Retry", GetRetry, SetRetry);
            this.AddAccessor("Ok", GetOk, SetOk);
            this.AddAccessor("Yes", GetYes, SetYes);
            this.AddAccessor("Cancel", GetCancel, SetCancel);
            // The three Root entries are typed as VisualObject, so their setters accept an
            // instance of any type derived from it.
            this.AddAccessor("RootOk", GetRootOk, SetRootOk);
            this.AddAccessor("RootYesNo", GetRootYesNo, SetRootYesNo);
            this.AddAccessor("RootRetry", GetRootRetry, SetRootRetry);
            // SoundShow and SoundHide both cast to ResourceSoundEffect.
            this.AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
            this.AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
        }

        /// <summary>
        /// Because the instance is cast with as, a wrong instance type gives null, and reading
        /// Title then throws NullReferenceException rather than InvalidCastException.
        /// </summary>
        object GetTitle(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Title;
        }

        /// <summary>
        /// The explicit cast to UILabel throws InvalidCastException for an object of an unrelated
        /// type. It runs before the assignment, so in that case Title keeps its old value.
        /// </summary>
        void SetTitle(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Title = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        object GetDescription(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Description;
        }

        void SetDescription(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Description = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        object GetRetry(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Retry;
        }

        /// <summary>
        /// Retry, Ok, Yes and Cancel all take UIButton, so one button object passes the cast of any
        /// of these four setters.
        /// </summary>
        void SetRetry(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Retry = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        object GetOk(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Ok;
        }

        void SetOk(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Ok = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        object GetYes(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Yes;
        }

        void SetYes(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Yes = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        object GetCancel(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Cancel;
        }

        void SetCancel(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@Cancel = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        object GetRootOk(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@RootOk;
        }

        void SetRootOk(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@RootOk = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        object GetRootYesNo(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@RootYesNo;
        }

        void SetRootYesNo(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@RootYesNo = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        object GetRootRetry(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@RootRetry;
        }

        void SetRootRetry(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@RootRetry = (global::RenriNex.Objects.Models.Abstracts.VisualObject)value;
        }

        object GetSoundShow(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@SoundShow;
        }

        void SetSoundShow(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@SoundShow = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        object GetSoundHide(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@SoundHide;
        }

        void SetSoundHide(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDialogBoxSharedInternal).@SoundHide = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }
    }
}
