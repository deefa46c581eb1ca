/*
 * Gives the static serializer a hand-written handler for PackageAnalyticsOptions that creates,
 * describes, copies, writes and reads its four string keys. SerializeHeader declares the
 * properties with null defaults. Serialize and Deserialize move the same four values as one
 * unnamed sequence in a fixed order. Clone builds a fresh instance and hands it to CloneMembers.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageAnalyticsOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new global::RenriNex.Objects.Models.Options.PackageAnalyticsOptions ();
		}
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("InsightsApiKey", "System.String", typeof(string), default(object));
			e.AddProperty ("FlurryApiKey", "System.String", typeof(string), default(object));
			e.AddProperty ("AmazonAppId", "System.String", typeof(string), default(object));
			e.AddProperty ("AmazonIdentityPoolId", "System.String", typeof(string), default(object));
		}
		/// <summary>
		/// Returns null for a null source. Otherwise CloneMembers fills a new instance, so Clone
		/// and CloneMembers always copy the same fields.
		/// </summary>
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var res = new global::RenriNex.Objects.Models.Options.PackageAnalyticsOptions ();
			CloneMembers (value, res, e);
			return res;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var obj = source as global::RenriNex.Objects.Models.Options.PackageAnalyticsOptions;
			var res = target as global::RenriNex.Objects.Models.Options.PackageAnalyticsOptions;
			if (obj == null)
				return;
			if (res == null)
				return;
			e.RegisterClone (source, res);
			res.AppCenterApiKey = obj.AppCenterApiKey;
			res.FlurryApiKey = obj.FlurryApiKey;
			res.AmazonAppId = obj.AmazonAppId;
			res.AmazonIdentityPoolId = obj.AmazonIdentityPoolId;
		}
		/// <summary>
		/// Writes the four strings with no names or count, so Deserialize must read them back in
		/// exactly this order. Swapping two lines on one side would put one key into another field
		/// without any error, since all four are strings.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageAnalyticsOptions)value;
			e.Write (obj.AppCenterApiKey);
			e.Write (obj.FlurryApiKey);
			e.Write (obj.AmazonAppId);
			e.Write (obj.AmazonIdentityPoolId);
		}
		public void Deserialize (object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageAnalyticsOptions)value;
			obj.AppCenterApiKey = e.ReadString ();
			obj.FlurryApiKey = e.ReadString ();
			obj.AmazonAppId = e.ReadString ();
			obj.AmazonIdentityPoolId = e.ReadString ();
		}
	}
}
