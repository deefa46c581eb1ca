/*
 * Exposes nine properties of Platformer.Gui.DialogueInternal through the ReflectionAccessors base,
 * each under a string key bound to a getter and setter that work on untyped objects. Getters
 * as-cast the instance and return the property. Setters as-cast the instance, cast the value to
 * the property's expected type and assign it. The key set matches DialogueAnimatedInternal's
 * accessors without its two animation-name keys.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiDialogueInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Adding a property to DialogueInternal needs both a new private getter-setter pair and a
        /// matching AddAccessor call here. The pair on its own is never registered.
        /// </summary>
        public AccessorsPlatformerGuiDialogueInternal()
        {
            AddAccessor("DialogueText",GetDialogueText,SetDialogueText);
            AddAccessor("CharactersFolder", GetCharactersFolder, SetCharactersFolder);
            AddAccessor("LeftCharacter", GetLeftCharacter, SetLeftCharacter);
            AddAccessor("RightCharacter", GetRightCharacter, SetRightCharacter);
            AddAccessor("LeftCharacterName", GetLeftCharacterName, SetLeftCharacterName);
            AddAccessor("RightCharacterName", GetRightCharacterName, SetRightCharacterName);
            AddAccessor("ButtonSkip", GetButtonSkip, SetButtonSkip);
            AddAccessor("ButtonNext", GetButtonNext, SetButtonNext);
            AddAccessor("SoundShowCharacter", GetSoundShowCharacter, SetSoundShowCharacter);

        }

        /// <summary>
        /// A null instance, or one of another type, turns into null through the as-cast, so the
        /// property read throws NullReferenceException.
        /// </summary>
        private object GetDialogueText(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).DialogueText;
        }
        /// <summary>
        /// The cast to UILabel accepts null and any UILabel subtype. Any other type throws
        /// InvalidCastException before assignment.
        /// </summary>
        private void SetDialogueText(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).DialogueText = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        private object GetCharactersFolder(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).CharactersFolder;
        }
        private void SetCharactersFolder(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).CharactersFolder = (RenriNex.Objects.Models.Resources.ResourceFolder)value;
        }

        private object GetLeftCharacter(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).LeftCharacter;
        }
        /// <summary>
        /// Characters are cast to MeshSpriteItem here, not to Skeleton as in
        /// DialogueAnimatedInternal, so code copying values between the two dialogue types should
        /// check the target type.
        /// </summary>
        private void SetLeftCharacter(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).LeftCharacter = (RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
        }

        private object GetRightCharacter(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).RightCharacter;
        }
        private void SetRightCharacter(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).RightCharacter = (RenriNex.Objects.Models.Entities.MeshSpriteItem)value;
        }

        private object GetLeftCharacterName(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).LeftCharacterName;
        }
        /// <summary>
        /// Name labels use the same UILabel cast as DialogueText.
        /// </summary>
        private void SetLeftCharacterName(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).LeftCharacterName = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        private object GetRightCharacterName(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).RightCharacterName;
        }
        private void SetRightCharacterName(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).RightCharacterName = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        private object GetButtonSkip(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).ButtonSkip;
        }
        /// <summary>
        /// ButtonSkip and ButtonNext both require a UIButton or a subtype. A wrong-typed value
        /// throws and leaves the old button in place.
        /// </summary>
        private void SetButtonSkip(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).ButtonSkip = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetButtonNext(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).ButtonNext;
        }
        private void SetButtonNext(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).ButtonNext = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetSoundShowCharacter(object instance)
        {
            return (instance as Platformer.Gui.DialogueInternal).SoundShowCharacter;
        }
        /// <summary>
        /// The sound value must be a ResourceSoundEffect or null.
        /// </summary>
        private void SetSoundShowCharacter(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueInternal).SoundShowCharacter = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

    }
}
