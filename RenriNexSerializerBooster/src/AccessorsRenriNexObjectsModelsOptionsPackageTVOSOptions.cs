/*
 * Registers the upload and download base-URL properties of PackageTVOSOptions under their own
 * names. Getters read them through an `as` conversion of the instance, and setters write them
 * through a string cast of the value.
 */
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Utilities;
using RenriNex.Engine.StaticReflection;

namespace RenriNex.SerializerBooster
{
	public class AccessorsRenriNexObjectsModelsOptionsPackageTVOSOptions: ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageTVOSOptions()
		{
			AddAccessor("UploadBaseUrl", GetUploadBaseUrl, SetUploadBaseUrl);
			AddAccessor("DownloadBaseUrl", GetDownloadBaseUrl, SetDownloadBaseUrl);
		}

		private object GetUploadBaseUrl(object instance)
		{
			return (instance as PackageTVOSOptions).UploadBaseUrl;
		}

		/// <summary>
		/// Null is stored as null; a value that is not a string throws InvalidCastException before
		/// anything is assigned.
		/// </summary>
		private void SetUploadBaseUrl(object instance, object value)
		{
			(instance as PackageTVOSOptions).UploadBaseUrl = (string)value;
		}

		private object GetDownloadBaseUrl(object instance)
		{
			return (instance as PackageTVOSOptions).DownloadBaseUrl;
		}

		private void SetDownloadBaseUrl(object instance, object value)
		{
			(instance as PackageTVOSOptions).DownloadBaseUrl = (string)value;
		}
	}
}
