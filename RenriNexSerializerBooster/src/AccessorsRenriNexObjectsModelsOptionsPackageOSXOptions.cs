/*
 * Exposes the two URL-named properties of PackageOSXOptions by key, using the same getter and
 * setter pattern as the other option accessor classes: `as` on the instance and a string cast on
 * the value.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Utilities;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsOptionsPackageOSXOptions: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageOSXOptions()
		{
			AddAccessor("UploadBaseUrl", GetUploadBaseUrl, SetUploadBaseUrl);
			AddAccessor("DownloadBaseUrl", GetDownloadBaseUrl, SetDownloadBaseUrl);
		}

		/// <summary>
		/// An instance that is not a PackageOSXOptions, including a PackageIOSOptions with
		/// properties of the same names, becomes null and throws NullReferenceException.
		/// </summary>
		private object GetUploadBaseUrl(object instance)
		{
			return (instance as PackageOSXOptions).UploadBaseUrl;
		}

		private void SetUploadBaseUrl(object instance, object value)
		{
			(instance as PackageOSXOptions).UploadBaseUrl = (string)value;
		}

		private object GetDownloadBaseUrl(object instance)
		{
			return (instance as PackageOSXOptions).DownloadBaseUrl;
		}

		private void SetDownloadBaseUrl(object instance, object value)
		{
			(instance as PackageOSXOptions).DownloadBaseUrl = (string)value;
		}
	}
}
