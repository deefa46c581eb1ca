/*
 * Reads and writes the bundle manifest as a little-endian binary stream that starts with an int32
 * BundlesManifestVersion. Reading switches on that number to one of three parsers. They differ
 * only in whether the two app-version strings and each bundle's compressed size are present.
 * Writing always emits the V30 layout. Read failures are logged and returned as null, while write
 * failures reach the caller.
 */
using RenriNex.Platform;
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Utilities;

namespace RenriNex.Bundles
{
    public static class BundlesManifestHelper
    {
        public static BundlesManifest ReadBundlesManifest(string path)
        {
            try
            {
                // A missing or unreadable file is caught here, logged, and returned as null like
                // any parse error.
                using (var manifestStream = PlatformFacade.Storage.OpenRead(path))
                {
                    return ReadBundlesManifest(manifestStream);
                }
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e);
                return null;
            }
        }
        public static BundlesManifest ReadBundlesManifest(Stream manifestStream)
        {
            try
            {
                // A null stream gives a null manifest, not an exception.
                if(manifestStream==null)   return null;
                // Disposing the BinaryReader also closes the caller's stream, so the stream cannot
                // be reused after reading.
                using (var reader = new BinaryReader(manifestStream))
                {
                    // A number with no matching case, such as 0 or 4, falls through to return
                    // null.
                    var version = (BundlesManifestVersion)reader.ReadInt32();

                    switch (version)
                    {
                        case BundlesManifestVersion.First:
                            return ReadBundlesManifestV1(reader);

                        case BundlesManifestVersion.V20:
                            return ReadBundlesManifestV2(reader);

                        case BundlesManifestVersion.V30:
                            return ReadBundlesManifestV3(reader);
                    }
                }

                return null;
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e);
                return null;
            }
        }

        /// <summary>
        /// V1 layout: an int32 bundle count, then for each bundle a length-prefixed key string, an
        /// int32 hash length and that many hash bytes, an int64 size, an int32 entry count and the
        /// entry strings. No compressed size is stored, so -1 stands in for it, and the app
        /// versions become empty strings.
        /// </summary>
        private static BundlesManifest ReadBundlesManifestV1(BinaryReader reader)
        {
            var bundles = new List<Bundle>();

            var count = reader.ReadInt32();
            for (var i = 0; i < count; i++)
            {
                var bundleKey = reader.ReadString();

                // If the stream ends early, ReadBytes returns a shorter array instead of throwing.
                // A negative length does throw, and the whole read becomes null.
                var hashLenght = reader.ReadInt32();
                var hash = reader.ReadBytes(hashLenght);

                var size = reader.ReadInt64        ();

                var entriesCount = reader.ReadInt32();

                var entries = new List<string>();
                for (var j = 0; j < entriesCount; j++)
                {
                    entries.Add(reader.ReadString());
                }

                bundles.Add(new Bundle(bundleKey, hash, entries, size, -1));
            }

            return new BundlesManifest(string.Empty, string.Empty, bundles);
        }

        private static BundlesManifest ReadBundlesManifestV2(BinaryReader reader)
        {
            // V2 adds the iOS and Android app-version strings before the bundle count; the bundle
            // records are the same as in V1.
            var appVersionIOS = reader.ReadString();
            var appVersionAndroid = reader.ReadString();

            var bundles = new List<Bundle>();

            var count = reader.ReadInt32();

            for (var i = 0; i < count; i++)
            {
                var bundleKey = reader.ReadString();

                var hashLenght = reader.ReadInt32();
                var hash = reader.ReadBytes(hashLenght);

                var size = reader.ReadInt64();

                var entriesCount = reader.ReadInt32();

                var entries = new List<string>();
                for (var j = 0; j < entriesCount; j++)
                {
                    entries.Add(reader.ReadString());
                }

                bundles.Add(new Bundle(bundleKey, hash, entries, size, -1));
            }

            return new BundlesManifest(appVersionIOS, appVersionAndroid, bundles);
        }

        private static BundlesManifest ReadBundlesManifestV3(BinaryReader reader)
        {
            var appVersionIOS = reader.ReadString();
            var appVersionAndroid = reader.ReadString();

            var bundles = new List<Bundle>();

            var count = reader.ReadInt32();

            for (var i = 0; i < count; i++)
            {
                var bundleKey = reader.ReadString();

                var hashLenght = reader.ReadInt32();
                var hash = reader.ReadBytes(hashLenght);

                var size = reader.ReadInt64();
                // V3 inserts an int64 compressed size right after the size.
                var compressedSize = reader.ReadInt64();

                var entriesCount = reader.ReadInt32();

                var entries = new List<string>();
                for (var j = 0; j < entriesCount; j++)
                {
                    entries.Add(reader.ReadString());
                }

                bundles.Add(new Bundle(bundleKey, hash, entries, size, compressedSize));
            }

            return new BundlesManifest(appVersionIOS, appVersionAndroid, bundles);
        }

        public static void WriteBundlesManifest(BundlesManifest manifest, Stream manifestStream)
        {
            // Disposing the writer closes manifestStream. There is no try/catch, so a null
            // manifest, key, hash, entry list or entry string throws to the caller.
            using (var writer = new BinaryWriter(manifestStream))
            {
                writer.Write((int)BundlesManifestVersion.V30);

                // Null app versions are written as empty strings, so reading gives them back as
                // empty, not null.
                writer.Write(manifest.AppVersionIOS ?? string.Empty);
                writer.Write(manifest.AppVersionAndroid ?? string.Empty);

                writer.Write(manifest.Bundles.Count);
                foreach (var bundle in manifest.Bundles)
                {
                    writer.Write(bundle.Key);

                    // The hash length goes before the bytes so the reader knows how many to
                    // consume. The field order here must match ReadBundlesManifestV3 exactly.
                    writer.Write(bundle.Hash.Length);
                    writer.Write(bundle.Hash);

                    writer.Write(bundle.Size);
                    writer.Write(bundle.CompressedSize);

                    writer.Write(bundle.Entries.Count);
                    foreach (var entry in bundle.Entries)
                    {
                        writer.Write(entry);
                    }
                }
            }
        }
    }
}
