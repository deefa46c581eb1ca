/*
 * Registers adapters for PlatformerQuestsScripts, each turning an untyped call with an argument
 * array into a typed call on the target object. Most commands take only strings, so their casts
 * pass null through and reject any other element type with InvalidCastException. SetMission also
 * takes a VisualObject. Every adapter except SetAIMode passes the target's result back as object.
 */
using Platformer.Scripting;
using System;
using	RenriNex.Objects.Models.Abstracts;
namespace RenriNex.SerializerBooster
{
    public class BoosterPlatformerScriptingPlatformerQuestsScripts : BoosterType
    {
        public BoosterPlatformerScriptingPlatformerQuestsScripts()
        {
            SetType(typeof(Platformer.Scripting.PlatformerQuestsScripts));
            RegisterMethod("SetMission", new Func<object, object[], object>(SetMission));
            RegisterMethod("Reward", new Func<object, object[], object>(Reward));
            RegisterMethod("GiveQuestItem", new Func<object, object[], object>(GiveQuestItem));
            RegisterMethod("UseQuestItem", new Func<object, object[], object>(UseQuestItem));
            RegisterMethod("HasQuestItem", new Func<object, object[], object>(HasQuestItem));
            RegisterMethod("GetCurrentHeroKey", new Func<object, object[], object>(GetCurrentHeroKey));
            RegisterMethod("StartMission", new Func<object, object[], object>(StartMission));
            RegisterMethod("StartScene", new Func<object, object[], object>(StartScene));
            RegisterMethod("WaitEvent", new Func<object, object[], object>(WaitEvent));
            RegisterMethod("ExitMission", new Func<object, object[], object>(ExitMission));
            RegisterMethod("SetAIMode", new Func<object, object[], object>(SetAIMode));
            RegisterMethod("DialoguePhrase", new Func<object, object[], object>(DialoguePhrase));
        }

        /// <summary>
        /// This adapter reads four arguments by position: three strings in p[0] to p[2] and then a
        /// VisualObject in p[3]. A three-element array throws IndexOutOfRangeException on p[3].
        /// </summary>
        private object SetMission(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).SetMission((string)p[0], (string)p[1], (string)p[2], (RenriNex.Objects.Models.Abstracts.VisualObject)p[3]);
        }

        private object Reward(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).Reward((string)p[0]);
        }

        private object GiveQuestItem(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).GiveQuestItem((string)p[0]);
        }

        private object UseQuestItem(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).UseQuestItem((string)p[0]);
        }

        private object HasQuestItem(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).HasQuestItem((string)p[0]);
        }

        /// <summary>
        /// The adapter is parameterless, so p is not read and may be empty or null.
        /// </summary>
        private object GetCurrentHeroKey(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).GetCurrentHeroKey();
        }

        private object StartMission(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).StartMission();
        }

        /// <summary>
        /// The two strings are read from p[0] and p[1]. Nothing checks which is which, so swapping
        /// them in the array swaps them in the call.
        /// </summary>
        private object StartScene(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).StartScene((string)p[0], (string)p[1]);
        }

        /// <summary>
        /// Reads four strings from p[0] to p[3]. Numbers or other non-string elements are not
        /// converted and throw InvalidCastException.
        /// </summary>
        private object WaitEvent(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).WaitEvent((string)p[0], (string)p[1], (string)p[2], (string)p[3]);
        }

        private object ExitMission(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).ExitMission();
        }

        /// <summary>
        /// Always returns null, unlike every other adapter in this class.
        /// </summary>
        private object SetAIMode(object instance, object[] p)
        {
            (instance as Platformer.Scripting.PlatformerQuestsScripts).SetAIMode((string)p[0], (string)p[1]);
            return null;
        }

        /// <summary>
        /// Reads three strings from p[0], p[1] and p[2] and passes them to the target in that
        /// order.
        /// </summary>
        private object DialoguePhrase(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerQuestsScripts).DialoguePhrase((string)p[0], (string)p[1], (string)p[2]);
        }

    }
}
