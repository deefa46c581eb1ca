/*
 * Exposes the eleven option sections of PackageOptions, the type held by DataPackage.Options,
 * through named getter and setter pairs registered in the constructor. Each section has its own
 * class in RenriNex.Objects.Models.Options, so every setter casts the value to a different type.
 * With the DataPackage accessors, this lets a serializer go from a package into its options one
 * property at a time.
 */
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsPackageOptions : ReflectionAccessors
    {
        /// <summary>
        /// Keys copy the property names letter for letter, including the all-capital IOS, TVOS and
        /// OSX and the Options suffix on BehaviorsOptions.
        /// </summary>
        public AccessorsRenriNexObjectsModelsPackageOptions()
        {
            AddAccessor("Common", GetCommon, SetCommon);
            AddAccessor("Backend", GetBackend, SetBackend);
            AddAccessor("Android", GetAndroid, SetAndroid);
            AddAccessor("IOS", GetIOS, SetIOS);
            AddAccessor("TVOS", GetTVOS, SetTVOS);
            AddAccessor("OSX", GetOSX, SetOSX);
            AddAccessor("Graphics", GetGraphics, SetGraphics);
            AddAccessor("Social", GetSocial, SetSocial);
            AddAccessor("Analytics", GetAnalytics, SetAnalytics);
            AddAccessor("GameServices", GetGameServices, SetGameServices);
            AddAccessor("BehaviorsOptions", GetBehaviorsOptions, SetBehaviorsOptions);
        }

        private object GetCommon(object instance)
        {
            // Returns the section object typed as object, or null when the property holds null.
            return (instance as RenriNex.Objects.Models.PackageOptions).Common;
        }
        
        /// <summary>
        /// Section types are not interchangeable here: passing a PackageBackendOptions throws
        /// InvalidCastException unless that class derives from PackageCommonOptions.
        /// </summary>
        private void SetCommon(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).Common = (RenriNex.Objects.Models.Options.PackageCommonOptions)value;
        }
        private object GetBackend(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).Backend;
        }
        
        private void SetBackend(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).Backend = (RenriNex.Objects.Models.Options.PackageBackendOptions)value;
        }
        private object GetAndroid(object instance)
        {
            // An instance that is not a PackageOptions, such as the DataPackage that holds it,
            // makes as return null and the read throws NullReferenceException.
            return (instance as RenriNex.Objects.Models.PackageOptions).Android;
        }
        
        /// <summary>
        /// Null passes the cast and is handed to the property setter as is.
        /// </summary>
        private void SetAndroid(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).Android = (RenriNex.Objects.Models.Options.PackageAndroidOptions)value;
        }
        private object GetIOS(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).IOS;
        }
        
        /// <summary>
        /// IOS, TVOS and OSX each cast to their own options class, so a value built for one
        /// platform is not accepted by the other two setters unless the types are related by
        /// inheritance.
        /// </summary>
        private void SetIOS(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).IOS = (RenriNex.Objects.Models.Options.PackageIOSOptions)value;
        }
        private object GetTVOS(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).TVOS;
        }
        
        private void SetTVOS(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).TVOS = (RenriNex.Objects.Models.Options.PackageTVOSOptions)value;
        }
        private object GetOSX(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).OSX;
        }
        
        private void SetOSX(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).OSX = (RenriNex.Objects.Models.Options.PackageOSXOptions)value;
        }
        private object GetGraphics(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).Graphics;
        }
        
        /// <summary>
        /// The value cast runs before the setter call, so a rejected value leaves Graphics
        /// unchanged.
        /// </summary>
        private void SetGraphics(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).Graphics = (RenriNex.Objects.Models.Options.PackageGraphicsOptions)value;
        }
        private object GetSocial(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).Social;
        }
        
        private void SetSocial(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).Social = (RenriNex.Objects.Models.Options.PackageSocialOptions)value;
        }
        /// <summary>
        /// Analytics, Social and GameServices are separate section types, each read and written
        /// only through its own key.
        /// </summary>
        private object GetAnalytics(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).Analytics;
        }
        
        private void SetAnalytics(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).Analytics = (RenriNex.Objects.Models.Options.PackageAnalyticsOptions)value;
        }
        private object GetGameServices(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).GameServices;
        }
        
        private void SetGameServices(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).GameServices = (RenriNex.Objects.Models.Options.PackageGameServicesOptions)value;
        }
        private object GetBehaviorsOptions(object instance)
        {
            return (instance as RenriNex.Objects.Models.PackageOptions).BehaviorsOptions;
        }
        
        /// <summary>
        /// A value of another type throws InvalidCastException; the cast is not a conversion, so no
        /// new options object is made from it.
        /// </summary>
        private void SetBehaviorsOptions(object instance, object value)
        {
            (instance as RenriNex.Objects.Models.PackageOptions).BehaviorsOptions = (RenriNex.Objects.Models.Options.PackageBehaviorsOptions)value;
        }
    }
}
