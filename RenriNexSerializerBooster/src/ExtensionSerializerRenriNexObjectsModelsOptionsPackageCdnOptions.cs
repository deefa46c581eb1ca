/*
 * Lets the serialization engine create, describe, deep-copy, write and read a PackageCdnOptions,
 * whose only stored state is one string.
 */
using System;

namespace RenriNex.SerializerBooster
{
    public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageCdnOptions: RenriNex.Engine.StaticSerialization.IExtensionSerializer, RenriNex.Engine.StaticSerialization.IExtensionCloner, RenriNex.Engine.StaticSerialization.IExtensionInstanciator
    {
		public object Instanciate ()
		{
			return new RenriNex.Objects.Models.Options.PackageCdnOptions ();
		}
		public void SerializeHeader(RenriNex.Engine.StaticSerialization.SerializeHeaderArgs e) {
		    // The declared default for this string is null.
		    e.AddProperty("BaseUrl", "System.String", typeof(System.String), null);
		}

		public object Clone(object value, RenriNex.Engine.StaticSerialization.CloneArgs e) {
			// A null source clones to null, and no instance is created.
			if (value == null)
				return null;
			RenriNex.Objects.Models.Options.PackageCdnOptions a = new RenriNex.Objects.Models.Options.PackageCdnOptions ();
			CloneMembers(value, a, e);
			return a;
		}

		public void CloneMembers(object source, object target, RenriNex.Engine.StaticSerialization.CloneArgs e) {
		    RenriNex.Objects.Models.Options.PackageCdnOptions x = source as RenriNex.Objects.Models.Options.PackageCdnOptions;
		    RenriNex.Objects.Models.Options.PackageCdnOptions y = target as RenriNex.Objects.Models.Options.PackageCdnOptions;
		    if (x == null) return;
		    if (y == null) return;
		    e.RegisterClone(source, y);
		    // The string is assigned, not copied. .NET strings are immutable, so sharing the
		    // instance cannot let a change to one object show in the other.
		    y.DownloadBaseUrl = x.DownloadBaseUrl;
		}

		/// <summary>
		/// BaseUrl (DownloadBaseUrl) is the one string written. Deserialize reads it back in the same place.
		/// </summary>
		public void Serialize(object value, RenriNex.Engine.StaticSerialization.SerializeWriter e) {
			RenriNex.Objects.Models.Options.PackageCdnOptions x = ((RenriNex.Objects.Models.Options.PackageCdnOptions)value);
			e.Write(x.DownloadBaseUrl);
		}

		/// <summary>
		/// Reads the string back in the place it was written.
		/// </summary>
		public void Deserialize(object value, RenriNex.Engine.StaticSerialization.SerializeReader e) {
			// A null value passes the cast and then throws NullReferenceException at the
			// assignment. An object of another type throws InvalidCastException.
			RenriNex.Objects.Models.Options.PackageCdnOptions x = ((RenriNex.Objects.Models.Options.PackageCdnOptions)value);
			x.DownloadBaseUrl = e.ReadString();
		}

    }
}
