namespace RenriNex.Objects.Models.Abstracts
{
    /// <summary>
    /// Represents an object that can be adaptive to some specific implementations on the some platforms that support these features.
    /// The idea is borrowed from XAML, using this interface is necessary to use some platform specific implementations which has
    /// got some platform specific features.
    /// </summary>
    public interface IAdaptive
    {
        /// <summary>
        /// Gets an adapter(a platform specific part of the model).
        /// </summary>
        /// <returns>The adapter object</returns>
        object GetAdapter();
        
        /// <summary>
        /// Sets an adapter(a platform specific part of the model).
        /// </summary>
        /// <param name="adapter">The model adapter object</param>
        void SetAdapter(object adapter);
    }
}
