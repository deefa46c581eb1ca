/*
 * Exposes the two parameterless PlatformerGuiScripts commands through the same name-to-adapter
 * registration, and neither adapter reads p.
 */
using Platformer.Scripting;
using System;
using	RenriNex.Objects.Models.Abstracts;
using	RenriNex.Objects.Models.Components;
using	System;
namespace RenriNex.SerializerBooster
{
    public class BoosterPlatformerScriptingPlatformerGuiScripts : BoosterType
    {
        public BoosterPlatformerScriptingPlatformerGuiScripts()
        {
            SetType(typeof(Platformer.Scripting.PlatformerGuiScripts));
            RegisterMethod("BackendLogin", new Func<object, object[], object>(BackendLogin));
            RegisterMethod("SelectGame", new Func<object, object[], object>(SelectGame));
        }

        /// <summary>
        /// The target's result is returned as object, boxed if it is a value type.
        /// </summary>
        private object BackendLogin(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerGuiScripts).BackendLogin();
        }

        private object SelectGame(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerGuiScripts).SelectGame();
        }

    }
}
