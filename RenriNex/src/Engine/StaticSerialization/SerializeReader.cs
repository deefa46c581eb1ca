using System.Collections.Generic;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Reading side of SerializeWriter; each method reads what the writer method of the same
    /// shape wrote.
    /// </summary>
    public abstract class SerializeReader
    {
        public DeserializeTable Table;

        public T Read<T>() where T : struct
        {
            return ReadValue<T>();
        }

        public abstract T ReadValue<T>() where T : struct;
        public abstract T ReadRef<T>() where T : class;
        public abstract T ReadUrl<T>() where T : class;
        public abstract string ReadString();

        public abstract List<T> ReadRefList<T>() where T : class;
        public abstract List<T> ReadValuesList<T>() where T : struct;
        public abstract List<string> ReadStringList();

        public abstract T[] ReadRefArray1<T>() where T : class;
        public abstract T[][] ReadRefArray2<T>() where T : class;
        public abstract T[][][] ReadRefArray3<T>() where T : class;
        public abstract string[] ReadStringArray1();
        public abstract string[][] ReadStringArray2();
        public abstract string[][][] ReadStringArray3();
        public abstract T[] ReadValuesArray1<T>() where T : struct;
        public abstract T[][] ReadValuesArray2<T>() where T : struct;
        public abstract T[][][] ReadValuesArray3<T>() where T : struct;

        public abstract Dictionary<TKey, TValue> ReadRefRefDictionary<TKey, TValue>() where TKey : class where TValue : class;
        public abstract Dictionary<TKey, TValue> ReadValueRefDictionary<TKey, TValue>() where TKey : struct where TValue : class;
        public abstract Dictionary<TKey, TValue> ReadRefValueDictionary<TKey, TValue>() where TKey : class where TValue : struct;
        public abstract Dictionary<TKey, TValue> ReadValueValueDictionary<TKey, TValue>() where TKey : struct where TValue : struct;
        public abstract Dictionary<string, string> ReadStringStringDictionary();
        public abstract Dictionary<string, T> ReadStringRefDictionary<T>() where T : class;
        public abstract Dictionary<T, string> ReadRefStringDictionary<T>() where T : class;
        public abstract Dictionary<string, T> ReadStringValueDictionary<T>() where T : struct;
        public abstract Dictionary<T, string> ReadValueStringDictionary<T>() where T : struct;

        /// <summary>
        /// Short names some generated serializers use for the one-dimensional readers.
        /// </summary>
        public string[] ReadStringArray()
        {
            return ReadStringArray1();
        }

        public T[] ReadRefArray<T>() where T : class
        {
            return ReadRefArray1<T>();
        }

        public List<T> ReadRefList1<T>() where T : class
        {
            return ReadRefList<T>();
        }

        /// <summary>
        /// Called before an object's Deserialize; readers that buffer a whole object read it here.
        /// </summary>
        public virtual void ReadValues()
        {
        }

        /// <summary>
        /// Called after an object's Deserialize to drop what ReadValues buffered.
        /// </summary>
        public virtual void ClearCache()
        {
        }

        /// <summary>
        /// Turns a url id (StringsMask | index) into the object its url names; each url is looked
        /// up once per loaded file.
        /// </summary>
        protected T DecodeUrl<T>(ulong id) where T : class
        {
            var args = Table.Args;
            var index = (int)(id & StaticSerializer.StringsIdMask);
            if (args.Urls == null || index < 0 || index >= args.Urls.Length)
                return null;
            if (args.UrlsDecoded == null || args.UrlsDecoded.Length != args.Urls.Length)
                args.UrlsDecoded = new object[args.Urls.Length];
            var value = args.UrlsDecoded[index];
            if (value == null)
            {
                value = BranoniaStringConverter.Default.ToObject(args.Urls[index]);
                args.UrlsDecoded[index] = value;
            }
            return value as T;
        }
    }
}
