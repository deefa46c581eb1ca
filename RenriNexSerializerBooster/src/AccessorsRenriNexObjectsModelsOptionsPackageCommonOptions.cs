/*
 * Maps each PackageCommonOptions property name to a private getter and setter, so the options can
 * be read and written through object-typed methods. The constructor registers all twenty keys in
 * one pass. Getters downcast the target with `as` and return the property, boxing bool values.
 * Setters cast the object value directly to the declared type: string, bool, SoundEffectsFormat,
 * TextureCompressions or Dictionary<string, SceneResourcesContainer>. No value is parsed,
 * converted or checked along the way.
 */
namespace RenriNex.SerializerBooster
{
	using System.Collections.Generic;
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Objects.Models.Options;
	
	
	public class AccessorsRenriNexObjectsModelsOptionsPackageCommonOptions : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageCommonOptions()
		{
			// Keys are hand-written literals that match the property names exactly, so a rename on
			// the model needs the same edit here.
			AddAccessor("AccessKeyId", this.GetAccessKeyId, this.SetAccessKeyId);
			AddAccessor("SecretAccessKey", this.GetSecretAccessKey, this.SetSecretAccessKey);
			AddAccessor("Bucket", this.GetBucket, this.SetBucket);
			AddAccessor("GameFolder", this.GetGameFolder, this.SetGameFolder);
			AddAccessor("IosFolder", this.GetIosFolder, this.SetIosFolder);
			AddAccessor("AndroidFolder", this.GetAndroidFolder, this.SetAndroidFolder);
			AddAccessor("ProjectName", this.GetProjectName, this.SetProjectName);
			AddAccessor("PackageKey", this.GetPackageKey, this.SetPackageKey);
			AddAccessor("PackageName", this.GetPackageName, this.SetPackageName);
			AddAccessor("PackageDefaultLocale", this.GetPackageDefaultLocale, this.SetPackageDefaultLocale);
			AddAccessor("StartScene", this.GetStartScene, this.SetStartScene);
			AddAccessor("SoundEffectsFormat", this.GetSoundEffectsFormat, this.SetSoundEffectsFormat);
			// This class uses the plural key TextureCompressions, while the Android accessors
			// register the singular TextureCompression, although both setters cast to
			// RenriNex.Objects.Models.TextureCompressions.
			AddAccessor("TextureCompressions", this.GetTextureCompressions, this.SetTextureCompressions);
			AddAccessor("IsPremium", this.GetIsPremium, this.SetIsPremium);
			AddAccessor("NoPremium", this.GetNoPremium, this.SetNoPremium);
			AddAccessor("UsePushNotifications", this.GetUsePushNotifications, this.SetUsePushNotifications);
			AddAccessor("UseBundles", this.GetUseBundles, this.SetUseBundles);
			AddAccessor("LoadingScene", this.GetLoadingScene, this.SetLoadingScene);
			AddAccessor("UseParental", this.GetUseParental, this.SetUseParental);
			// The value under this key holds SceneResourcesContainer objects, which have their own
			// accessor class with a single Resources key.
			AddAccessor("SceneResourcesMapping", this.GetSceneResourcesMapping, this.SetSceneResourcesMapping);
		}
		
		/// <summary>
		/// `as` yields null for a target of another type, so this getter and every other one here
		/// throw NullReferenceException on a wrong or null instance.
		/// </summary>
		private object GetAccessKeyId(object instance)
		{
			return (instance as PackageCommonOptions).AccessKeyId;
		}
		
		/// <summary>
		/// A null value is stored as null; any non-string throws InvalidCastException, and nothing
		/// is assigned.
		/// </summary>
		private void SetAccessKeyId(object instance, object value)
		{
			(instance as PackageCommonOptions).AccessKeyId = ((string)(value));
		}
		
		private object GetSecretAccessKey(object instance)
		{
			return (instance as PackageCommonOptions).SecretAccessKey;
		}
		
		private void SetSecretAccessKey(object instance, object value)
		{
			(instance as PackageCommonOptions).SecretAccessKey = ((string)(value));
		}
		
		private object GetBucket(object instance)
		{
			return (instance as PackageCommonOptions).Bucket;
		}
		
		private void SetBucket(object instance, object value)
		{
			(instance as PackageCommonOptions).Bucket = ((string)(value));
		}
		
		private object GetGameFolder(object instance)
		{
			return (instance as PackageCommonOptions).GameFolder;
		}
		
		private void SetGameFolder(object instance, object value)
		{
			(instance as PackageCommonOptions).GameFolder = ((string)(value));
		}
		
		private object GetIosFolder(object instance)
		{
			return (instance as PackageCommonOptions).IosFolder;
		}
		
		private void SetIosFolder(object instance, object value)
		{
			(instance as PackageCommonOptions).IosFolder = ((string)(value));
		}
		
		private object GetAndroidFolder(object instance)
		{
			return (instance as PackageCommonOptions).AndroidFolder;
		}
		
		private void SetAndroidFolder(object instance, object value)
		{
			(instance as PackageCommonOptions).AndroidFolder = ((string)(value));
		}
		
		private object GetProjectName(object instance)
		{
			return (instance as PackageCommonOptions).ProjectName;
		}
		
		private void SetProjectName(object instance, object value)
		{
			(instance as PackageCommonOptions).ProjectName = ((string)(value));
		}
		
		private object GetPackageKey(object instance)
		{
			return (instance as PackageCommonOptions).PackageKey;
		}
		
		private void SetPackageKey(object instance, object value)
		{
			(instance as PackageCommonOptions).PackageKey = ((string)(value));
		}
		
		private object GetPackageName(object instance)
		{
			return (instance as PackageCommonOptions).PackageName;
		}
		
		private void SetPackageName(object instance, object value)
		{
			(instance as PackageCommonOptions).PackageName = ((string)(value));
		}
		
		private object GetPackageDefaultLocale(object instance)
		{
			return (instance as PackageCommonOptions).PackageDefaultLocale;
		}
		
		private void SetPackageDefaultLocale(object instance, object value)
		{
			(instance as PackageCommonOptions).PackageDefaultLocale = ((string)(value));
		}
		
		private object GetStartScene(object instance)
		{
			return (instance as PackageCommonOptions).StartScene;
		}
		
		private void SetStartScene(object instance, object value)
		{
			(instance as PackageCommonOptions).StartScene = ((string)(value));
		}
		
		private object GetSoundEffectsFormat(object instance)
		{
			return (instance as PackageCommonOptions).SoundEffectsFormat;
		}
		
		private void SetSoundEffectsFormat(object instance, object value)
		{
			(instance as PackageCommonOptions).SoundEffectsFormat = ((RenriNex.Objects.Models.SoundEffectsFormat)(value));
		}
		
		private object GetTextureCompressions(object instance)
		{
			return (instance as PackageCommonOptions).TextureCompressions;
		}
		
		private void SetTextureCompressions(object instance, object value)
		{
			(instance as PackageCommonOptions).TextureCompressions = ((RenriNex.Objects.Models.TextureCompressions)(value));
		}
		
		private object GetIsPremium(object instance)
		{
			return (instance as PackageCommonOptions).IsPremium;
		}
		
		/// <summary>
		/// IsPremium and NoPremium are separate bools with separate setters, and nothing in this
		/// class keeps the two consistent with each other.
		/// </summary>
		private void SetIsPremium(object instance, object value)
		{
			(instance as PackageCommonOptions).IsPremium = ((bool)(value));
		}
		
		private object GetNoPremium(object instance)
		{
			return (instance as PackageCommonOptions).NoPremium;
		}
		
		/// <summary>
		/// Unboxing requires a boxed bool. Null throws NullReferenceException, and a boxed int such
		/// as 1 throws InvalidCastException.
		/// </summary>
		private void SetNoPremium(object instance, object value)
		{
			(instance as PackageCommonOptions).NoPremium = ((bool)(value));
		}
		
		private object GetUsePushNotifications(object instance)
		{
			return (instance as PackageCommonOptions).UsePushNotifications;
		}
		
		private void SetUsePushNotifications(object instance, object value)
		{
			(instance as PackageCommonOptions).UsePushNotifications = ((bool)(value));
		}
		
		private object GetUseBundles(object instance)
		{
			return (instance as PackageCommonOptions).UseBundles;
		}
		
		private void SetUseBundles(object instance, object value)
		{
			(instance as PackageCommonOptions).UseBundles = ((bool)(value));
		}
		
		private object GetLoadingScene(object instance)
		{
			return (instance as PackageCommonOptions).LoadingScene;
		}
		
		private void SetLoadingScene(object instance, object value)
		{
			(instance as PackageCommonOptions).LoadingScene = ((string)(value));
		}
		
		private object GetUseParental(object instance)
		{
			return (instance as PackageCommonOptions).UseParental;
		}
		
		private void SetUseParental(object instance, object value)
		{
			(instance as PackageCommonOptions).UseParental = ((bool)(value));
		}
		
		/// <summary>
		/// The getter hands back whatever the property returns, typed as object, so the caller must
		/// cast it back to the dictionary type to use its entries.
		/// </summary>
		private object GetSceneResourcesMapping(object instance)
		{
			return (instance as PackageCommonOptions).SceneResourcesMapping;
		}
		
		/// <summary>
		/// Only a Dictionary&lt;string, SceneResourcesContainer&gt; or null passes. Another
		/// IDictionary, or a dictionary with different type arguments such as Dictionary&lt;string,
		/// object&gt;, throws InvalidCastException.
		/// </summary>
		private void SetSceneResourcesMapping(object instance, object value)
		{
			(instance as PackageCommonOptions).SceneResourcesMapping = ((Dictionary<string, SceneResourcesContainer>)(value));
		}
	}
}
