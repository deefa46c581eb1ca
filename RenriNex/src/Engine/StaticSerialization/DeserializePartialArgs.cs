/*
 * Reads the binary format in two steps. `DeserializeTypes` reads a types header into `Tables`,
 * matching each stored type name to a current type and serializer. `Deserialize` then reads a file
 * body against those templates. All objects of every readable table are created before any is
 * filled, so `GetObjectById` can return an object from a table that comes later in the file. Ids
 * at or above `StringsMask` resolve through the file's url list and
 * `BranoniaStringConverter.Default`. If `DeserializeTypes` has not filled `Tables`, every table of
 * the body is skipped and `NeedUpdate` is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RenriNex.Engine.Serialization;
using RenriNex.Platform;
using RenriNex.Utilities;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Reads what SerializePartialArgs writes. Tables holds the types read by DeserializeTypes and
    /// can be shared by several args; the objects of the file being read are kept per args.
    /// </summary>
    public class DeserializePartialArgs : DeserializeArgs
    {
        /// <summary>
        /// Keyed by the type id from the types header. Each entry serves as the template that
        /// `Deserialize` copies into a per-file table, and a repeated id replaces the earlier
        /// entry.
        /// </summary>
        public Dictionary<int, DeserializeFullTable> Tables = new Dictionary<int, DeserializeFullTable>();
        public BranoniaUrlsHeader Header = new BranoniaUrlsHeader();

        /// <summary>
        /// These per-file tables are disposed and emptied at the start of each `Deserialize` and,
        /// unless `keepTables` is set, at its end.
        /// </summary>
        private readonly Dictionary<int, DeserializeFullTable> _loadedTables = new Dictionary<int, DeserializeFullTable>();

        /// <summary>
        /// Reads the types header. A stored type that no longer exists keeps its table without a
        /// serializer, so its data is skipped and references to its objects read as null.
        /// </summary>
        public void DeserializeTypes(BinaryReader reader)
        {
            var magic = reader.ReadUInt64();
            if (magic != StaticSerializer.BranoniaSerializerMagicWord)
                throw new InvalidDataException("types header: wrong magic word");
            // One `Int32` in the header is read past and not used here.
            reader.ReadInt32();
            var booster = PlatformFacade.SerializerBooster;
            var count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                var id = reader.ReadInt32();
                var typeName = reader.ReadString();
                var type = BranoniaSerializer.Instance.GetTypeValue(typeName);
                // The serializer is null when the name resolves to no current type or when the
                // platform has no booster.
                var serializer = type == null || booster == null ? null : booster.GetSerializer(type);
                // The current layout is taken from the serializer and passed in while the stored
                // header is read. `Deserialize` later compares the two to choose a reader.
                var actual = new SerializeHeaderArgs();
                if (serializer != null)
                    serializer.SerializeHeader(actual);
                var stored = new DeserializeHeaderArgs();
                stored.Read(reader, actual);
                if (serializer == null)
                    Log.Instance.Warning(string.Format("deserializer: type {0} is not known, its objects are skipped", typeName));
                Tables[id] = new DeserializeFullTable
                {
                    Id = id,
                    Type = type,
                    Serializer = serializer,
                    ActualHeader = actual,
                    DeserializedHeader = stored
                };
            }
        }

        /// <summary>
        /// Reads one file body: root id, urls, then the tables. All objects are created first, so
        /// references between tables resolve whatever order the tables come in.
        /// </summary>
        public object Deserialize(BinaryReader reader, bool keepTables)
        {
            var magic = reader.ReadUInt64();
            if (magic != StaticSerializer.BranoniaSerializerMagicWord)
                throw new InvalidDataException("serialized data: wrong magic word");

            // The previous file's tables are dropped so that ids of this file cannot resolve into
            // them.
            DisposeTables();
            Header = new BranoniaUrlsHeader { ObjectId = reader.ReadUInt64() };
            var urlsCount = reader.ReadInt32();
            Urls = new string[urlsCount];
            for (int i = 0; i < urlsCount; i++)
                Urls[i] = reader.ReadString();
            // Urls are decoded lazily by `GetObjectById`, and this array caches the results.
            UrlsDecoded = new object[urlsCount];
            Header.Urls = Urls;

            var booster = PlatformFacade.SerializerBooster;
            var natives = new Dictionary<DeserializeFullTable, SerializeRuntimeReader>();
            var tablesCount = reader.ReadInt32();
            for (int i = 0; i < tablesCount; i++)
            {
                var id = reader.ReadInt32();
                var count = reader.ReadInt32();
                var length = reader.ReadInt32();
                // Each table body is read into its own buffer, so skipping a table still leaves
                // the main reader at the start of the next one.
                var data = new MemoryStream(reader.ReadBytes(length), false);

                DeserializeFullTable template;
                Tables.TryGetValue(id, out template);
                var table = new DeserializeFullTable
                {
                    Id = id,
                    Args = this,
                    Count = count,
                    Data = data,
                    BinaryReader = new BinaryReader(data)
                };
                _loadedTables[id] = table;
                // A table of unknown type stays in `_loadedTables`, but no objects are created for
                // it.
                if (template == null || template.Serializer == null)
                {
                    NeedUpdate = true;
                    continue;
                }
                table.Type = template.Type;
                table.Serializer = template.Serializer;
                table.ActualHeader = template.ActualHeader;
                table.DeserializedHeader = template.DeserializedHeader;

                var runtimeReader = new SerializeRuntimeReader { Table = table, Reader = table.BinaryReader };
                // When the stored layout matches the current one, the runtime reader reads
                // directly.
                if (table.DeserializedHeader.IsSame(table.ActualHeader))
                {
                    table.Reader = runtimeReader;
                }
                else if (table.DeserializedHeader.Properties.TrueForAll(p => p.Type != null))
                {
                    // When the layouts differ but every stored member type is known, reading goes
                    // through a synchronize reader that wraps the runtime reader.
                    var synchronizeReader = new SerializeSynchronizeReader { Table = table, RuntimeReader = runtimeReader };
                    synchronizeReader.ReflectSerializeMethods();
                    table.Reader = synchronizeReader;
                    NeedUpdate = true;
                }
                else
                {
                    Log.Instance.Warning(string.Format("deserializer: stored members of {0} name missing types, its objects are skipped", table.Type));
                    NeedUpdate = true;
                    continue;
                }
                natives.Add(table, runtimeReader);

                // The booster's instanciator is used when there is one, and the table's serializer
                // otherwise.
                var instanciator = (booster == null ? null : booster.GetInstanciator(table.Type)) ?? table.Serializer;
                for (int j = 0; j < count; j++)
                    table.Objects.Add(instanciator.Instanciate());
            }

            // The second pass fills the objects once all tables have their instances.
            foreach (var pair in natives)
            {
                var table = pair.Key;
                try
                {
                    for (int j = 0; j < table.Objects.Count; j++)
                    {
                        var value = table.Objects[j];
                        // Values are read per object, and the cache is cleared after each one so
                        // nothing carries over to the next object.
                        table.Reader.ReadValues();
                        table.Serializer.Deserialize(value, table.Reader);
                        var native = value as INativeSerializer;
                        if (native != null)
                            native.Deserialize(pair.Value);
                        table.Reader.ClearCache();
                    }
                }
                catch (Exception e)
                {
                    // The rest of this table's data can no longer be found, the other tables are
                    // still read.
                    Log.Instance.Exception(e);
                    NeedUpdate = true;
                }
            }

            // The root is fetched before the tables may be disposed. A root id of 0 gives null.
            var root = GetObjectById(Header.ObjectId);
            if (!keepTables)
                DisposeTables();
            return root;
        }

        public override object GetObjectById(ulong id)
        {
            // Id 0 stands for a null reference.
            if (id == 0)
                return null;
            if (id >= StaticSerializer.StringsMask)
            {
                // The url index is the part of the id kept by `StringsIdMask`. An index past the
                // url list gives null.
                var index = (int)(id & StaticSerializer.StringsIdMask);
                if (Urls == null || index >= Urls.Length)
                    return null;
                if (UrlsDecoded[index] == null)
                    UrlsDecoded[index] = BranoniaStringConverter.Default.ToObject(Urls[index]);
                return UrlsDecoded[index];
            }
            DeserializeFullTable table;
            // The upper 32 bits minus one give the table id, so an id whose upper bits are 3 looks
            // in table 2.
            if (!_loadedTables.TryGetValue((int)(id >> 32) - 1, out table))
                return null;
            var objectIndex = (int)(id & StaticSerializer.StringsIdMask);
            // An index past the table's objects gives null.
            return objectIndex < table.GetObjectsCount() ? table.GetObject(objectIndex) : null;
        }

        private void DisposeTables()
        {
            foreach (var table in _loadedTables.Values)
                table.Dispose();
            _loadedTables.Clear();
        }
    }
}
