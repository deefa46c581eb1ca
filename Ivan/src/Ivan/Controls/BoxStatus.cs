namespace Ivan.Controls
{
    /// <summary>
    /// Статусы коробки
    /// </summary>
    public enum BoxStatus
    {
        None,
        /// <summary>
        /// Магнитится и может быть двинута колесиком
        /// </summary>
        OnMagnet,
        /// <summary>
        /// Box rests on the ground, no longer on a magnet.
        /// </summary>
        OnGround,
        /// <summary>
        /// Box is being carried by a player.
        /// </summary>
        WithPlayer
    }
}
