namespace Ivan.Controls
{
    /// <summary>
    /// How a lift starts moving.
    /// </summary>
    public enum LiftMode
    {
        None,
        /// <summary>
        /// Если кнопка не активна, запускается автоматически
        /// </summary>
        Automatic,
        /// <summary>
        /// Только если есть дуга
        /// </summary>
        Manual
    }
}
