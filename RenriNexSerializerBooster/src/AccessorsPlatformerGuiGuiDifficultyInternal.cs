/*
 * Exposes eleven members of GuiDifficultyInternal as named getter and setter pairs that take the
 * instance and the value as plain objects. The constructor registers each pair through the
 * inherited AddAccessor. Each getter casts the instance with as and reads the member directly, and
 * each setter also casts the incoming value to the member's declared type. The entries cover one
 * button, two labels, two sound effects, two mesh images and four text resources.
 */
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// No fields are declared here; the AddAccessor calls in the constructor are the only setup.
    /// </summary>
    public class AccessorsPlatformerGuiGuiDifficultyInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiGuiDifficultyInternal()
        {
            // Each string matches its member's name; for example, TextFormatDifficulty pairs with
            // GetTextFormatDifficulty and SetTextFormatDifficulty.
            this.AddAccessor("ButtonOk", GetButtonOk, SetButtonOk);
            this.AddAccessor("DifficultyText", GetDifficultyText, SetDifficultyText);
            this.AddAccessor("Title", GetTitle, SetTitle);
            this.AddAccessor("SoundShow", GetSoundShow, SetSoundShow);
            this.AddAccessor("SoundHide", GetSoundHide, SetSoundHide);
            // StarUp and StarDown both take ResourceMeshImage, while TextFormatDifficulty and the
            // three Text entries take ResourceText.
            this.AddAccessor("StarUp", GetStarUp, SetStarUp);
            this.AddAccessor("StarDown", GetStarDown, SetStarDown);
            this.AddAccessor("TextFormatDifficulty", GetTextFormatDifficulty, SetTextFormatDifficulty);
            this.AddAccessor("TextEasy", GetTextEasy, SetTextEasy);
            this.AddAccessor("TextNormal", GetTextNormal, SetTextNormal);
            this.AddAccessor("TextHard", GetTextHard, SetTextHard);
        }

        /// <summary>
        /// If instance is not a GuiDifficultyInternal, as yields null and reading ButtonOk throws
        /// NullReferenceException.
        /// </summary>
        object GetButtonOk(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@ButtonOk;
        }

        /// <summary>
        /// C# evaluates instance as GuiDifficultyInternal first, then the value cast, then the
        /// store. If both the instance and the value are of the wrong type, the
        /// InvalidCastException from the value cast is thrown before any NullReferenceException
        /// from the null instance. If the instance is correct and only the value is wrong, ButtonOk
        /// is left unchanged.
        /// </summary>
        void SetButtonOk(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@ButtonOk = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        object GetDifficultyText(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@DifficultyText;
        }

        void SetDifficultyText(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@DifficultyText = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        /// <summary>
        /// Title is also registered on the dialog box accessors, but this getter reads it from
        /// GuiDifficultyInternal, so the two registrations are independent.
        /// </summary>
        object GetTitle(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@Title;
        }

        void SetTitle(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@Title = (global::RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        object GetSoundShow(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@SoundShow;
        }

        void SetSoundShow(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@SoundShow = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        object GetSoundHide(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@SoundHide;
        }

        void SetSoundHide(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@SoundHide = (global::RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        object GetStarUp(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@StarUp;
        }

        /// <summary>
        /// StarUp takes a ResourceMeshImage; an object of an unrelated type fails the cast and is
        /// not stored.
        /// </summary>
        void SetStarUp(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@StarUp = (global::RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
        }

        object GetStarDown(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@StarDown;
        }

        void SetStarDown(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@StarDown = (global::RenriNex.Objects.Models.Resources.Mesh.ResourceMeshImage)value;
        }

        object GetTextFormatDifficulty(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextFormatDifficulty;
        }

        /// <summary>
        /// TextFormatDifficulty shares the ResourceText type with TextEasy, TextNormal and
        /// TextHard, so a value of any one of them passes this cast.
        /// </summary>
        void SetTextFormatDifficulty(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextFormatDifficulty = (global::RenriNex.Objects.Models.Resources.ResourceText)value;
        }

        object GetTextEasy(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextEasy;
        }

        void SetTextEasy(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextEasy = (global::RenriNex.Objects.Models.Resources.ResourceText)value;
        }

        object GetTextNormal(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextNormal;
        }

        void SetTextNormal(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextNormal = (global::RenriNex.Objects.Models.Resources.ResourceText)value;
        }

        object GetTextHard(object instance)
        {
            return (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextHard;
        }

        void SetTextHard(object instance, object value)
        {
            (instance as global::Platformer.Gui.GuiDifficultyInternal).@TextHard = (global::RenriNex.Objects.Models.Resources.ResourceText)value;
        }
    }
}
