/*
 * Gives string-keyed, object-typed read and write access to each property of PackageIOSOptions,
 * which mixes strings, booleans, a color and three model types. The constructor registers every
 * key with AddAccessor and pairs it with two methods. The getter converts the instance with `as`
 * and returns the property as object. The setter casts the incoming object to the property's
 * declared type. No accessor checks or converts a value beyond that cast, so callers must supply
 * objects that already have the right type.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Utilities;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsOptionsPackageIOSOptions: ReflectionAccessors
	{
		/// <summary>
		/// Registers 22 keys, each spelled exactly like the property that its getter and setter
		/// reach.
		/// </summary>
		public AccessorsRenriNexObjectsModelsOptionsPackageIOSOptions()
		{
			AddAccessor("BundleId", GetBundleId, SetBundleId);
			AddAccessor("AppName", GetAppName, SetAppName);
			AddAccessor("Version", GetVersion, SetVersion);
			AddAccessor("Build", GetBuild, SetBuild);
			AddAccessor("AppleId", GetAppleId, SetAppleId);
			AddAccessor("Edition", GetEdition, SetEdition);
			AddAccessor("InappPostfix", GetInappPostfix, SetInappPostfix);
			AddAccessor("TextureCompression", GetTextureCompression, SetTextureCompression);
			AddAccessor("SoundEffectsFormat", GetSoundEffectsFormat, SetSoundEffectsFormat);
			AddAccessor("UseAppodeal", GetUseAppodeal, SetUseAppodeal);
			AddAccessor("AppodealKey", GetAppodealKey, SetAppodealKey);
			AddAccessor("AppodealTesting", GetAppodealTesting, SetAppodealTesting);
			AddAccessor("AppIcon", GetAppIcon, SetAppIcon);
			AddAccessor("LaunchImageBackground", GetLaunchImageBackground, SetLaunchImageBackground);
			AddAccessor("LaunchImage", GetLaunchImage, SetLaunchImage);
			AddAccessor("DefaultLocale", GetDefaultLocale, SetDefaultLocale);
			AddAccessor("UsePrental", GetUsePrental, SetUsePrental);
			AddAccessor("StartSceneAreaName", GetStartSceneAreaName, SetStartSceneAreaName);
			AddAccessor("CrossPromoSceneAreaName", GetCrossPromoSceneAreaName, SetCrossPromoSceneAreaName);
			AddAccessor("AppCenterKey", GetAppCenterKey, SetAppCenterKey);
			AddAccessor("UploadBaseUrl", GetUploadBaseUrl, SetUploadBaseUrl);
			AddAccessor("DownloadBaseUrl", GetDownloadBaseUrl, SetDownloadBaseUrl);
		}

		/// <summary>
		/// Any instance that is not a PackageIOSOptions, including null, becomes null at the `as`
		/// step, so the property read throws NullReferenceException; every getter in this class
		/// behaves the same way.
		/// </summary>
		private object GetBundleId(object instance)
		{
			return (instance as PackageIOSOptions).BundleId;
		}

		/// <summary>
		/// A string or null is stored; any other object type throws InvalidCastException, and
		/// numbers are not turned into text.
		/// </summary>
		private void SetBundleId(object instance, object value)
		{
			(instance as PackageIOSOptions).BundleId = (string)value;
		}

		private object GetAppName(object instance)
		{
			return (instance as PackageIOSOptions).AppName;
		}

		private void SetAppName(object instance, object value)
		{
			(instance as PackageIOSOptions).AppName = (string)value;
		}

		private object GetVersion(object instance)
		{
			return (instance as PackageIOSOptions).Version;
		}

		private void SetVersion(object instance, object value)
		{
			(instance as PackageIOSOptions).Version = (string)value;
		}

		private object GetBuild(object instance)
		{
			return (instance as PackageIOSOptions).Build;
		}

		private void SetBuild(object instance, object value)
		{
			(instance as PackageIOSOptions).Build = (string)value;
		}

		private object GetAppleId(object instance)
		{
			return (instance as PackageIOSOptions).AppleId;
		}

		private void SetAppleId(object instance, object value)
		{
			(instance as PackageIOSOptions).AppleId = (string)value;
		}

		private object GetEdition(object instance)
		{
			return (instance as PackageIOSOptions).Edition;
		}

		/// <summary>
		/// The incoming object must already be an Edition; a name given as a string is not parsed,
		/// and the cast throws InvalidCastException.
		/// </summary>
		private void SetEdition(object instance, object value)
		{
			(instance as PackageIOSOptions).Edition = (Edition)value;
		}

		private object GetInappPostfix(object instance)
		{
			return (instance as PackageIOSOptions).InappPostfix;
		}

		private void SetInappPostfix(object instance, object value)
		{
			(instance as PackageIOSOptions).InappPostfix = (string)value;
		}

		private object GetTextureCompression(object instance)
		{
			return (instance as PackageIOSOptions).TextureCompression;
		}

		/// <summary>
		/// The type is written with its full namespace because the file imports
		/// RenriNex.Objects.Models.Options and RenriNex.Objects.Models.Entities but not
		/// RenriNex.Objects.Models itself, and C# using directives do not bring a parent namespace
		/// into scope.
		/// </summary>
		private void SetTextureCompression(object instance, object value)
		{
			(instance as PackageIOSOptions).TextureCompression = (RenriNex.Objects.Models.TextureCompressions)value;
		}

		private object GetSoundEffectsFormat(object instance)
		{
			return (instance as PackageIOSOptions).SoundEffectsFormat;
		}

		/// <summary>
		/// The type is qualified for the same reason as TextureCompressions; an object of any other
		/// type throws InvalidCastException.
		/// </summary>
		private void SetSoundEffectsFormat(object instance, object value)
		{
			(instance as PackageIOSOptions).SoundEffectsFormat = (RenriNex.Objects.Models.SoundEffectsFormat)value;
		}

		private object GetUseAppodeal(object instance)
		{
			return (instance as PackageIOSOptions).UseAppodeal;
		}

		/// <summary>
		/// Unboxing accepts only a boxed bool, so null or an integer 0 or 1 throws instead of being
		/// read as false or true.
		/// </summary>
		private void SetUseAppodeal(object instance, object value)
		{
			(instance as PackageIOSOptions).UseAppodeal = (bool)value;
		}

		private object GetAppodealKey(object instance)
		{
			return (instance as PackageIOSOptions).AppodealKey;
		}

		private void SetAppodealKey(object instance, object value)
		{
			(instance as PackageIOSOptions).AppodealKey = (string)value;
		}

		/// <summary>
		/// Returns the bool boxed, so the result is a copy and writing to it does not affect the
		/// options.
		/// </summary>
		private object GetAppodealTesting(object instance)
		{
			return (instance as PackageIOSOptions).AppodealTesting;
		}

		private void SetAppodealTesting(object instance, object value)
		{
			(instance as PackageIOSOptions).AppodealTesting = (bool)value;
		}

		private object GetAppIcon(object instance)
		{
			return (instance as PackageIOSOptions).AppIcon;
		}

		private void SetAppIcon(object instance, object value)
		{
			(instance as PackageIOSOptions).AppIcon = (string)value;
		}

		private object GetLaunchImageBackground(object instance)
		{
			return (instance as PackageIOSOptions).LaunchImageBackground;
		}

		/// <summary>
		/// Color comes from RenriNex.Mathematics, which is not imported, so its name is qualified;
		/// any other type makes the cast throw InvalidCastException.
		/// </summary>
		private void SetLaunchImageBackground(object instance, object value)
		{
			(instance as PackageIOSOptions).LaunchImageBackground = (RenriNex.Mathematics.Color)value;
		}

		private object GetLaunchImage(object instance)
		{
			return (instance as PackageIOSOptions).LaunchImage;
		}

		private void SetLaunchImage(object instance, object value)
		{
			(instance as PackageIOSOptions).LaunchImage = (string)value;
		}

		private object GetDefaultLocale(object instance)
		{
			return (instance as PackageIOSOptions).DefaultLocale;
		}

		private void SetDefaultLocale(object instance, object value)
		{
			(instance as PackageIOSOptions).DefaultLocale = (string)value;
		}

		private object GetUsePrental(object instance)
		{
			return (instance as PackageIOSOptions).UsePrental;
		}

		private void SetUsePrental(object instance, object value)
		{
			(instance as PackageIOSOptions).UsePrental = (bool)value;
		}

		private object GetStartSceneAreaName(object instance)
		{
			return (instance as PackageIOSOptions).StartSceneAreaName;
		}

		private void SetStartSceneAreaName(object instance, object value)
		{
			(instance as PackageIOSOptions).StartSceneAreaName = (string)value;
		}

		private object GetCrossPromoSceneAreaName(object instance)
		{
			return (instance as PackageIOSOptions).CrossPromoSceneAreaName;
		}

		private void SetCrossPromoSceneAreaName(object instance, object value)
		{
			(instance as PackageIOSOptions).CrossPromoSceneAreaName = (string)value;
		}

		private object GetAppCenterKey(object instance)
		{
			return (instance as PackageIOSOptions).AppCenterKey;
		}

		private void SetAppCenterKey(object instance, object value)
		{
			(instance as PackageIOSOptions).AppCenterKey = (string)value;
		}

		/// <summary>
		/// UploadBaseUrl and DownloadBaseUrl reuse key names that also appear in the OSX and TVOS
		/// accessor classes. Each getter casts to its own options type, so passing a
		/// PackageOSXOptions to this getter ends in NullReferenceException.
		/// </summary>
		private object GetUploadBaseUrl(object instance)
		{
			return (instance as PackageIOSOptions).UploadBaseUrl;
		}

		private void SetUploadBaseUrl(object instance, object value)
		{
			(instance as PackageIOSOptions).UploadBaseUrl = (string)value;
		}

		private object GetDownloadBaseUrl(object instance)
		{
			return (instance as PackageIOSOptions).DownloadBaseUrl;
		}

		/// <summary>
		/// Assigns whatever string reference arrives; nothing here checks that it is a well-formed
		/// URL or that it ends with a separator.
		/// </summary>
		private void SetDownloadBaseUrl(object instance, object value)
		{
			(instance as PackageIOSOptions).DownloadBaseUrl = (string)value;
		}
	}
}
