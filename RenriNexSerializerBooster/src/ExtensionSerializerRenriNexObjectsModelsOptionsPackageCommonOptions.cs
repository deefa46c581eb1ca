/*
 * Provides static serialization and cloning for PackageCommonOptions, a mix of strings, flags, two
 * enums and a dictionary from string keys to SceneResourcesContainer values. SerializeHeader
 * declares the fourteen properties. Clone and CloneMembers copy them into a new instance, and
 * Serialize and Deserialize stream them in one fixed order. The dictionary goes through generic
 * helpers on the writer, reader and clone args that take SceneResourcesContainer as the value
 * type. That value type also has a handler of this kind.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageCommonOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new global::RenriNex.Objects.Models.Options.PackageCommonOptions ();
		}
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("ProjectName", "System.String", typeof(string), default(object));
			e.AddProperty ("PackageKey", "System.String", typeof(string), default(object));
			e.AddProperty ("PackageName", "System.String", typeof(string), default(object));
			// PackageDefaultLocale is the only property in this header with a non-null default,
			// the string ru. Every other entry uses default(object), which is null.
			e.AddProperty ("PackageDefaultLocale", "System.String", typeof(string), "ru");
			e.AddProperty ("StartScene", "System.String", typeof(string), default(object));
			e.AddProperty ("SoundEffectsFormat", "RenriNex.Objects.Models.SoundEffectsFormat", typeof(global::RenriNex.Objects.Models.SoundEffectsFormat), default(object));
			e.AddProperty ("TextureCompressions", "RenriNex.Objects.Models.TextureCompressions", typeof(global::RenriNex.Objects.Models.TextureCompressions), default(object));
			e.AddProperty ("IsPremium", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("NoPremium", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("UsePushNotifications", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("UseBundles", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("LoadingScene", "System.String", typeof(string), default(object));
			e.AddProperty ("UseParental", "System.Boolean", typeof(bool), default(object));
			e.AddProperty ("SceneResourcesMapping", "System.Collections.Generic.Dictionary<System.String, RenriNex.Objects.Models.Options.SceneResourcesContainer>", typeof(global::System.Collections.Generic.Dictionary<string, global::RenriNex.Objects.Models.Options.SceneResourcesContainer>), default(object));
		}
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var res = new global::RenriNex.Objects.Models.Options.PackageCommonOptions ();
			CloneMembers (value, res, e);
			return res;
		}
		/// <summary>
		/// Leaves target untouched if either object is null or not a PackageCommonOptions.
		/// Otherwise it registers the pair on e before copying, then assigns the scalar fields
		/// directly.
		/// </summary>
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var obj = source as global::RenriNex.Objects.Models.Options.PackageCommonOptions;
			var res = target as global::RenriNex.Objects.Models.Options.PackageCommonOptions;
			if (obj == null)
				return;
			if (res == null)
				return;
			e.RegisterClone (source, res);
			res.ProjectName = obj.ProjectName;
			res.PackageKey = obj.PackageKey;
			res.PackageName = obj.PackageName;
			res.PackageDefaultLocale = obj.PackageDefaultLocale;
			res.StartScene = obj.StartScene;
			res.SoundEffectsFormat = obj.SoundEffectsFormat;
			res.TextureCompressions = obj.TextureCompressions;
			res.IsPremium = obj.IsPremium;
			res.NoPremium = obj.NoPremium;
			res.UsePushNotifications = obj.UsePushNotifications;
			res.UseBundles = obj.UseBundles;
			res.LoadingScene = obj.LoadingScene;
			res.UseParental = obj.UseParental;
			// The dictionary is passed to CloneStringRefDictionary with SceneResourcesContainer as
			// the value type instead of being assigned. It is the only member here not copied by
			// plain assignment.
			res.SceneResourcesMapping = e.CloneStringRefDictionary<global::RenriNex.Objects.Models.Options.SceneResourcesContainer> (obj.SceneResourcesMapping);
		}
		public void Serialize (object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageCommonOptions)value;
			e.Write (obj.ProjectName);
			e.Write (obj.PackageKey);
			e.Write (obj.PackageName);
			e.Write (obj.PackageDefaultLocale);
			e.Write (obj.StartScene);
			// The two enums are stored as Int32 values, SoundEffectsFormat before
			// TextureCompressions. Deserialize reads them in that order and casts them back, so
			// swapping these two lines on one side would give each enum the other's number.
			e.Write ((int)obj.SoundEffectsFormat);
			e.Write ((int)obj.TextureCompressions);
			e.Write (obj.IsPremium);
			e.Write (obj.NoPremium);
			e.Write (obj.UsePushNotifications);
			e.Write (obj.UseBundles);
			e.Write (obj.LoadingScene);
			e.Write (obj.UseParental);
			// The dictionary is the final item, matched by ReadStringRefDictionary at the end of
			// Deserialize. A new field must go at the same position on both sides.
			e.WriteStringRefDictionary (obj.SceneResourcesMapping);
		}
		/// <summary>
		/// Overwrites each member of the passed instance from the stream, in the same order
		/// Serialize wrote them. A value of another type makes the cast throw InvalidCastException.
		/// </summary>
		public void Deserialize (object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageCommonOptions)value;
			obj.ProjectName = e.ReadString ();
			obj.PackageKey = e.ReadString ();
			obj.PackageName = e.ReadString ();
			obj.PackageDefaultLocale = e.ReadString ();
			obj.StartScene = e.ReadString ();
			obj.SoundEffectsFormat = (global::RenriNex.Objects.Models.SoundEffectsFormat)e.Read<System.Int32> ();
			obj.TextureCompressions = (global::RenriNex.Objects.Models.TextureCompressions)e.Read<System.Int32> ();
			obj.IsPremium = e.Read<System.Boolean> ();
			obj.NoPremium = e.Read<System.Boolean> ();
			obj.UsePushNotifications = e.Read<System.Boolean> ();
			obj.UseBundles = e.Read<System.Boolean> ();
			obj.LoadingScene = e.ReadString ();
			obj.UseParental = e.Read<System.Boolean> ();
			obj.SceneResourcesMapping = e.ReadStringRefDictionary<global::RenriNex.Objects.Models.Options.SceneResourcesContainer> ();
		}
	}
}
