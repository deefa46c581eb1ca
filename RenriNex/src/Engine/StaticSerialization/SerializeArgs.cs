using RenriNex.Core;

namespace RenriNex.Engine.StaticSerialization
{
    /// <summary>
    /// Gives the writer the ids it stores for references and urls.
    /// </summary>
    public abstract class SerializeArgs
    {
        /// <summary>
        /// 0 stands for null; other ids are below StaticSerializer.StringsMask.
        /// </summary>
        public abstract ulong GetRefId<T>(T value) where T : class;

        /// <summary>
        /// StaticSerializer.StringsMask combined with the index of the url in the urls list.
        /// </summary>
        public abstract ulong GetUrlIndex<T>(T value) where T : IPath;
    }
}
