/*
 * Handles PackageAndroidOptions for the static serializer. Instanciate makes an empty instance,
 * and SerializeHeader declares its 27 properties with types and defaults. Clone and CloneMembers
 * copy those properties into a new object, while Serialize and Deserialize stream them as one
 * fixed-order sequence. The header, the write list and the read list put the fields in the same
 * positions. Four enum fields are stored as Int32, and the color goes through the generic Write
 * and Read. Adding a field means touching every member list at the same position.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageAndroidOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new global::RenriNex.Objects.Models.Options.PackageAndroidOptions ();
		}
		/// <summary>
		/// Each entry gives the property name, its type name as text, the runtime Type and a
		/// default. The default(object) value is null, so only Permissions and the two scene area
		/// names declare a non-null default.
		/// </summary>
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("AppName", "System.String", typeof(string), default(object));
			e.AddProperty ("BundleId", "System.String", typeof(string), default(object));
			e.AddProperty ("Version", "System.String", typeof(string), default(object));
			e.AddProperty ("Build", "System.String", typeof(string), default(object));
			e.AddProperty ("ActivityLabel", "System.String", typeof(string), default(object));
			e.AddProperty ("TextureCompression", "RenriNex.Objects.Models.TextureCompressions", typeof(global::RenriNex.Objects.Models.TextureCompressions), default(object));
			e.AddProperty ("SoundEffectsFormat", "RenriNex.Objects.Models.SoundEffectsFormat", typeof(global::RenriNex.Objects.Models.SoundEffectsFormat), default(object));
			e.AddProperty ("UseAppodeal", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("ImageFolder", "System.String", typeof(string), default(object));
			e.AddProperty ("BillingKey", "System.String", typeof(string), default(object));
			e.AddProperty ("PushApplicationId", "System.String", typeof(string), default(object));
			e.AddProperty ("PushApplicationTag", "System.String", typeof(string), default(object));
			e.AddProperty ("NoBillingCahce", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("BillingAvaliableProducts", "System.String[]", typeof(string[]), default(object));
			e.AddProperty ("UseAssetsFolder", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("CheckLicense", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("Edition", "RenriNex.Utilities.Edition", typeof(global::RenriNex.Utilities.Edition), default(object));
			e.AddProperty ("AppodealKey", "System.String", typeof(string), default(object));
			e.AddProperty ("AppodealTesting", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("AppIcon", "System.String", typeof(string), default(object));
			e.AddProperty ("LaunchImageBackground", "RenriNex.Mathematics.Color", typeof(global::RenriNex.Mathematics.Color), default(object));
			e.AddProperty ("LaunchImage", "System.String", typeof(string), default(object));
			e.AddProperty ("DefaultLocale", "System.String", typeof(string), default(object));
			// Permissions is declared with Billing as its default, as on the model.
			e.AddProperty ("Permissions", "RenriNex.Objects.Models.Options.Permissions", typeof(global::RenriNex.Objects.Models.Options.Permissions), global::RenriNex.Objects.Models.Options.Permissions.Billing);
			// StartSceneAreaName and CrossPromoSceneAreaName are the only string properties in
			// this header declared with a non-null default.
			e.AddProperty ("StartSceneAreaName", "System.String", typeof(string), "_universalCrossPromoStartupListAndroid");
			e.AddProperty ("CrossPromoSceneAreaName", "System.String", typeof(string), "_universalCrossPromoListAndroid");
			e.AddProperty ("BaseUrl", "System.String", typeof(string), default(object));
		}
		/// <summary>
		/// Null in gives null out. Otherwise a new instance is created and filled by CloneMembers.
		/// </summary>
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var res = new global::RenriNex.Objects.Models.Options.PackageAndroidOptions ();
			CloneMembers (value, res, e);
			return res;
		}
		/// <summary>
		/// The as-casts mean that a null source or target, or one of another type, makes the method
		/// return without registering or copying anything. Otherwise the pair is registered on e
		/// before any field is copied. Strings, enums, bools and the color are then assigned
		/// directly.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var obj = source as global::RenriNex.Objects.Models.Options.PackageAndroidOptions;
			var res = target as global::RenriNex.Objects.Models.Options.PackageAndroidOptions;
			if (obj == null)
				return;
			if (res == null)
				return;
			e.RegisterClone (source, res);
			res.AppName = obj.AppName;
			res.BundleId = obj.BundleId;
			res.Version = obj.Version;
			res.Build = obj.Build;
			res.ActivityLabel = obj.ActivityLabel;
			res.TextureCompression = obj.TextureCompression;
			res.SoundEffectsFormat = obj.SoundEffectsFormat;
			res.UseAppodeal = obj.UseAppodeal;
			res.ImageFolder = obj.ImageFolder;
			res.BillingKey = obj.BillingKey;
			res.PushApplicationId = obj.PushApplicationId;
			res.PushApplicationTag = obj.PushApplicationTag;
			res.NoBillingCahce = obj.NoBillingCahce;
			// The string array is the only member here passed through a helper on e rather than
			// assigned, so whatever that helper does applies to this field alone.
			res.BillingAvaliableProducts = e.CloneStringArray (obj.BillingAvaliableProducts);
			res.UseAssetsFolder = obj.UseAssetsFolder;
			res.CheckLicense = obj.CheckLicense;
			res.Edition = obj.Edition;
			res.AppodealKey = obj.AppodealKey;
			res.AppodealTesting = obj.AppodealTesting;
			res.AppIcon = obj.AppIcon;
			res.LaunchImageBackground = obj.LaunchImageBackground;
			res.LaunchImage = obj.LaunchImage;
			res.DefaultLocale = obj.DefaultLocale;
			res.Permissions = obj.Permissions;
			res.StartSceneAreaName = obj.StartSceneAreaName;
			res.CrossPromoSceneAreaName = obj.CrossPromoSceneAreaName;
			res.DownloadBaseUrl = obj.DownloadBaseUrl;
		}
		/// <summary>
		/// Casts value directly, so a value of another type throws InvalidCastException, and null
		/// fails with NullReferenceException at the first member access. Values go out with no
		/// names or markers, so the order of these calls is the format.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageAndroidOptions)value;
			e.Write (obj.AppName);
			e.Write (obj.BundleId);
			e.Write (obj.Version);
			e.Write (obj.Build);
			e.Write (obj.ActivityLabel);
			// Enums are written as their Int32 value, and Deserialize casts that Int32 back.
			// Renumbering enum members therefore changes what stored data means. For example, a
			// stored 2 is read back as whichever member now has the value 2.
			e.Write ((int)obj.TextureCompression);
			e.Write ((int)obj.SoundEffectsFormat);
			e.Write (obj.UseAppodeal);
			e.Write (obj.ImageFolder);
			e.Write (obj.BillingKey);
			e.Write (obj.PushApplicationId);
			e.Write (obj.PushApplicationTag);
			e.Write (obj.NoBillingCahce);
			// WriteStringArray here is matched by ReadStringArray1 at the same position in
			// Deserialize.
			e.WriteStringArray (obj.BillingAvaliableProducts);
			e.Write (obj.UseAssetsFolder);
			e.Write (obj.CheckLicense);
			e.Write ((int)obj.Edition);
			e.Write (obj.AppodealKey);
			e.Write (obj.AppodealTesting);
			e.Write (obj.AppIcon);
			// The color is written through the generic Write<Color>, and Deserialize reads it back
			// with Read<Color> at the same position.
			e.Write<global::RenriNex.Mathematics.Color> (obj.LaunchImageBackground);
			e.Write (obj.LaunchImage);
			e.Write (obj.DefaultLocale);
			e.Write ((int)obj.Permissions);
			e.Write (obj.StartSceneAreaName);
			e.Write (obj.CrossPromoSceneAreaName);
			e.Write (obj.DownloadBaseUrl);
		}
		/// <summary>
		/// Fills the passed instance in place rather than returning a new one. Each read must
		/// mirror the Serialize call at the same position. The stream carries no field names, so a
		/// mismatched read puts data into the wrong field.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageAndroidOptions)value;
			obj.AppName = e.ReadString ();
			obj.BundleId = e.ReadString ();
			obj.Version = e.ReadString ();
			obj.Build = e.ReadString ();
			obj.ActivityLabel = e.ReadString ();
			obj.TextureCompression = (global::RenriNex.Objects.Models.TextureCompressions)e.Read<System.Int32> ();
			obj.SoundEffectsFormat = (global::RenriNex.Objects.Models.SoundEffectsFormat)e.Read<System.Int32> ();
			obj.UseAppodeal = e.Read<System.Boolean> ();
			obj.ImageFolder = e.ReadString ();
			obj.BillingKey = e.ReadString ();
			obj.PushApplicationId = e.ReadString ();
			obj.PushApplicationTag = e.ReadString ();
			obj.NoBillingCahce = e.Read<System.Boolean> ();
			obj.BillingAvaliableProducts = e.ReadStringArray1 ();
			obj.UseAssetsFolder = e.Read<System.Boolean> ();
			obj.CheckLicense = e.Read<System.Boolean> ();
			obj.Edition = (global::RenriNex.Utilities.Edition)e.Read<System.Int32> ();
			obj.AppodealKey = e.ReadString ();
			obj.AppodealTesting = e.Read<System.Boolean> ();
			obj.AppIcon = e.ReadString ();
			obj.LaunchImageBackground = e.Read<global::RenriNex.Mathematics.Color> ();
			obj.LaunchImage = e.ReadString ();
			obj.DefaultLocale = e.ReadString ();
			obj.Permissions = (global::RenriNex.Objects.Models.Options.Permissions)e.Read<System.Int32> ();
			obj.StartSceneAreaName = e.ReadString ();
			obj.CrossPromoSceneAreaName = e.ReadString ();
			obj.DownloadBaseUrl = e.ReadString ();
		}
	}
}
