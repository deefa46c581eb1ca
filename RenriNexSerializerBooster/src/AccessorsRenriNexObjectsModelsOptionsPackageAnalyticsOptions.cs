/*
 * Exposes the string properties of PackageAnalyticsOptions by name. The constructor passes
 * AddAccessor a key plus a private getter and setter for each property, and those methods take
 * their target as object. Getters return the stored string, and setters cast the incoming object
 * back to string, so every call needs a PackageAnalyticsOptions target and a string or null value.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Objects.Models.Options;
	
	
	public class AccessorsRenriNexObjectsModelsOptionsPackageAnalyticsOptions : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageAnalyticsOptions()
		{
			// Each key is a hand-written literal, so renaming a property on the model does not
			// change the key given here.
			AddAccessor("AppCenterApiKey", this.GetAppCenterApiKey, this.SetAppCenterApiKey);
			AddAccessor("FlurryApiKey", this.GetFlurryApiKey, this.SetFlurryApiKey);
			AddAccessor("AmazonAppId", this.GetAmazonAppId, this.SetAmazonAppId);
			AddAccessor("AmazonIdentityPoolId", this.GetAmazonIdentityPoolId, this.SetAmazonIdentityPoolId);
		}
		
		/// <summary>
		/// For a target that is not a PackageAnalyticsOptions, `as` gives null and the property
		/// read throws NullReferenceException; the other getters behave the same way.
		/// </summary>
		private object GetAppCenterApiKey(object instance)
		{
			return (instance as PackageAnalyticsOptions).AppCenterApiKey;
		}
		
		/// <summary>
		/// A null value is stored as a null string, while a boxed number or any other non-string
		/// throws InvalidCastException before anything is assigned.
		/// </summary>
		private void SetAppCenterApiKey(object instance, object value)
		{
			(instance as PackageAnalyticsOptions).AppCenterApiKey = ((string)(value));
		}
		
		private object GetFlurryApiKey(object instance)
		{
			return (instance as PackageAnalyticsOptions).FlurryApiKey;
		}
		
		private void SetFlurryApiKey(object instance, object value)
		{
			(instance as PackageAnalyticsOptions).FlurryApiKey = ((string)(value));
		}
		
		private object GetAmazonAppId(object instance)
		{
			return (instance as PackageAnalyticsOptions).AmazonAppId;
		}
		
		private void SetAmazonAppId(object instance, object value)
		{
			(instance as PackageAnalyticsOptions).AmazonAppId = ((string)(value));
		}
		
		private object GetAmazonIdentityPoolId(object instance)
		{
			return (instance as PackageAnalyticsOptions).AmazonIdentityPoolId;
		}
		
		private void SetAmazonIdentityPoolId(object instance, object value)
		{
			(instance as PackageAnalyticsOptions).AmazonIdentityPoolId = ((string)(value));
		}
	}
}
