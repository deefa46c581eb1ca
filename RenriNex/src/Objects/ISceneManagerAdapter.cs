namespace RenriNex.Objects
{
    /// <summary>
    /// Interface object that adapters scene manager.
    /// </summary>
    public interface ISceneManagerAdapter
    {
        /// <summary>
        /// Assigned scene manager.
        /// </summary>
        SceneManager SceneManager { get; set; }
    }
}
