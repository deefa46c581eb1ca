/*
 * Gives the ReflectionAccessors base string-keyed read and write access to eleven properties of
 * Platformer.Gui.DialogueAnimatedInternal. The constructor registers every key with a pair of
 * private methods. Each getter as-casts the instance and returns the property as object. Each
 * setter as-casts the instance, then casts the value to the property's expected type. The methods
 * keep no state of their own between calls.
 */
using RenriNex.Objects.Models.Resources;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiDialogueAnimatedInternal : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        /// <summary>
        /// Registration keys match the property names exactly. Because they are plain strings, a
        /// renamed property still compiles, but its key keeps the old name.
        /// </summary>
        public AccessorsPlatformerGuiDialogueAnimatedInternal()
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
            AddAccessor("IdleAnimationName", GetIdleAnimationName, SetIdleAnimationName);
            AddAccessor("TalkAnimationName", GetTalkAnimationName, SetTalkAnimationName);

        }

        /// <summary>
        /// Passing an instance of another type makes the as-cast yield null, and the property
        /// access then throws NullReferenceException.
        /// </summary>
        private object GetDialogueText(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).DialogueText;
        }
        /// <summary>
        /// DialogueText, LeftCharacterName and RightCharacterName all accept a UILabel or any
        /// subtype, and a null value is assigned as null.
        /// </summary>
        private void SetDialogueText(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).DialogueText = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        private object GetCharactersFolder(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).CharactersFolder;
        }
        /// <summary>
        /// CharactersFolder is cast to ResourceFolder, the same type the drop accessors use for
        /// LootFolder.
        /// </summary>
        private void SetCharactersFolder(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).CharactersFolder = (RenriNex.Objects.Models.Resources.ResourceFolder)value;
        }

        private object GetLeftCharacter(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).LeftCharacter;
        }
        /// <summary>
        /// Characters here are cast to Skeleton, while DialogueInternal's accessors cast the
        /// same-named properties to MeshSpriteItem. Check the target class before copying a value
        /// across.
        /// </summary>
        private void SetLeftCharacter(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).LeftCharacter = (RenriNex.Objects.Models.Entities.Skeleton)value;
        }

        private object GetRightCharacter(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).RightCharacter;
        }
        private void SetRightCharacter(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).RightCharacter = (RenriNex.Objects.Models.Entities.Skeleton)value;
        }

        private object GetLeftCharacterName(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).LeftCharacterName;
        }
        private void SetLeftCharacterName(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).LeftCharacterName = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        private object GetRightCharacterName(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).RightCharacterName;
        }
        private void SetRightCharacterName(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).RightCharacterName = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UILabel)value;
        }

        private object GetButtonSkip(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).ButtonSkip;
        }
        /// <summary>
        /// Both buttons are cast to UIButton. An object of any other type throws
        /// InvalidCastException and leaves the property unchanged.
        /// </summary>
        private void SetButtonSkip(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).ButtonSkip = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetButtonNext(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).ButtonNext;
        }
        private void SetButtonNext(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).ButtonNext = (RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIControl.UIButton)value;
        }

        private object GetSoundShowCharacter(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).SoundShowCharacter;
        }
        /// <summary>
        /// The sound is cast to ResourceSoundEffect rather than VisualObject, unlike the sound
        /// properties of the drop accessors.
        /// </summary>
        private void SetSoundShowCharacter(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).SoundShowCharacter = (RenriNex.Objects.Models.Resources.ResourceSoundEffect)value;
        }

        private object GetIdleAnimationName(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).IdleAnimationName;
        }
        /// <summary>
        /// Animation names are cast directly to string. A null value is assigned as null, and a
        /// non-string, even a number, throws InvalidCastException.
        /// </summary>
        private void SetIdleAnimationName(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).IdleAnimationName = (string)value;
        }

        private object GetTalkAnimationName(object instance)
        {
            return (instance as Platformer.Gui.DialogueAnimatedInternal).TalkAnimationName;
        }
        /// <summary>
        /// Follows the same string rule as IdleAnimationName; the two accessors differ only in
        /// which property they write.
        /// </summary>
        private void SetTalkAnimationName(object instance, object value)
        {
            (instance as Platformer.Gui.DialogueAnimatedInternal).TalkAnimationName = (string)value;
        }

    }
}
