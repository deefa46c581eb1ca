/*
 * Serializes, clones and instantiates PackageIOSOptions, which holds nineteen values: twelve
 * strings, three booleans, three enums and a color. Serialize writes them as one fixed sequence,
 * and Deserialize reads them back in exactly that sequence, so adding, removing or reordering a
 * member means changing both methods together. CloneMembers and SerializeHeader list the same
 * members in the same order. Enums travel as ints, strings go through the writer's string
 * overload, and the color goes through the generic write.
 */
using System;
using RenriNex;
using RenriNex.Mathematics;
using RenriNex.Engine;
using RenriNex.Utilities;
using RenriNex.Objects.Models;
using RenriNex.Objects.Models.Entities;
using RenriNex.Objects.Models.Options;
using RenriNex.Engine.StaticSerialization;

namespace RenriNex.SerializerBooster
{



    public class ExtensionSerializerRenriNexObjectsModelsOptionsPackageIOSOptions : IExtensionSerializer, IExtensionCloner, IExtensionInstanciator
    {
        /// <summary>
        /// Returns a fresh PackageIOSOptions for the engine to fill, since Deserialize only assigns
        /// into an object it is given.
        /// </summary>
        public object Instanciate()
        {
            return new PackageIOSOptions();
        }
        public void SerializeHeader(SerializeHeaderArgs e)
        {
            // Describes each member in write order with its name, type name, type and a default;
            // strings default to null, and the enum, boolean and color entries pass null rather
            // than a typed default.
            e.AddProperty("BundleId", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("AppName", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("Version", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("Build", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("Edition", "RenriNex.Utilities.Edition", typeof(RenriNex.Utilities.Edition), null);
            e.AddProperty("InappPostfix", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("TextureCompression", "RenriNex.Objects.Models.TextureCompressions", typeof(RenriNex.Objects.Models.TextureCompressions), null);
            e.AddProperty("SoundEffectsFormat", "RenriNex.Objects.Models.SoundEffectsFormat", typeof(RenriNex.Objects.Models.SoundEffectsFormat), null);
            e.AddProperty("UseAppodeal", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AppodealKey", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("AppodealTesting", "System.Boolean", typeof(System.Boolean), null);
            e.AddProperty("AppIcon", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("LaunchImageBackground", "RenriNex.Mathematics.Color", typeof(RenriNex.Mathematics.Color), null);
            e.AddProperty("LaunchImage", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("DefaultLocale", "System.String", typeof(System.String), default(System.String));
            e.AddProperty("UsePrental", "System.Boolean", typeof(System.Boolean), null);
            // The two scene area names are the only entries given a non-null default, each a
            // literal string.
            e.AddProperty("StartSceneAreaName", "System.String", typeof(System.String), "_universalCrossPromoStartupListIOS");
            e.AddProperty("CrossPromoSceneAreaName", "System.String", typeof(System.String), "_universalCrossPromoListIOS");
            // This entry is listed as BaseUrl, while the other methods carry the value through the
            // DownloadBaseUrl member.
            e.AddProperty("BaseUrl", "System.String", typeof(System.String), default(System.String));
        }
        public object Clone(object value, CloneArgs e)
        {
            // A null source yields null; otherwise a new object is made and filled by
            // CloneMembers, so both cloning paths share one copy routine.
            if (value == null) return null;
            PackageIOSOptions local_self = new PackageIOSOptions();
            CloneMembers(value, local_self, e);
            return local_self;
        }
        public void CloneMembers(object source, object target, CloneArgs e)
        {
            PackageIOSOptions s = source as PackageIOSOptions;
            PackageIOSOptions t = target as PackageIOSOptions;
            if (s == null) return;
            if (t == null) return;
            // The source is registered with its clone before copying; the members are plain
            // assignments, so strings and any reference-typed values end up shared with the
            // source.
            e.RegisterClone(source, t);
            t.BundleId = s.BundleId;
            t.AppName = s.AppName;
            t.Version = s.Version;
            t.Build = s.Build;
            t.Edition = s.Edition;
            t.InappPostfix = s.InappPostfix;
            t.TextureCompression = s.TextureCompression;
            t.SoundEffectsFormat = s.SoundEffectsFormat;
            t.UseAppodeal = s.UseAppodeal;
            t.AppodealKey = s.AppodealKey;
            t.AppodealTesting = s.AppodealTesting;
            t.AppIcon = s.AppIcon;
            t.LaunchImageBackground = s.LaunchImageBackground;
            t.LaunchImage = s.LaunchImage;
            t.DefaultLocale = s.DefaultLocale;
            t.UsePrental = s.UsePrental;
            t.StartSceneAreaName = s.StartSceneAreaName;
            t.CrossPromoSceneAreaName = s.CrossPromoSceneAreaName;
            t.DownloadBaseUrl = s.DownloadBaseUrl;
        }
        public void Serialize(object value, SerializeWriter e)
        {
            // A value of another type throws on the cast, and a null value throws on the first
            // member access.
            PackageIOSOptions self = (PackageIOSOptions)value;
            e.Write(self.BundleId);
            e.Write(self.AppName);
            e.Write(self.Version);
            e.Write(self.Build);
            // Each enum is written as its int value; Deserialize reads these three ints back at
            // the same positions.
            e.Write((int)self.Edition);
            e.Write(self.InappPostfix);
            e.Write((int)self.TextureCompression);
            e.Write((int)self.SoundEffectsFormat);
            e.Write(self.UseAppodeal);
            e.Write(self.AppodealKey);
            e.Write(self.AppodealTesting);
            e.Write(self.AppIcon);
            e.Write<RenriNex.Mathematics.Color>(self.LaunchImageBackground);
            e.Write(self.LaunchImage);
            e.Write(self.DefaultLocale);
            e.Write(self.UsePrental);
            e.Write(self.StartSceneAreaName);
            e.Write(self.CrossPromoSceneAreaName);
            e.Write(self.DownloadBaseUrl);
        }
        public void Deserialize(object value, SerializeReader e)
        {
            PackageIOSOptions self = (PackageIOSOptions)value;
            self.BundleId = e.ReadString();
            self.AppName = e.ReadString();
            self.Version = e.ReadString();
            self.Build = e.ReadString();
            self.Edition = (RenriNex.Utilities.Edition)e.Read<int>();
            self.InappPostfix = e.ReadString();
            // The stored int is narrowed to its low byte before the enum cast, so a stored 258
            // becomes 2; Edition above is cast from the full int.
            self.TextureCompression = (RenriNex.Objects.Models.TextureCompressions)(int)(byte)e.Read<int>();
            self.SoundEffectsFormat = (RenriNex.Objects.Models.SoundEffectsFormat)(int)(byte)e.Read<int>();
            self.UseAppodeal = e.Read<System.Boolean>();
            self.AppodealKey = e.ReadString();
            self.AppodealTesting = e.Read<System.Boolean>();
            self.AppIcon = e.ReadString();
            // Read with the same generic type used to write it, so the two calls must change
            // together.
            self.LaunchImageBackground = e.Read<RenriNex.Mathematics.Color>();
            self.LaunchImage = e.ReadString();
            self.DefaultLocale = e.ReadString();
            self.UsePrental = e.Read<System.Boolean>();
            self.StartSceneAreaName = e.ReadString();
            self.CrossPromoSceneAreaName = e.ReadString();
            self.DownloadBaseUrl = e.ReadString();
        }
    }
}
