/*
 * Stores a map from bundle name to version string as JSON with a top-level version number, and
 * pulls version lists out of storage keys. Load first reads only the version field through
 * VersionContainerBase. It parses the full VersionContainer only when that number is
 * VersionContainerVersion.V1. Save always writes version 1. Errors on either path are logged and
 * end in null or a skipped write instead of an exception.
 */
using System;
using System.Collections.Generic;

namespace RenriNex.Bundles.Versioning
{
    using System.IO;

    using RenriNex.Utilities;

    using Newtonsoft.Json;

    /// <summary>
    /// Minimal shape used to read only the version field before the full parse.
    /// </summary>
    public class VersionContainerBase
    {
        [JsonProperty("version")]
        public int Version { get; set; }
    }

    public class VersioningHelper
    {
        public static VersionContainer ReadVersionContainer(string path)
        {
            try
            {
                using (var manifestStream = RenriNex.Platform.PlatformFacade.Storage.OpenRead(path))
                {
                    return Load(manifestStream);
                }
            }
            catch (Exception e)
            {
                Log.Instance.Exception(e);
                return null;
            }
        }

        public static VersionContainer Load(Stream stream)
        {
            if (null == stream) return null;
            try
            {
               
                // Disposing the StreamReader closes the passed stream as well.
                using (var reader = new StreamReader(stream))
                {
                  
                    var content = reader.ReadToEnd();
                    // Empty or "null" JSON deserializes to null, so the Version access throws, and
                    // the error is logged and null returned.
                    var versionContainerBase = JsonConvert.DeserializeObject<VersionContainerBase>(content);
                    var version = (VersionContainerVersion)versionContainerBase.Version;
                    if (version == VersionContainerVersion.V1)
                    {
                        return JsonConvert.DeserializeObject<VersionContainer>(content);
                    }
                }

                return null;
            }
            catch(Exception e)
            {
                Log.Instance.Exception(e);
                return null;
            }
        }

        public static void Save(Stream stream, VersionContainer versionContainer)
        {
            if (null == stream) return;
            try
            {
                using (var writer = new StreamWriter(stream))
                {
                    // This overwrites Version on the caller's own object.
                    versionContainer.Version = 1;

                    var content = JsonConvert.SerializeObject(versionContainer, Formatting.Indented);
                    writer.Write(content);
                }
            }
            catch(Exception e)
            {
                Log.Instance.Exception(e);   
            }
        }

        public static MemoryStream Save(VersionContainer versionContainer)
        {
            using (var stream = new MemoryStream())
            {
                Save(stream, versionContainer);

                // The StreamWriter has already closed the inner stream, but ToArray still works on
                // a closed MemoryStream. The copy is an open stream positioned at zero.
                return new MemoryStream(stream.ToArray());
            }
        }

        /// <summary>
        /// Takes the third segment of keys that have exactly four "/" parts. For example,
        /// "a/b/1.2/x.welvevo" gives "1.2". Segments with a non-numeric extension, and duplicates,
        /// are skipped.
        /// </summary>
        public static List<string> ParseVersions(List<string> s3objects)
        {
            var parsedVerions = new List<string>();

            if (null != s3objects)
            {
                foreach (var s3Object in s3objects)
                {
                    var parts = s3Object.Split('/');
                    if (parts.Length == 4)
                    {
                        // The third segment is the version. The extension includes its dot, so
                        // index 1 is the first character after it. For example, "x.txt" gives
                        // ".txt", whose 't' is not a digit, so it is skipped. "1.2" gives ".2" and
                        // is kept.
                        var version = parts[2];
                        if (!string.IsNullOrEmpty(version)
                            && (!Path.HasExtension(version) || char.IsDigit(Path.GetExtension(version)[1]))
                            && !parsedVerions.Contains(version))
                        { 
                            parsedVerions.Add(parts[2]);
                        }
                    }
                }
            }

            // The result keeps the order in which each version first appears.
            return parsedVerions;
        }
    }

    // {content: {bundlename: 1.0.0.0}, version: 1}
    public class VersionContainer
    {
        public const string Name = "versions.json";

        [JsonProperty("version")]
        public int Version { get; set; }

        [JsonProperty("content")]
        public Dictionary<string, string> Content { get; set; }

        /// <summary>
        /// Text with a dot is parsed as it is. A bare number gets "0." in front because
        /// System.Version needs at least two parts, so "5" becomes 0.5. Invalid text or null throws
        /// to the caller.
        /// </summary>
        public static Version ParseVersion(string version)
        {
            if (version.Split('.').Length > 1)
            {
                return new Version(version);
            }
            return new Version("0." + version);
        }

        /// <summary>
        /// Splits on ';', logs and drops any part that fails to parse. For example, "1.2;abc;3"
        /// gives 1.2 and 0.3. An empty string gives an empty array because "0." does not parse.
        /// </summary>
        public static Version[] ParseVersions(string value)
        {
            var output = new List<Version>();
                foreach (var numbers in value.Split(';'))
                {
                    try
                    {
                        output.Add(ParseVersion(numbers));
                    }
                    catch (Exception e)
                    {
                        Log.Instance.Exception(e);
                    }
                }

            return output.ToArray();

        }

        /// <summary>
        /// Json.NET builds the object through this constructor, so JSON without a "content" key
        /// still yields an empty Content map, not null.
        /// </summary>
        public VersionContainer()
        {
            Version = 1;
            Content = new Dictionary<string, string>();
        }
    }
}
