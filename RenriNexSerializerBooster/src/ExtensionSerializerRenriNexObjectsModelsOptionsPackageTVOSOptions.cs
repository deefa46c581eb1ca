/*
 * Connects PackageTVOSOptions to the static serialization engine: a blank instance from
 * Instanciate, one header entry, a clone built through CloneMembers, and a stream holding just one
 * string.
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
    /// Serializer, cloner and factory for PackageTVOSOptions. Its layout is the same as
    /// PackageOSXOptions: one string.
    /// </summary>
    public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageTVOSOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        public object Instanciate()
        {
            return new PackageTVOSOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Named BaseUrl in the header, though the member read and written is DownloadBaseUrl.
            e.AddProperty("BaseUrl", "System.String", typeof(System.String), default(System.String));
        }
        public object Clone(object value, CloneArgs e)
        {
            // Null in gives null out; any other object goes through CloneMembers, which copies
            // nothing if the type does not match, leaving a blank instance.
            if (value == null) return null;
            PackageTVOSOptions local_self = new PackageTVOSOptions();
            CloneMembers(value, local_self, e);
            return local_self;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            PackageTVOSOptions s = source as PackageTVOSOptions;
            PackageTVOSOptions t = target as PackageTVOSOptions;
            if (s == null) return;
            if (t == null) return;
            e.RegisterClone(source, t);
            t.DownloadBaseUrl = s.DownloadBaseUrl;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // The cast throws for another type, and a null value fails on the member access.
            PackageTVOSOptions self = (PackageTVOSOptions)value;
            e.Write(self.DownloadBaseUrl);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            PackageTVOSOptions self = (PackageTVOSOptions)value;
            // Must stay the counterpart of the single write in Serialize.
            self.DownloadBaseUrl = e.ReadString();
        }
    }
}
