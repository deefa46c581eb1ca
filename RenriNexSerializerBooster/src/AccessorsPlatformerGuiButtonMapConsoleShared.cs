/*
 * Maps the keys Action and Parameter to getter and setter delegates over
 * Platformer.Gui.ButtonMapConsoleShared, registering them with the ReflectionAccessors base when
 * an instance is constructed.
 */
using RenriNex.Objects.Models.Resources;
using System;

namespace RenriNex.SerializerBooster
{
    public class AccessorsPlatformerGuiButtonMapConsoleShared : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsPlatformerGuiButtonMapConsoleShared()
        {
            AddAccessor("Action",GetAction,SetAction);
            AddAccessor("Parameter", GetParameter, SetParameter);

        }

        private object GetAction(object instance)
        {
            return (instance as Platformer.Gui.ButtonMapConsoleShared).Action;
        }
        /// <summary>
        /// The value is unboxed to the MapConsoleActions enum. A null value throws
        /// NullReferenceException, and a boxed value of an unrelated type throws
        /// InvalidCastException.
        /// </summary>
        private void SetAction(object instance, object value)
        {
            (instance as Platformer.Gui.ButtonMapConsoleShared).Action = (Platformer.Gui.MapConsoleActions)value;
        }

        private object GetParameter(object instance)
        {
            return (instance as Platformer.Gui.ButtonMapConsoleShared).Parameter;
        }
        private void SetParameter(object instance, object value)
        {
            (instance as Platformer.Gui.ButtonMapConsoleShared).Parameter = (string)value;
        }

    }
}
