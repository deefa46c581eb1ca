/*
 * Lets PackageBackendOptions be read and written by property name. The constructor pairs six
 * literal keys with private getter and setter methods, and each method downcasts its object target
 * with `as` before using the property. Five of the properties are strings passed through as
 * object. BackendUseOneUser is a bool, boxed on the way out and unboxed on the way in.
 */
namespace RenriNex.SerializerBooster
{
	using RenriNex.Engine.StaticReflection;
	using RenriNex.Objects.Models.Options;
	
	
	public class AccessorsRenriNexObjectsModelsOptionsPackageBackendOptions : ReflectionAccessors
	{
		public AccessorsRenriNexObjectsModelsOptionsPackageBackendOptions()
		{
			AddAccessor("BackendApplicationProtocol", this.GetBackendApplicationProtocol, this.SetBackendApplicationProtocol);
			AddAccessor("BackendApplicationServer", this.GetBackendApplicationServer, this.SetBackendApplicationServer);
			AddAccessor("BackendApplicationName", this.GetBackendApplicationName, this.SetBackendApplicationName);
			AddAccessor("BackendApplicationKey", this.GetBackendApplicationKey, this.SetBackendApplicationKey);
			AddAccessor("BackendApplicationVersion", this.GetBackendApplicationVersion, this.SetBackendApplicationVersion);
			AddAccessor("BackendUseOneUser", this.GetBackendUseOneUser, this.SetBackendUseOneUser);
		}
		
		/// <summary>
		/// For a target of the wrong type, `as` returns null and the read throws
		/// NullReferenceException; no fallback value is returned.
		/// </summary>
		private object GetBackendApplicationProtocol(object instance)
		{
			return (instance as PackageBackendOptions).BackendApplicationProtocol;
		}
		
		/// <summary>
		/// The protocol text is stored as given, and this setter adds no separator and makes no
		/// check.
		/// </summary>
		private void SetBackendApplicationProtocol(object instance, object value)
		{
			(instance as PackageBackendOptions).BackendApplicationProtocol = ((string)(value));
		}
		
		private object GetBackendApplicationServer(object instance)
		{
			return (instance as PackageBackendOptions).BackendApplicationServer;
		}
		
		private void SetBackendApplicationServer(object instance, object value)
		{
			(instance as PackageBackendOptions).BackendApplicationServer = ((string)(value));
		}
		
		private object GetBackendApplicationName(object instance)
		{
			return (instance as PackageBackendOptions).BackendApplicationName;
		}
		
		private void SetBackendApplicationName(object instance, object value)
		{
			(instance as PackageBackendOptions).BackendApplicationName = ((string)(value));
		}
		
		private object GetBackendApplicationKey(object instance)
		{
			return (instance as PackageBackendOptions).BackendApplicationKey;
		}
		
		private void SetBackendApplicationKey(object instance, object value)
		{
			(instance as PackageBackendOptions).BackendApplicationKey = ((string)(value));
		}
		
		private object GetBackendApplicationVersion(object instance)
		{
			return (instance as PackageBackendOptions).BackendApplicationVersion;
		}
		
		private void SetBackendApplicationVersion(object instance, object value)
		{
			(instance as PackageBackendOptions).BackendApplicationVersion = ((string)(value));
		}
		
		private object GetBackendUseOneUser(object instance)
		{
			return (instance as PackageBackendOptions).BackendUseOneUser;
		}
		
		/// <summary>
		/// Unboxing accepts only a boxed bool. Null throws NullReferenceException, and a boxed int
		/// such as 0 throws InvalidCastException instead of meaning false.
		/// </summary>
		private void SetBackendUseOneUser(object instance, object value)
		{
			(instance as PackageBackendOptions).BackendUseOneUser = ((bool)(value));
		}
	}
}
