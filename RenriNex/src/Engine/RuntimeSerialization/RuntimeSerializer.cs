/*
 * Turns an object graph into a self-describing binary stream and back. Serialize walks the objects
 * registered as references, groups member data by runtime type, and then writes the header, root
 * id, strings, URLs, type headers and type data in that order. Deserialize checks the header and
 * reads the sections back in the same order. The _types cache is shared by every call on one
 * serializer, including the static Default. Clone joins the two through memory with one config, so
 * objects the config excepts come back as the same instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RenriNex.Engine.RuntimeSerialization
{
    using Converters;
    using Data;
    using Debugger;
    using Reflection;
    using Utilities;
    using Writer;

    public class RuntimeSerializer
    {
        public RuntimeSerializer() { }

        #region Fields

        /// <summary>
        /// Written first and compared on load; any other value makes Deserialize return null.
        /// </summary>
        public static ulong BranoniaSerializerMagicWord = 0x006e006f006f006d;
        public static RuntimeSerializerVersion BranoniaSerializerVersion = RuntimeSerializerVersion.V01;
        public static readonly RuntimeSerializer Default = new RuntimeSerializer();

        RuntimeTypes _types = new RuntimeTypes();

        #endregion

        #region Methods

        public void Serialize(object value, BinaryWriter writer, IUrlsConverter urlsConverter)
        {
            Serialize(value, writer, new RuntimeSerializerConfig(urlsConverter));
        }
        public void Serialize(object value, BinaryWriter writer, RuntimeSerializerConfig config)
        {
            var urlsConverter = config.UrlsConverter;

            var debugger = new RuntimeSerializerDebugger();

            using (var writeArgs = new RootWriteArgs(writer))
            {
                // Stays 0 when value is null, in which case no objects are written.
                var rootRefId = (ulong)0;
                var convertArgs = new ConvertToSerializerArgs(debugger);

                // A reused config starts a fresh map; excepted objects keep their ids and are not
                // written below.
                config.ExceptedObjectsMap.Clear();
                foreach (var ex in config.ExceptedObjects)
                {
                    var refId = convertArgs.AddRef(ex);
                    config.ExceptedObjectsMap[ex] = refId;
                }

                if (value != null)
                {
                    rootRefId = convertArgs.AddRef(value);

                    // Count is read again on every pass, so references that SerializeMembers
                    // registers while converting members are appended and visited by this same
                    // loop. The walk is breadth-first and ends once no new objects appear.
                    for (var i = 0; i < convertArgs.Refs.Items.Count; i++)
                    {
                        var instance = convertArgs.Refs.Items[i];
                        var refId = convertArgs.AddRef(instance);

                        var type = instance.GetType();
                        // Excepted objects keep their ids but write no data; on load, the config's
                        // map supplies them.
                        if (config.ExceptedObjectsMap.ContainsKey(instance))
                            continue;
                        // An object of an excepted type is recorded in the map the same way, so a
                        // later Deserialize with this config resolves its id to this live object.
                        if (config.IsTypeExcepted(type))
                        {
                            config.ExceptedObjectsMap.Add(instance, refId);
                            continue;
                        }

                        debugger.StartDebugEntry(instance);

                        var runtimeType = _types.GetRuntimeType(type);

                        var runtimeTypeWriter = writeArgs.GetChildArgs(runtimeType);

                        // The order of Entries must match the order in which members are appended
                        // to runtimeTypeWriter, since the loader pairs each id with the next
                        // instance in the block.
                        runtimeTypeWriter.Entries.Add(refId);

                        var baseInstance = runtimeType.ConvertInstanceToSerializer(instance);

                        try
                        {
                            runtimeType.SerializeMembers(convertArgs, runtimeTypeWriter, baseInstance);
                        }
                        catch (Exception ex)
                        {
                            // Logs the chain of parents recorded by the debugger, then rethrows,
                            // so the caller still sees the original exception.
                            var path = debugger.GetEntryPath(instance);
                            Log.Instance.Error($"exception while serialize entry:\n {path}");
                            Log.Instance.Exception(ex);
                            throw;
                        }

                        debugger.EndDebugEntry();

                    }
                }

                // Sections are written only now, after the walk, because the tables and per-type
                // blocks fill up during it; the loader reads them in exactly this order.
                writeArgs.SaveFileHeader();
                writeArgs.SaveRootId(rootRefId);
                writeArgs.SaveStringsTable(convertArgs.Strings);
                writeArgs.SaveUrlsTable(convertArgs.Urls, urlsConverter);
                writeArgs.SaveTypesHeader();
                writeArgs.SaveTypesData();
            }
        }

        public object Deserialize(BinaryReader reader, IUrlsConverter urlsConverter)
        {
            return Deserialize(reader, new RuntimeSerializerConfig(urlsConverter));
        }

        /// <summary>
        /// Reads only the URL strings of a stream, stepping over the root id and the strings table.
        /// Returns null on a wrong header, a failed load or an unsupported version.
        /// </summary>
        public string[] DeserializeUrls(BinaryReader reader)
        {
            using (var readArgs = new RootReadArgs(reader))
            {
                var fileHeader = readArgs.LoadFileHeader();

                if (fileHeader.BranoniaSerializerMagicWord != (ulong)BranoniaSerializerMagicWord)
                    return null;

                if (fileHeader.BranoniaSerializerVersion == RuntimeSerializerVersion.V01)
                {
                    try
                    {
                        return LoadUrlsV01(readArgs);
                    }
                    catch (Exception ex)
                    {
                        Utilities.Log.Instance.Exception(ex);
                    }
                }

                if (fileHeader.BranoniaSerializerVersion > BranoniaSerializerVersion)
                {
                    Utilities.Log.Instance.Error($"unable Deserialize higher version {fileHeader.BranoniaSerializerVersion}");
                    return null;
                }
            }

            return null;
        }

        public object Deserialize(BinaryReader reader, RuntimeSerializerConfig config)
        {
            using (var readArgs = new RootReadArgs(reader))
            {
                var fileHeader = readArgs.LoadFileHeader();

                if (fileHeader.BranoniaSerializerMagicWord != (ulong)BranoniaSerializerMagicWord)
                    return null;

                // A failed V01 load is logged and falls through to the final null instead of
                // throwing.
                if (fileHeader.BranoniaSerializerVersion == RuntimeSerializerVersion.V01)
                {
                    try
                    {
                        return LoadV01(readArgs, config);
                    }
                    catch (Exception ex)
                    {
                        Utilities.Log.Instance.Exception(ex);
                    }
                }

                // A version above the current one is refused with an error; any other unhandled
                // version returns null without a message.
                if (fileHeader.BranoniaSerializerVersion > BranoniaSerializerVersion)
                {
                    Utilities.Log.Instance.Error($"unable Deserialize higher version {fileHeader.BranoniaSerializerVersion}");
                    return null;
                }
            }
            
            return null;
        }

        string[] LoadUrlsV01(RootReadArgs readArgs)
        {
            // Read only to move past them; the root id and the strings are discarded.
            var rootId = readArgs.LoadRootId();

            var instances = new Dictionary<ulong, object>();

            readArgs.LoadStrignsTable(instances);
            return readArgs.LoadUrls();
        }

        object LoadV01(RootReadArgs readArgs, RuntimeSerializerConfig config)
        {
            var urlsConverter = config.UrlsConverter;

            var rootId = readArgs.LoadRootId();
            var instances = new Dictionary<ulong, object>();

            // Turns the object-to-id map filled by Serialize into id-to-object entries, so ids of
            // excepted objects resolve to the live objects. With a config that never went through
            // Serialize, the map is empty.
            foreach (var exc in config.ExceptedObjectsMap)
            {
                instances.Add(exc.Value, exc.Key);
            }

            readArgs.LoadStrignsTable(instances);
            // Strings, URLs and excepted objects share one id space. A repeated id makes
            // Dictionary.Add throw, which Deserialize logs before returning null.
            readArgs.LoadUrlsTable(instances, urlsConverter);

            var typesHeader = readArgs.LoadTypesHeader(_types, instances);

            var convertArgs = new ConvertToReflectionArgs(instances);
            readArgs.LoadTypesData(convertArgs, typesHeader);

            return convertArgs.GetRef(rootId);
        }

        /// <summary>
        /// Serialize fills config.ExceptedObjectsMap and Deserialize then reads it, so both must
        /// use this same config; the result is null if loading fails.
        /// </summary>
        public object Clone(object source, RuntimeSerializerConfig config)
        {
            using (var ms = new MemoryStream())
            {
                using (var bw = new BinaryWriter(ms))
                {
                    Serialize(source, bw, config);

                    using (var br = new BinaryReader(new MemoryStream(ms.ToArray())))
                    {
                        return Deserialize(br, config);
                    }
                }
            }
        }

        #endregion
    }
}
