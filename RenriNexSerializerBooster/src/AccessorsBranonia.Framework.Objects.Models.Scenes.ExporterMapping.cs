/*
 * Exposes the three string properties of ExporterMapping to the ReflectionAccessors base as
 * untyped getter and setter delegates, so callers can read and write them by name without runtime
 * reflection. The constructor registers each pair once. Every delegate casts its object argument
 * to ExporterMapping, so passing any other instance type throws InvalidCastException.
 */
using System;
using RenriNex.Engine.StaticReflection;
using RenriNex.Objects.Models.Scenes;
using RenriNex.Objects.Models.Resources;
using RenriNex.Objects.Models.Entities.CustomObjects.Gui.UIStyle;
using RenriNex.Mathematics;
using RenriNex.Mathematics.Geometry;
using RenriNex.Platform.Rendering;
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsScenesExporterMapping : ReflectionAccessors 
    {
        public AccessorsRenriNexObjectsModelsScenesExporterMapping()
        {
            // The keys are literal strings that the compiler does not tie to the property names,
            // so renaming a property leaves its key unchanged.
            AddAccessor("SceneName",new Func<object,object>(GetSceneName),new Action<object,object>(SetSceneName));
			AddAccessor("GuiName",new Func<object,object>(GetGuiName),new Action<object,object>(SetGuiName));
			AddAccessor("SplashName",new Func<object,object>(GetSplashName),new Action<object,object>(SetSplashName));
		}

        private object GetSceneName(object instance)
        {
            return ((ExporterMapping)instance).SceneName;
        }

        /// <summary>
        /// A null value passes the string cast and clears the name, while a value of any other type
        /// throws.
        /// </summary>
        private void SetSceneName(object instance,object value)
        {
            ((ExporterMapping)instance).SceneName = (string)value;
        }

        private object GetGuiName(object instance)
        {
            return ((ExporterMapping)instance).GuiName;
        }

        private void SetGuiName(object instance,object value)
        {
            ((ExporterMapping)instance).GuiName = (string)value;
        }

        private object GetSplashName(object instance)
        {
            return ((ExporterMapping)instance).SplashName;
        }

        private void SetSplashName(object instance,object value)
        {
            ((ExporterMapping)instance).SplashName = (string)value;
        }
    }

}
