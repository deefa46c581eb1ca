namespace Ivan
{
    /// <summary>
    /// Порядок обновления компонентов и объектов на сцене
    /// </summary>
    public enum UpdateOrder
    {
        /// <summary>
        /// Listed from DynamicObject to Player, with Player last.
        /// </summary>
        None,
        DynamicObject,        
        Lifts,
        Ventils,
        OvlGuns,
        Triggers,
        Player
    }
}
