/*
 * Connects PackageOSXOptions to the static serialization engine: creating it empty, listing its
 * header entry, cloning it, and writing or reading its value. The stream holds exactly one string.
 * Any new member must be appended to Serialize, Deserialize, CloneMembers and SerializeHeader
 * alike.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{



    /// <summary>
    /// Serializer, cloner and factory for PackageOSXOptions. It has one string field.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageOSXOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new PackageOSXOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // The header entry is named BaseUrl, while the value itself moves through
            // DownloadBaseUrl.
            e.AddProperty("BaseUrl", "System.String", typeof(System.String), default(System.String));
        }
        public object Clone(object value, CloneArgs e)
        {
            if (value == null) return null;
            PackageOSXOptions local_self = new PackageOSXOptions();
            // If value is not a PackageOSXOptions, CloneMembers copies nothing and the blank
            // instance is returned.
            CloneMembers(value, local_self, e);
            return local_self;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            PackageOSXOptions s = source as PackageOSXOptions;
            PackageOSXOptions t = target as PackageOSXOptions;
            if (s == null) return;
            if (t == null) return;
            // Registration comes before the copy; if either object has another type, the method
            // returns without registering.
            e.RegisterClone(source, t);
            t.DownloadBaseUrl = s.DownloadBaseUrl;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            PackageOSXOptions self = (PackageOSXOptions)value;
            e.Write(self.DownloadBaseUrl);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            PackageOSXOptions self = (PackageOSXOptions)value;
            // Must stay the counterpart of the single write in Serialize.
            self.DownloadBaseUrl = e.ReadString();
        }
    }
}
