/*
 * Describes one packaged bundle: its key, content hash, sizes and the names of the entries it
 * holds.
 */
using System.Collections.Generic;

namespace RenriNex.Bundles
{
    public class Bundle
    {
        public string Key { get; private set; }
        public byte[] Hash { get; private set; }
        public long Size { get; private set; }
        public long CompressedSize { get; private set; }
        public List<string> Entries { get; private set; }

        public Bundle(string key, byte[] hash, List<string> entries, long size, long compressedSize)
        {
            Key = key;
            Hash = hash;
            Entries = entries;
            Size = size;
            CompressedSize = compressedSize;
        }

        /// <summary>
        /// Adds to the very list passed to the constructor, so whoever supplied that list sees the
        /// new entry; a null list throws.
        /// </summary>
        public void AddEntry(string entry)
        {
            Entries.Add(entry);
        }
    }
}
