/*
 * Registers adapters for PlatformerScripts, whose arguments include VisualObject, Rectangle,
 * Camera, float, int and string values. Each adapter unpacks the object array by position, using
 * direct casts that unbox value types, and then calls the target. OnStart and OnEnterState return
 * null, while every other adapter returns the target's result as object.
 */
using Platformer.Scripting;
using System;
using	RenriNex.Objects.Models;
using	RenriNex.Objects.Models.Abstracts;
using	RenriNex.Objects.Models.Entities;
using	System;
using	RenriNex.Objects.Models.Components;
namespace RenriNex.SerializerBooster
{
    public class BoosterPlatformerScriptingPlatformerScripts : BoosterType
    {
        public BoosterPlatformerScriptingPlatformerScripts()
        {
            SetType(typeof(Platformer.Scripting.PlatformerScripts));
            RegisterMethod("TestNode", new Func<object, object[], object>(TestNode));
            RegisterMethod("ZoomToArea", new Func<object, object[], object>(ZoomToArea));
            RegisterMethod("SetGridViewCameraLayer", new Func<object, object[], object>(SetGridViewCameraLayer));
            RegisterMethod("NotifyEquipmentScreenShown", new Func<object, object[], object>(NotifyEquipmentScreenShown));
            RegisterMethod("CheckStartCondition", new Func<object, object[], object>(CheckStartCondition));
            RegisterMethod("OnStart", new Func<object, object[], object>(OnStart));
            RegisterMethod("OnEnterState", new Func<object, object[], object>(OnEnterState));
            RegisterMethod("GetQuests", new Func<object, object[], object>(GetQuests));
            RegisterMethod("NotifyShopShown", new Func<object, object[], object>(NotifyShopShown));
        }

        private object TestNode(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerScripts).TestNode((RenriNex.Objects.Models.Abstracts.VisualObject)p[0]);
        }

        /// <summary>
        /// (float)p[1] and (float)p[2] unbox, so each element must be a boxed float. For example,
        /// 1.5f works, but a boxed double 1.5 throws InvalidCastException. So does a boxed int 2,
        /// even though int converts to float implicitly in typed code.
        /// </summary>
        private object ZoomToArea(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerScripts).ZoomToArea((RenriNex.Objects.Models.Entities.Rectangle)p[0], (float)p[1], (float)p[2]);
        }

        /// <summary>
        /// Reads a Camera from p[0] and a string from p[1]. A null in either position is passed on
        /// as null.
        /// </summary>
        private object SetGridViewCameraLayer(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerScripts).SetGridViewCameraLayer((RenriNex.Objects.Models.Entities.Camera)p[0], (string)p[1]);
        }

        private object NotifyEquipmentScreenShown(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerScripts).NotifyEquipmentScreenShown((RenriNex.Objects.Models.Entities.Camera)p[0]);
        }

        private object CheckStartCondition(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerScripts).CheckStartCondition((string)p[0]);
        }

        /// <summary>
        /// Callers receive null, and p[0] must be a string or null.
        /// </summary>
        private object OnStart(object instance, object[] p)
        {
            (instance as Platformer.Scripting.PlatformerScripts).OnStart((string)p[0]);
            return null;
        }

        /// <summary>
        /// (int)p[1] needs exactly a boxed int, so a boxed long or short with the same value throws
        /// InvalidCastException.
        /// </summary>
        private object OnEnterState(object instance, object[] p)
        {
            (instance as Platformer.Scripting.PlatformerScripts).OnEnterState((string)p[0], (int)p[1]);
            return null;
        }

        private object GetQuests(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerScripts).GetQuests();
        }

        private object NotifyShopShown(object instance, object[] p)
        {
            return (instance as Platformer.Scripting.PlatformerScripts).NotifyShopShown((RenriNex.Objects.Models.Entities.Camera)p[0]);
        }

    }
}
