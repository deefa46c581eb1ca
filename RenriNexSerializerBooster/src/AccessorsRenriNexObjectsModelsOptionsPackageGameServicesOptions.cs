/*
 * Lets callers read and write the three PackageGameServicesOptions properties by name through
 * object-typed delegates registered with AddAccessor. Getters convert the untyped instance with
 * `as`, and setters cast the value to the property's type.
 */
using System.Collections.Generic;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Utilities;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsOptionsPackageGameServicesOptions: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageGameServicesOptions()
		{
			AddAccessor("LeaderboardsCodes", GetLeaderboardsCodes, SetLeaderboardsCodes);
			AddAccessor("AchievementsCodes", GetAchievementsCodes, SetAchievementsCodes);
			AddAccessor("UseGameService", GetUseGameService, SetUseGameService);
		}

		private object GetLeaderboardsCodes(object instance)
		{
			return (instance as PackageGameServicesOptions).LeaderboardsCodes;
		}

		/// <summary>
		/// The value must be a Dictionary&lt;string, string&gt; (or a subclass of it) or null;
		/// other implementations of IDictionary&lt;string, string&gt; throw InvalidCastException.
		/// </summary>
		private void SetLeaderboardsCodes(object instance, object value)
		{
			(instance as PackageGameServicesOptions).LeaderboardsCodes = (Dictionary<string, string>)value;
		}

		private object GetAchievementsCodes(object instance)
		{
			return (instance as PackageGameServicesOptions).AchievementsCodes;
		}

		private void SetAchievementsCodes(object instance, object value)
		{
			(instance as PackageGameServicesOptions).AchievementsCodes = (Dictionary<string, string>)value;
		}

		private object GetUseGameService(object instance)
		{
			return (instance as PackageGameServicesOptions).UseGameService;
		}

		/// <summary>
		/// The value must be a boxed bool; null throws NullReferenceException and a boxed integer
		/// throws InvalidCastException.
		/// </summary>
		private void SetUseGameService(object instance, object value)
		{
			(instance as PackageGameServicesOptions).UseGameService = (bool)value;
		}
	}
}
