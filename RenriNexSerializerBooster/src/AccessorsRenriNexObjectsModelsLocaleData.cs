/*
 * Registers named getter and setter pairs for the eight string properties of LocaleData, the item
 * type of DataPackage.LocalesData. Every pair converts the instance with as and the value with a
 * string cast, and the class keeps no state between calls.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsLocaleData : ReflectionAccessors
    {
        /// <summary>
        /// Name is followed by four Android keys and three iOS keys; each key copies its property
        /// name, so a rename needs the string and both methods changed together.
        /// </summary>
        public AccessorsRenriNexObjectsModelsLocaleData()
        {
            AddAccessor("Name", GetName, SetName);
            AddAccessor("AndroidActivityName", GetAndroidActivityName, SetAndroidActivityName);
            AddAccessor("AndroidAppName", GetAndroidAppName, SetAndroidAppName);
            AddAccessor("AndroidStartSceneAreaName", GetAndroidStartSceneAreaName, SetAndroidStartSceneAreaName);
            AddAccessor("AndroidCrossPromoSceneAreaName", GetAndroidCrossPromoSceneAreaName, SetAndroidCrossPromoSceneAreaName);
            AddAccessor("IosAppName", GetIosAppName, SetIosAppName);
            AddAccessor("IosStartSceneAreaName", GetIosStartSceneAreaName, SetIosStartSceneAreaName);
            AddAccessor("IosCrossPromoSceneAreaName", GetIosCrossPromoSceneAreaName, SetIosCrossPromoSceneAreaName);
        }

        private object GetName(object instance)
        {
            // Returns the stored string or null as is; nothing converts null to an empty string.
            return (instance as RenriNex.Objects.Models.LocaleData).Name;
        }
        
        /// <summary>
        /// A number or other non-string value throws InvalidCastException instead of being turned
        /// into text with ToString.
        /// </summary>
        private void SetName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).Name = (string)value;
        }
        private object GetAndroidActivityName(object instance)
        {
            // Any instance that is not a LocaleData, a DataPackage included, makes as return null
            // and the read throws NullReferenceException.
            return (instance as RenriNex.Objects.Models.LocaleData).AndroidActivityName;
        }
        
        private void SetAndroidActivityName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).AndroidActivityName = (string)value;
        }
        private object GetAndroidAppName(object instance)
        {
            return (instance as RenriNex.Objects.Models.LocaleData).AndroidAppName;
        }
        
        private void SetAndroidAppName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).AndroidAppName = (string)value;
        }
        private object GetAndroidStartSceneAreaName(object instance)
        {
            return (instance as RenriNex.Objects.Models.LocaleData).AndroidStartSceneAreaName;
        }
        
        /// <summary>
        /// Scene area names are stored as plain strings; nothing here checks that they name an
        /// existing scene area.
        /// </summary>
        private void SetAndroidStartSceneAreaName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).AndroidStartSceneAreaName = (string)value;
        }
        private object GetAndroidCrossPromoSceneAreaName(object instance)
        {
            return (instance as RenriNex.Objects.Models.LocaleData).AndroidCrossPromoSceneAreaName;
        }
        
        /// <summary>
        /// Cross-promo area names are kept per platform, Android here and iOS in
        /// IosCrossPromoSceneAreaName, under separate keys.
        /// </summary>
        private void SetAndroidCrossPromoSceneAreaName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).AndroidCrossPromoSceneAreaName = (string)value;
        }
        private object GetIosAppName(object instance)
        {
            return (instance as RenriNex.Objects.Models.LocaleData).IosAppName;
        }
        
        private void SetIosAppName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).IosAppName = (string)value;
        }
        private object GetIosStartSceneAreaName(object instance)
        {
            return (instance as RenriNex.Objects.Models.LocaleData).IosStartSceneAreaName;
        }
        
        private void SetIosStartSceneAreaName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).IosStartSceneAreaName = (string)value;
        }
        private object GetIosCrossPromoSceneAreaName(object instance)
        {
            return (instance as RenriNex.Objects.Models.LocaleData).IosCrossPromoSceneAreaName;
        }
        
        /// <summary>
        /// The cast runs before the property setter is called, so a rejected value leaves
        /// IosCrossPromoSceneAreaName unchanged.
        /// </summary>
        private void SetIosCrossPromoSceneAreaName(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.LocaleData).IosCrossPromoSceneAreaName = (string)value;
        }
    }
}
