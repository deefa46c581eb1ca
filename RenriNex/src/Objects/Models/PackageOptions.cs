/*
 * Holds a package's option groups and returns the CDN settings for the platform it is running on.
 * The constructor creates every group, so a new instance has no null groups. CDN reads
 * BranoniaContext.Platform each time it is accessed. It returns the matching platform group for
 * iOS, Android, tvOS or OSX and a new PackageCdnOptions for any other platform. ValidateString
 * only logs an error for a null or empty value and never throws.
 */
using RenriNex.Core;
using RenriNex.Objects.Models.Options;
using RenriNex.Utilities;
using System.Runtime.CompilerServices;

namespace RenriNex.Objects.Models
{
    [GenerateBooster]
    public class PackageOptions
    {
        public PackageCommonOptions Common { get; set; }
        public PackageBackendOptions Backend { get; set; }

        /// <summary>
        /// The attribute string is a lambda that creates the same options type the constructor
        /// assigns. Five of the groups carry such an attribute.
        /// </summary>
        [BranoniaDefaultValue("()=>new RenriNex.Objects.Models.Options.PackageAndroidOptions()")]
        public PackageAndroidOptions Android { get; set; }

        [BranoniaDefaultValue("()=>new RenriNex.Objects.Models.Options.PackageIOSOptions()")]
        public PackageIOSOptions IOS { get; set; }

        [BranoniaDefaultValue("()=>new RenriNex.Objects.Models.Options.PackageTVOSOptions()")]
        public PackageTVOSOptions TVOS { get; set; }
        [BranoniaDefaultValue("()=>new RenriNex.Objects.Models.Options.PackageOSXOptions()")]
        public PackageOSXOptions OSX { get; set; }
        public PackageGraphicsOptions Graphics { get; set; }

        public PackageSocialOptions Social { get; set; }

        public PackageAnalyticsOptions Analytics { get; set; }

        public PackageGameServicesOptions GameServices { get; set; }

        [BranoniaDefaultValue("()=>new RenriNex.Objects.Models.Options.PackageBehaviorsOptions()")]
        public PackageBehaviorsOptions BehaviorsOptions { get; set; }

        /// <summary>
        /// Any platform not listed falls to default and gets a fresh PackageCdnOptions on each
        /// read, so changes made to that object are not kept.
        /// </summary>
        public IPackageCdnOptions CDN
        {
            get
            {
                switch (BranoniaContext.Platform.Platform)
                {
                    // Returning these properties requires each platform options type to implement
                    // IPackageCdnOptions. The value returned is the live object, so edits through
                    // CDN change that group.
                    case Utilities.Platform.IOS:
                        return IOS;
                    case Utilities.Platform.Android:
                        return Android;
                    case Utilities.Platform.TVOS:
                        return TVOS;
                    case Utilities.Platform.OSX:
                        return OSX;
                    default:
                        return new PackageCdnOptions();
                }
            }
        }

        /// <summary>
        /// All eleven properties are assigned here. A later setter call can still replace one with
        /// null.
        /// </summary>
        public PackageOptions()
        {
            Common = new PackageCommonOptions();
            Backend = new PackageBackendOptions();
            Android = new PackageAndroidOptions();
            IOS = new PackageIOSOptions();
            Graphics = new PackageGraphicsOptions();
            Social = new PackageSocialOptions();
            Analytics = new PackageAnalyticsOptions();
            GameServices = new PackageGameServicesOptions();
            TVOS = new PackageTVOSOptions();
            OSX = new PackageOSXOptions();
            BehaviorsOptions = new PackageBehaviorsOptions();
        }

        /// <summary>
        /// Logs category and name as 'category-&gt;name' so that the empty setting can be
        /// identified. The caller gets no result, so validation does not stop loading.
        /// </summary>
        public void ValidateString(string value, string category, string name)
        {
            if (string.IsNullOrEmpty(value))
            {
                Log.Instance.Error($"Package options '{category}->{name}' is empty");
            }
        }
    }
}
