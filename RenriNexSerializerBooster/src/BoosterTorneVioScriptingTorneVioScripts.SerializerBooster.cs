/*
 * Registers adapters for TorneVioScripts under names equal to the target methods, so a caller can
 * run them with an untyped instance and an object array.
 */
using TorneVio.Scripting;
using System;
using	RenriNex.Objects.Models.Abstracts;
namespace RenriNex.SerializerBooster
{
    /// <summary>
    /// Adapters for TorneVioScripts. Every command here except ValidateScriptName is void and
    /// returns null.
    /// </summary>
    public class BoosterTorneVioScriptingTorneVioScripts : BoosterType
    {
        /// <summary>
        /// SetType comes before the seven RegisterMethod calls. Adding a command means adding both
        /// an adapter and a registration line here.
        /// </summary>
        public BoosterTorneVioScriptingTorneVioScripts()
        {
            SetType(typeof(TorneVio.Scripting.TorneVioScripts));
            RegisterMethod("EjectGarnish", new Func<object, object[], object>(EjectGarnish));
            RegisterMethod("ValidateScriptName", new Func<object, object[], object>(ValidateScriptName));
            RegisterMethod("TunesAndBeatsBindSoundToButton", new Func<object, object[], object>(TunesAndBeatsBindSoundToButton));
            RegisterMethod("SetScrollEnabled", new Func<object, object[], object>(SetScrollEnabled));
            RegisterMethod("StartLabirinth", new Func<object, object[], object>(StartLabirinth));
            RegisterMethod("SetTrackingEnabled", new Func<object, object[], object>(SetTrackingEnabled));
            RegisterMethod("ActivateMagnet", new Func<object, object[], object>(ActivateMagnet));
        }

        /// <summary>
        /// p[0] must be a VisualObject, a subtype of it, or null.
        /// </summary>
        private object EjectGarnish(object instance, object[] p)
        {
            (instance as TorneVio.Scripting.TorneVioScripts).EjectGarnish((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
            return null;
        }

        /// <summary>
        /// A null p[0] is passed on as null, and whatever ValidateScriptName returns reaches the
        /// caller as object.
        /// </summary>
        private object ValidateScriptName(object instance, object[] p)
        {
            return (instance as TorneVio.Scripting.TorneVioScripts).ValidateScriptName((string)p[0]);
        }

        private object TunesAndBeatsBindSoundToButton(object instance, object[] p)
        {
            (instance as TorneVio.Scripting.TorneVioScripts).TunesAndBeatsBindSoundToButton((string)p[0], (string)p[1]);
            return null;
        }

        /// <summary>
        /// p[0] must be a boxed bool, and a null element throws NullReferenceException.
        /// SetTrackingEnabled and ActivateMagnet below follow the same rule.
        /// </summary>
        private object SetScrollEnabled(object instance, object[] p)
        {
            (instance as TorneVio.Scripting.TorneVioScripts).SetScrollEnabled((bool)p[0]);
            return null;
        }

        /// <summary>
        /// (int)p[0] unboxes, so a boxed int 3 works, but a boxed 3L or 3.0 throws
        /// InvalidCastException.
        /// </summary>
        private object StartLabirinth(object instance, object[] p)
        {
            (instance as TorneVio.Scripting.TorneVioScripts).StartLabirinth((int)p[0]);
            return null;
        }

        private object SetTrackingEnabled(object instance, object[] p)
        {
            (instance as TorneVio.Scripting.TorneVioScripts).SetTrackingEnabled((bool)p[0]);
            return null;
        }

        private object ActivateMagnet(object instance, object[] p)
        {
            (instance as TorneVio.Scripting.TorneVioScripts).ActivateMagnet((bool)p[0]);
            return null;
        }

    }
}
