using System;
using System.IO;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// One type's block of a loaded file: its data, the header stored with it and the header the
    /// code has now.
    /// </summary>
    public abstract class DeserializeTable
    {
        public int Id;
        public DeserializeArgs Args;
        public Stream Data;
        public BinaryReader BinaryReader;
        public DeserializeHeaderArgs DeserializedHeader;
        public SerializeHeaderArgs ActualHeader;
        public IExtensionSerializer Serializer;
        public SerializeReader Reader;

        public abstract int GetObjectsCount();
        public abstract Type GetObjectsType();
        public abstract object GetObject(int i);

        public virtual void Dispose()
        {
        }
    }
}
