namespace RenriNex.Engine.Content
{
    /// <summary>
    /// Describes a resource file.
    /// </summary>
    public interface IResourceSource
    {
        /// <summary>
        /// Name of the file this resource comes from.
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Определяет, имеется ли ссылка на файл локализации в источнике
        /// </summary>
        bool HasLocalization(string locale);
    }
}
