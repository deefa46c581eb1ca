/*
 * Builds a name-to-accessor table for PackageAndroidOptions. The constructor calls AddAccessor
 * once per property with a literal key and two private methods, and each method downcasts its
 * object target with `as` before touching the property. Getters box value-type results such as
 * bool. Setters cast the object value straight to the property's declared type, so callers must
 * already hold a value of exactly that type; nothing here parses, converts or validates it.
 */
namespace RenriNex.SerializerBooster
{
	using System;
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Objects.Models.Options;
	
	
	public class AccessorsRenriNexObjectsModelsOptionsPackageAndroidOptions : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageAndroidOptions()
		{
			// The key strings are written out by hand, including NoBillingCahce and
			// BillingAvaliableProducts below, so they match the property names only as long as
			// both are edited together.
			AddAccessor("AppName", this.GetAppName, this.SetAppName);
			AddAccessor("BundleId", this.GetBundleId, this.SetBundleId);
			AddAccessor("Version", this.GetVersion, this.SetVersion);
			AddAccessor("Build", this.GetBuild, this.SetBuild);
			AddAccessor("ActivityLabel", this.GetActivityLabel, this.SetActivityLabel);
			// This key and its property are singular (TextureCompression), while the common
			// options accessors register the plural TextureCompressions; a lookup under one name
			// does not reach the other class's property.
			AddAccessor("TextureCompression", this.GetTextureCompression, this.SetTextureCompression);
			AddAccessor("SoundEffectsFormat", this.GetSoundEffectsFormat, this.SetSoundEffectsFormat);
			AddAccessor("UseAppodeal", this.GetUseAppodeal, this.SetUseAppodeal);
			AddAccessor("ImageFolder", this.GetImageFolder, this.SetImageFolder);
			AddAccessor("BillingKey", this.GetBillingKey, this.SetBillingKey);
			AddAccessor("PushApplicationId", this.GetPushApplicationId, this.SetPushApplicationId);
			AddAccessor("PushApplicationTag", this.GetPushApplicationTag, this.SetPushApplicationTag);
			AddAccessor("NoBillingCahce", this.GetNoBillingCahce, this.SetNoBillingCahce);
			AddAccessor("BillingAvaliableProducts", this.GetBillingAvaliableProducts, this.SetBillingAvaliableProducts);
			AddAccessor("UseAssetsFolder", this.GetUseAssetsFolder, this.SetUseAssetsFolder);
			AddAccessor("CheckLicense", this.GetCheckLicense, this.SetCheckLicense);
			// Edition's enum comes from RenriNex.Utilities rather than the Models namespace,
			// so its setter casts to that type.
			AddAccessor("Edition", this.GetEdition, this.SetEdition);
			AddAccessor("AppodealKey", this.GetAppodealKey, this.SetAppodealKey);
			AddAccessor("AppodealTesting", this.GetAppodealTesting, this.SetAppodealTesting);
			AddAccessor("AppIcon", this.GetAppIcon, this.SetAppIcon);
			AddAccessor("LaunchImageBackground", this.GetLaunchImageBackground, this.SetLaunchImageBackground);
			AddAccessor("LaunchImage", this.GetLaunchImage, this.SetLaunchImage);
			AddAccessor("DefaultLocale", this.GetDefaultLocale, this.SetDefaultLocale);
			AddAccessor("Permissions", this.GetPermissions, this.SetPermissions);
			AddAccessor("StartSceneAreaName", this.GetStartSceneAreaName, this.SetStartSceneAreaName);
			AddAccessor("CrossPromoSceneAreaName", this.GetCrossPromoSceneAreaName, this.SetCrossPromoSceneAreaName);
			AddAccessor("AppCenterKey", this.GetAppCenterKey, this.SetAppCenterKey);
			AddAccessor("UploadBaseUrl", this.GetUploadBaseUrl, this.SetUploadBaseUrl);
			AddAccessor("DownloadBaseUrl", this.GetDownloadBaseUrl, this.SetDownloadBaseUrl);
		}
		
		/// <summary>
		/// Every getter in this class has this shape: `as` returns null for a target of another
		/// type, so a mismatched or null instance ends in NullReferenceException at the property
		/// read rather than a cast error.
		/// </summary>
		private object GetAppName(object instance)
		{
			return (instance as PackageAndroidOptions).AppName;
		}
		
		/// <summary>
		/// For string properties like this one, a null value is stored as null, while a value of
		/// any other runtime type throws InvalidCastException and leaves AppName unchanged.
		/// </summary>
		private void SetAppName(object instance, object value)
		{
			(instance as PackageAndroidOptions).AppName = ((string)(value));
		}
		
		private object GetBundleId(object instance)
		{
			return (instance as PackageAndroidOptions).BundleId;
		}
		
		private void SetBundleId(object instance, object value)
		{
			(instance as PackageAndroidOptions).BundleId = ((string)(value));
		}
		
		private object GetVersion(object instance)
		{
			return (instance as PackageAndroidOptions).Version;
		}
		
		private void SetVersion(object instance, object value)
		{
			(instance as PackageAndroidOptions).Version = ((string)(value));
		}
		
		private object GetBuild(object instance)
		{
			return (instance as PackageAndroidOptions).Build;
		}
		
		private void SetBuild(object instance, object value)
		{
			(instance as PackageAndroidOptions).Build = ((string)(value));
		}
		
		private object GetActivityLabel(object instance)
		{
			return (instance as PackageAndroidOptions).ActivityLabel;
		}
		
		private void SetActivityLabel(object instance, object value)
		{
			(instance as PackageAndroidOptions).ActivityLabel = ((string)(value));
		}
		
		private object GetTextureCompression(object instance)
		{
			return (instance as PackageAndroidOptions).TextureCompression;
		}
		
		/// <summary>
		/// A cast from object only checks or unboxes the runtime type and never parses, so text
		/// such as a member name must be turned into a TextureCompressions value before it reaches
		/// this setter.
		/// </summary>
		private void SetTextureCompression(object instance, object value)
		{
			(instance as PackageAndroidOptions).TextureCompression = ((RenriNex.Objects.Models.TextureCompressions)(value));
		}
		
		private object GetSoundEffectsFormat(object instance)
		{
			return (instance as PackageAndroidOptions).SoundEffectsFormat;
		}
		
		private void SetSoundEffectsFormat(object instance, object value)
		{
			(instance as PackageAndroidOptions).SoundEffectsFormat = ((RenriNex.Objects.Models.SoundEffectsFormat)(value));
		}
		
		/// <summary>
		/// UseAppodeal is a bool, so each call boxes it into a new object; compare the unboxed
		/// value, not the reference, when checking the result.
		/// </summary>
		private object GetUseAppodeal(object instance)
		{
			return (instance as PackageAndroidOptions).UseAppodeal;
		}
		
		/// <summary>
		/// Unboxing needs an actual boxed bool. Null throws NullReferenceException, and a boxed int
		/// 1 or the string "true" throws InvalidCastException instead of becoming true.
		/// </summary>
		private void SetUseAppodeal(object instance, object value)
		{
			(instance as PackageAndroidOptions).UseAppodeal = ((bool)(value));
		}
		
		private object GetImageFolder(object instance)
		{
			return (instance as PackageAndroidOptions).ImageFolder;
		}
		
		private void SetImageFolder(object instance, object value)
		{
			(instance as PackageAndroidOptions).ImageFolder = ((string)(value));
		}
		
		private object GetBillingKey(object instance)
		{
			return (instance as PackageAndroidOptions).BillingKey;
		}
		
		private void SetBillingKey(object instance, object value)
		{
			(instance as PackageAndroidOptions).BillingKey = ((string)(value));
		}
		
		private object GetPushApplicationId(object instance)
		{
			return (instance as PackageAndroidOptions).PushApplicationId;
		}
		
		private void SetPushApplicationId(object instance, object value)
		{
			(instance as PackageAndroidOptions).PushApplicationId = ((string)(value));
		}
		
		private object GetPushApplicationTag(object instance)
		{
			return (instance as PackageAndroidOptions).PushApplicationTag;
		}
		
		private void SetPushApplicationTag(object instance, object value)
		{
			(instance as PackageAndroidOptions).PushApplicationTag = ((string)(value));
		}
		
		private object GetNoBillingCahce(object instance)
		{
			return (instance as PackageAndroidOptions).NoBillingCahce;
		}
		
		private void SetNoBillingCahce(object instance, object value)
		{
			(instance as PackageAndroidOptions).NoBillingCahce = ((bool)(value));
		}
		
		private object GetBillingAvaliableProducts(object instance)
		{
			return (instance as PackageAndroidOptions).BillingAvaliableProducts;
		}
		
		/// <summary>
		/// Only a string[] or null passes this cast. A List&lt;string&gt; holding the same strings
		/// throws InvalidCastException, because a cast from object does not convert between
		/// collection types.
		/// </summary>
		private void SetBillingAvaliableProducts(object instance, object value)
		{
			(instance as PackageAndroidOptions).BillingAvaliableProducts = ((string[])(value));
		}
		
		private object GetUseAssetsFolder(object instance)
		{
			return (instance as PackageAndroidOptions).UseAssetsFolder;
		}
		
		private void SetUseAssetsFolder(object instance, object value)
		{
			(instance as PackageAndroidOptions).UseAssetsFolder = ((bool)(value));
		}
		
		private object GetCheckLicense(object instance)
		{
			return (instance as PackageAndroidOptions).CheckLicense;
		}
		
		private void SetCheckLicense(object instance, object value)
		{
			(instance as PackageAndroidOptions).CheckLicense = ((bool)(value));
		}
		
		private object GetEdition(object instance)
		{
			return (instance as PackageAndroidOptions).Edition;
		}
		
		/// <summary>
		/// Because the cast checks the runtime type, a value of a type also named Edition but from
		/// another namespace is rejected with InvalidCastException.
		/// </summary>
		private void SetEdition(object instance, object value)
		{
			(instance as PackageAndroidOptions).Edition = ((RenriNex.Utilities.Edition)(value));
		}
		
		private object GetAppodealKey(object instance)
		{
			return (instance as PackageAndroidOptions).AppodealKey;
		}
		
		private void SetAppodealKey(object instance, object value)
		{
			(instance as PackageAndroidOptions).AppodealKey = ((string)(value));
		}
		
		private object GetAppodealTesting(object instance)
		{
			return (instance as PackageAndroidOptions).AppodealTesting;
		}
		
		private void SetAppodealTesting(object instance, object value)
		{
			(instance as PackageAndroidOptions).AppodealTesting = ((bool)(value));
		}
		
		private object GetAppIcon(object instance)
		{
			return (instance as PackageAndroidOptions).AppIcon;
		}
		
		private void SetAppIcon(object instance, object value)
		{
			(instance as PackageAndroidOptions).AppIcon = ((string)(value));
		}
		
		private object GetLaunchImageBackground(object instance)
		{
			return (instance as PackageAndroidOptions).LaunchImageBackground;
		}
		
		/// <summary>
		/// The target type is written with its full namespace, so the cast does not rely on the
		/// using directives above, and a Color type from any other namespace is rejected.
		/// </summary>
		private void SetLaunchImageBackground(object instance, object value)
		{
			(instance as PackageAndroidOptions).LaunchImageBackground = ((RenriNex.Mathematics.Color)(value));
		}
		
		private object GetLaunchImage(object instance)
		{
			return (instance as PackageAndroidOptions).LaunchImage;
		}
		
		private void SetLaunchImage(object instance, object value)
		{
			(instance as PackageAndroidOptions).LaunchImage = ((string)(value));
		}
		
		private object GetDefaultLocale(object instance)
		{
			return (instance as PackageAndroidOptions).DefaultLocale;
		}
		
		/// <summary>
		/// The locale text is stored exactly as given; this setter does not check its form.
		/// </summary>
		private void SetDefaultLocale(object instance, object value)
		{
			(instance as PackageAndroidOptions).DefaultLocale = ((string)(value));
		}
		
		private object GetPermissions(object instance)
		{
			return (instance as PackageAndroidOptions).Permissions;
		}
		
		/// <summary>
		/// Permissions is fully qualified even though its namespace is imported, and the value must
		/// already be of this type when it arrives.
		/// </summary>
		private void SetPermissions(object instance, object value)
		{
			(instance as PackageAndroidOptions).Permissions = ((RenriNex.Objects.Models.Options.Permissions)(value));
		}
		
		private object GetStartSceneAreaName(object instance)
		{
			return (instance as PackageAndroidOptions).StartSceneAreaName;
		}
		
		private void SetStartSceneAreaName(object instance, object value)
		{
			(instance as PackageAndroidOptions).StartSceneAreaName = ((string)(value));
		}
		
		private object GetCrossPromoSceneAreaName(object instance)
		{
			return (instance as PackageAndroidOptions).CrossPromoSceneAreaName;
		}
		
		private void SetCrossPromoSceneAreaName(object instance, object value)
		{
			(instance as PackageAndroidOptions).CrossPromoSceneAreaName = ((string)(value));
		}
		
		private object GetAppCenterKey(object instance)
		{
			return (instance as PackageAndroidOptions).AppCenterKey;
		}
		
		private void SetAppCenterKey(object instance, object value)
		{
			(instance as PackageAndroidOptions).AppCenterKey = ((string)(value));
		}
		
		private object GetUploadBaseUrl(object instance)
		{
			return (instance as PackageAndroidOptions).UploadBaseUrl;
		}
		
		private void SetUploadBaseUrl(object instance, object value)
		{
			(instance as PackageAndroidOptions).UploadBaseUrl = ((string)(value));
		}
		
		private object GetDownloadBaseUrl(object instance)
		{
			return (instance as PackageAndroidOptions).DownloadBaseUrl;
		}
		
		/// <summary>
		/// Like UploadBaseUrl above, the URL is stored exactly as given, and no scheme, slash or
		/// other check is added in this setter.
		/// </summary>
		private void SetDownloadBaseUrl(object instance, object value)
		{
			(instance as PackageAndroidOptions).DownloadBaseUrl = ((string)(value));
		}
	}
}
