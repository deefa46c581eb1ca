namespace Ivan.Scenes
{
    /// <summary>
    /// How an arc is drawn.
    /// </summary>
    public enum ArcRenderType
    {
        None,
        /// <summary>
        /// InternalStart -> InternalEnd
        /// </summary>
        Edge,
        /// <summary>
        /// ExternalStart -> InternalStart -> InternalEnd -> ExternalEnd
        /// </summary>
        Spline,

    }
}
