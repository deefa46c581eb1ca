/*
 * Exposes the two URL strings of PackageCdnOptions, UploadBaseUrl and DownloadBaseUrl, as named
 * getter and setter pairs. The constructor registers both pairs with the ReflectionAccessors base,
 * so callers reach each property through a plain delegate call.
 */
namespace RenriNex.SerializerBooster
{
    public class AccessorsRenriNexObjectsModelsOptionsPackageCdnOptions : RenriNex.Engine.StaticReflection.ReflectionAccessors
    {
        public AccessorsRenriNexObjectsModelsOptionsPackageCdnOptions()
        {
			AddAccessor("UploadBaseUrl", GetUploadBaseUrl, SetUploadBaseUrl);
			AddAccessor("DownloadBaseUrl", GetDownloadBaseUrl, SetDownloadBaseUrl);
        }
		
		private object GetUploadBaseUrl(object instance)
		{
			return (instance as RenriNex.Objects.Models.Options.PackageCdnOptions).UploadBaseUrl;
		}
		
		/// <summary>
		/// Values are cast with (string), so null is stored as is, while a non-string value throws
		/// InvalidCastException.
		/// </summary>
		private void SetUploadBaseUrl(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Options.PackageCdnOptions).UploadBaseUrl = (string)value;
		}
		
		private object GetDownloadBaseUrl(object instance)
		{
			return (instance as RenriNex.Objects.Models.Options.PackageCdnOptions).DownloadBaseUrl;
		}
		
		private void SetDownloadBaseUrl(object instance, object value)
		{
			(instance as RenriNex.Objects.Models.Options.PackageCdnOptions).DownloadBaseUrl = (string)value;
		}
    }
}
