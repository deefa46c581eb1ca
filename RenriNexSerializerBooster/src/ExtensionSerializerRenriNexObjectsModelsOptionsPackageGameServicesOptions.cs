/*
 * Serializes and clones PackageGameServicesOptions, which is made of two string-to-string
 * dictionaries and one bool. SerializeHeader declares the three members with null defaults.
 * CloneMembers copies the dictionaries through a helper on the clone args and the bool by
 * assignment. Serialize and Deserialize handle the same three values in the same order.
 */
using System;
using RenriNex.Engine.StaticSerialization;
namespace RenriNex.SerializerBooster
{
	public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageGameServicesOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
	{
		public object Instanciate ()
		{
			return new global::RenriNex.Objects.Models.Options.PackageGameServicesOptions ();
		}
		public void SerializeHeader (SerializeHeaderArgs e)
		{
			e.AddProperty ("LeaderboardsCodes", "System.Collections.Generic.Dictionary<System.String, System.String>", typeof(global::System.Collections.Generic.Dictionary<string, string>), default(object));
			e.AddProperty ("AchievementsCodes", "System.Collections.Generic.Dictionary<System.String, System.String>", typeof(global::System.Collections.Generic.Dictionary<string, string>), default(object));
			e.AddProperty ("UseGameService", "System.Boolean", typeof(bool), default(object));
		}
		public object Clone (object value, CloneArgs e)
		{
			if (value == null)
				return null;
			var res = new global::RenriNex.Objects.Models.Options.PackageGameServicesOptions ();
			CloneMembers (value, res, e);
			return res;
		}
		public void CloneMembers (object source, object target, CloneArgs e)
		{
			var obj = source as global::RenriNex.Objects.Models.Options.PackageGameServicesOptions;
			var res = target as global::RenriNex.Objects.Models.Options.PackageGameServicesOptions;
			if (obj == null)
				return;
			if (res == null)
				return;
			e.RegisterClone (source, res);
			// Both dictionaries go through CloneStringStringDictionary rather than plain
			// assignment, while the bool on the next line is assigned as is.
			res.LeaderboardsCodes = e.CloneStringStringDictionary (obj.LeaderboardsCodes);
			res.AchievementsCodes = e.CloneStringStringDictionary (obj.AchievementsCodes);
			res.UseGameService = obj.UseGameService;
		}
		/// <summary>
		/// Writes LeaderboardsCodes, then AchievementsCodes, then the flag. Both dictionaries have
		/// the same type, so swapping their order here or in Deserialize would not fail but would
		/// exchange their contents.
		/// </summary>
		public void Serialize (object value, SerializeWriter e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageGameServicesOptions)value;
			e.WriteStringStringDictionary (obj.LeaderboardsCodes);
			e.WriteStringStringDictionary (obj.AchievementsCodes);
			e.Write (obj.UseGameService);
		}
		public void Deserialize (object value, SerializeReader e)
		{
			var obj = (global::RenriNex.Objects.Models.Options.PackageGameServicesOptions)value;
			obj.LeaderboardsCodes = e.ReadStringStringDictionary ();
			obj.AchievementsCodes = e.ReadStringStringDictionary ();
			obj.UseGameService = e.Read<System.Boolean> ();
		}
	}
}
