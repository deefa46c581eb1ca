/*
 * Entry points for copying and for binary (de)serialization of object graphs. Serialize first
 * writes the object data into a separate buffer. It then writes the type section and appends the
 * buffer after it, so the output holds types first and objects second. Deserialize reads the type
 * section first and then the object data, in that same order. Clone delegates to CloneArgs, either
 * a fresh one or one the caller supplies.
 */
using System;
using System.IO;
using RenriNex.Engine.Serialization;

namespace RenriNex.Engine.StaticSerialization
{
    public class StaticSerializer
    {
        public static SerializerVersion BranoniaSerializerVersion = SerializerVersion.V10;
        public static ulong BranoniaSerializerMagicWord = 0x006E006F006F006D;

        /// <summary>
        /// Masks that select the upper 32 bits and the lower 32 bits of a 64-bit value.
        /// </summary>
        public const ulong StringsMask = 0xFFFFFFFF00000000;
        public const ulong StringsIdMask = 0xFFFFFFFF;

        public static object Clone(object source)
        {
            var args = new CloneArgs();

            return args.CloneRef(source);
        }

        public static object Clone(object source, CloneArgs args)
        {
            return args.CloneRef(source);
        }



        public static MemoryStream Serialize(object source, Type[] ignores = null)
        {
            // A null ignore list becomes empty before it is passed on.
            if (ignores == null)
                ignores = new Type[]{};

            var mainStream = new MemoryStream();
            var serializer = new SerializePartialArgs();

            // Disposing this writer at the end closes mainStream; fullStream survives because its
            // own writer was opened with leaveOpen set to true.
            using (var sourceStream = new BinaryWriter(mainStream))
            {
                serializer.Serialize(source, ignores, new Type[] { }, sourceStream);


                var fullStream = new MemoryStream();
                using (var writer = new BinaryWriter(fullStream, System.Text.Encoding.UTF8, true))
                {
                    // The type section is produced after the object data but placed before it.
                    serializer.SerializeTypes(writer);

                    var tmp = mainStream.ToArray();
                    fullStream.Write(tmp, 0, tmp.Length);
                    // The writer leaves the stream open. It is returned without rewinding, so the
                    // stream position is at its end; the caller must seek to 0 before reading it.
                    return fullStream;
                }
            }


        }

        public static object Deserialize(MemoryStream stream)
        {
            var deserializer = new DeserializePartialArgs();
            object source = null;

            // Disposing the BinaryReader also closes the caller's stream, so that stream cannot be
            // used after Deserialize returns.
            using (var sourceStream = new BinaryReader(stream))
            {
                deserializer.DeserializeTypes(sourceStream);
                source = deserializer.Deserialize(sourceStream, false);
            }
            return source;


        }
    }
}
