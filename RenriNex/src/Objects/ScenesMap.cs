/*
 * Lists scene names by kind and reads or writes them in a binary form. Each array is written as an
 * Int32 count followed by that many length-prefixed strings, in the order prefab, GUI, splash,
 * game.
 */
using System.IO;
using RenriNex.Core;

namespace RenriNex.Objects
{
    [GenerateBooster]
    public class ScenesMap
    {
        public string[] PrefabScenes;
        public string[] GuiScenes;
        public string[] SplashScenes;
        public string[] GameScenes;

        /// <summary>
        /// Each array must be non-null. For example, {"a","bc"} writes the count 2, then "a" and
        /// "bc", each with the BinaryWriter length prefix.
        /// </summary>
        public void Save(BinaryWriter writer, string[] strings)
        {
            writer.Write(strings.Length);
            for (int i = 0; i < strings.Length; i++)
            {
                writer.Write(strings[i]);
            }
        }

        public string[] LoadString(BinaryReader reader)
        {
            var result = new string[reader.ReadInt32()];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = reader.ReadString();
            }
            return result;
        }

        /// <summary>
        /// Reads in the same order that Save writes, since the stream carries no field names to
        /// match on.
        /// </summary>
        public void Load(BinaryReader reader)
        {
            PrefabScenes = LoadString(reader);
            GuiScenes = LoadString(reader);
            SplashScenes = LoadString(reader);
            GameScenes = LoadString(reader);
        }

        public void Save(BinaryWriter writer)
        {
            Save(writer, PrefabScenes);
            Save(writer, GuiScenes);
            Save(writer, SplashScenes);
            Save(writer, GameScenes);
        }
    }
}
