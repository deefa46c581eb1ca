/*
 * Adapts the IvanScripts commands to one delegate shape, Func<object, object[], object>, so a
 * caller that holds only an untyped instance and an argument array can run a command by name. The
 * constructor binds the target type with SetType and then pairs each command name with a private
 * adapter through RegisterMethod. Each adapter casts the instance with as and casts each array
 * element, by position, to the parameter type the target method takes. It then calls the method
 * and returns either the method's result or null where the adapter does not pass a result on. The
 * adapters keep no state, so each call depends only on its own arguments.
 */
using Ivan.Scripting;
using System;
using	RenriNex.Objects.Models;
using	RenriNex.Objects.Models.Abstracts;
using	RenriNex.Objects.Models.Components;
using	System;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Because every adapter converts the instance with as, a null instance or one that is not an
    /// IvanScripts becomes null, and the call that follows throws NullReferenceException rather
    /// than InvalidCastException.
    /// </summary>
    public class BoosterIvanScriptingIvanScripts : BoosterType
    {
        /// <summary>
        /// SetType runs before the registrations. Each registered name is the same as both the
        /// adapter's name and the name of the IvanScripts method it calls.
        /// </summary>
        public BoosterIvanScriptingIvanScripts()
        {
            SetType(typeof(Ivan.Scripting.IvanScripts));
            // The string is the key callers look up, while the delegate points straight at the
            // adapter. Renaming the adapter alone leaves the key unchanged, but editing the string
            // changes what callers must ask for.
            RegisterMethod("ResetOneOffButton", new Func<object, object[], object>(ResetOneOffButton));
            RegisterMethod("EnableOneOffButton", new Func<object, object[], object>(EnableOneOffButton));
            RegisterMethod("SetAnimationControllerEnabled", new Func<object, object[], object>(SetAnimationControllerEnabled));
            RegisterMethod("StartGuiTutorial", new Func<object, object[], object>(StartGuiTutorial));
            RegisterMethod("GuiTutorialSwitchToWolf", new Func<object, object[], object>(GuiTutorialSwitchToWolf));
            RegisterMethod("GuiTutorialSwitchToIvan", new Func<object, object[], object>(GuiTutorialSwitchToIvan));
            RegisterMethod("GuiTutorialExitGameMode", new Func<object, object[], object>(GuiTutorialExitGameMode));
            RegisterMethod("GuiTutorialAction", new Func<object, object[], object>(GuiTutorialAction));
            RegisterMethod("CloseGuiTutorial", new Func<object, object[], object>(CloseGuiTutorial));
            RegisterMethod("StartTutorial", new Func<object, object[], object>(StartTutorial));
            RegisterMethod("CloseTutorial", new Func<object, object[], object>(CloseTutorial));
            RegisterMethod("ShowMap", new Func<object, object[], object>(ShowMap));
            RegisterMethod("HideMap", new Func<object, object[], object>(HideMap));
            RegisterMethod("PlayVoice", new Func<object, object[], object>(PlayVoice));
            RegisterMethod("IvanSetSkin", new Func<object, object[], object>(IvanSetSkin));
            RegisterMethod("Talk", new Func<object, object[], object>(Talk));
            RegisterMethod("AnatagonistTeleportTo", new Func<object, object[], object>(AnatagonistTeleportTo));
            RegisterMethod("AnatagonistToggleObjectState", new Func<object, object[], object>(AnatagonistToggleObjectState));
            RegisterMethod("AnatagonistToggleTriggerState", new Func<object, object[], object>(AnatagonistToggleTriggerState));
            RegisterMethod("AnatagonistDisappear", new Func<object, object[], object>(AnatagonistDisappear));
            RegisterMethod("AnatagonistDefeat", new Func<object, object[], object>(AnatagonistDefeat));
            RegisterMethod("AnatagonistDare", new Func<object, object[], object>(AnatagonistDare));
            RegisterMethod("VasilisaDisappear", new Func<object, object[], object>(VasilisaDisappear));
            RegisterMethod("VasilisaRescue", new Func<object, object[], object>(VasilisaRescue));
            RegisterMethod("SetObjectActivatedValue", new Func<object, object[], object>(SetObjectActivatedValue));
            RegisterMethod("IsObjectActivated", new Func<object, object[], object>(IsObjectActivated));
            RegisterMethod("IsTriggerActivated", new Func<object, object[], object>(IsTriggerActivated));
            RegisterMethod("HideEruditeCat", new Func<object, object[], object>(HideEruditeCat));
            RegisterMethod("SetEruditeCatSkin", new Func<object, object[], object>(SetEruditeCatSkin));
            RegisterMethod("InverseEruditeCat", new Func<object, object[], object>(InverseEruditeCat));
            RegisterMethod("DisplayEruditeCat", new Func<object, object[], object>(DisplayEruditeCat));
            RegisterMethod("DisplayEruditeCatText", new Func<object, object[], object>(DisplayEruditeCatText));
            RegisterMethod("GrabPlayerControl", new Func<object, object[], object>(GrabPlayerControl));
            RegisterMethod("ReleasePlayerControl", new Func<object, object[], object>(ReleasePlayerControl));
            RegisterMethod("SetCameraTarget", new Func<object, object[], object>(SetCameraTarget));
        }

        /// <summary>
        /// p[0] uses a direct cast to Prefab: a null element passes through as null, a subclass of
        /// Prefab is accepted, and any other type throws InvalidCastException. An empty array
        /// throws IndexOutOfRangeException before the call is made.
        /// </summary>
        private object ResetOneOffButton(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).ResetOneOffButton((RenriNex.Objects.Models.Prefab)p[0]);
            // Nothing from the target is passed on; callers of this adapter always receive null.
            return null;
        }

        private object EnableOneOffButton(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).EnableOneOffButton((RenriNex.Objects.Models.Prefab)p[0]);
            return null;
        }

        /// <summary>
        /// (bool)p[1] is an unboxing conversion, so p[1] must be a boxed bool. A boxed true works,
        /// a null element throws NullReferenceException, and a boxed int 1 or the string "true"
        /// throws InvalidCastException.
        /// </summary>
        private object SetAnimationControllerEnabled(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).SetAnimationControllerEnabled((RenriNex.Objects.Models.Prefab)p[0], (bool)p[1]);
            return null;
        }

        /// <summary>
        /// Returns whatever StartGuiTutorial returns as object, boxed if it is a value type. A null
        /// string in p[0] is passed on unchanged.
        /// </summary>
        private object StartGuiTutorial(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).StartGuiTutorial((string)p[0]);
        }

        /// <summary>
        /// p is never read here, so a caller may pass an empty or even null array. The same holds
        /// for every other parameterless adapter in this class.
        /// </summary>
        private object GuiTutorialSwitchToWolf(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).GuiTutorialSwitchToWolf();
        }

        private object GuiTutorialSwitchToIvan(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).GuiTutorialSwitchToIvan();
        }

        private object GuiTutorialExitGameMode(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).GuiTutorialExitGameMode();
        }

        private object GuiTutorialAction(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).GuiTutorialAction();
        }

        private object CloseGuiTutorial(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).CloseGuiTutorial();
            return null;
        }

        /// <summary>
        /// p[0] must be a VisualObject, a subtype of it, or null.
        /// </summary>
        private object StartTutorial(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).StartTutorial((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
        }

        private object CloseTutorial(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).CloseTutorial();
            return null;
        }

        private object ShowMap(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).ShowMap();
        }

        private object HideMap(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).HideMap();
        }

        /// <summary>
        /// This adapter takes two positional arguments: a Prefab in p[0] and a string in p[1]. A
        /// one-element array passes the p[0] cast and then throws IndexOutOfRangeException on p[1].
        /// </summary>
        private object PlayVoice(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).PlayVoice((RenriNex.Objects.Models.Prefab)p[0], (string)p[1]);
        }

        private object IvanSetSkin(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).IvanSetSkin((string)p[0]);
            return null;
        }

        /// <summary>
        /// The arguments are, in order, a Prefab, a SoundComponent and a bool. For example, {
        /// prefab, sound, false } works, { prefab, sound } throws IndexOutOfRangeException, and {
        /// prefab, null, null } throws NullReferenceException when p[2] is unboxed.
        /// </summary>
        private object Talk(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).Talk((RenriNex.Objects.Models.Prefab)p[0], (RenriNex.Objects.Models.Components.SoundComponent)p[1], (bool)p[2]);
        }

        /// <summary>
        /// The argument order is a VisualObject in p[0] and then a boxed bool in p[1], the same
        /// order SetObjectActivatedValue uses.
        /// </summary>
        private object AnatagonistTeleportTo(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).AnatagonistTeleportTo((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
        }

        private object AnatagonistToggleObjectState(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).AnatagonistToggleObjectState((RenriNex.Objects.Models.Prefab)p[0]);
        }

        private object AnatagonistToggleTriggerState(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).AnatagonistToggleTriggerState((RenriNex.Objects.Models.Prefab)p[0]);
        }

        private object AnatagonistDisappear(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).AnatagonistDisappear();
            return null;
        }

        private object AnatagonistDefeat(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).AnatagonistDefeat();
            return null;
        }

        private object AnatagonistDare(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).AnatagonistDare();
        }

        private object VasilisaDisappear(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).VasilisaDisappear();
            return null;
        }

        private object VasilisaRescue(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).VasilisaRescue();
            return null;
        }

        /// <summary>
        /// The bool in p[1] is handed to the target. Unlike IsObjectActivated and
        /// IsTriggerActivated below, this adapter returns nothing from the target.
        /// </summary>
        private object SetObjectActivatedValue(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).SetObjectActivatedValue((RenriNex.Objects.Models.Abstracts.VisualObject)p[0], (bool)p[1]);
            return null;
        }

        /// <summary>
        /// Returns the target's value as object, so a caller must cast it back to whatever type
        /// IsObjectActivated declares.
        /// </summary>
        private object IsObjectActivated(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).IsObjectActivated((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
        }

        private object IsTriggerActivated(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).IsTriggerActivated((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
        }

        private object HideEruditeCat(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).HideEruditeCat();
        }

        private object SetEruditeCatSkin(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).SetEruditeCatSkin((string)p[0]);
        }

        private object InverseEruditeCat(object instance, object[] p)
        {
            (instance as Ivan.Scripting.IvanScripts).InverseEruditeCat();
            return null;
        }

        /// <summary>
        /// The argument order differs from Talk: the string comes first here, then the
        /// SoundComponent, then the bool.
        /// </summary>
        private object DisplayEruditeCat(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).DisplayEruditeCat((string)p[0], (RenriNex.Objects.Models.Components.SoundComponent)p[1], (bool)p[2]);
        }

        /// <summary>
        /// Takes the string and the bool of DisplayEruditeCat without the SoundComponent, so its
        /// array is one element shorter, for example { text, flag }.
        /// </summary>
        private object DisplayEruditeCatText(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).DisplayEruditeCatText((string)p[0], (bool)p[1]);
        }

        private object GrabPlayerControl(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).GrabPlayerControl();
        }

        private object ReleasePlayerControl(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).ReleasePlayerControl();
        }

        /// <summary>
        /// This is the last registered command. Adding a new IvanScripts command needs both an
        /// adapter like this one and a matching RegisterMethod line in the constructor.
        /// </summary>
        private object SetCameraTarget(object instance, object[] p)
        {
            return (instance as Ivan.Scripting.IvanScripts).SetCameraTarget((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
        }

    }
}
