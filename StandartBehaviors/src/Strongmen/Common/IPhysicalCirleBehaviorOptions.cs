namespace StandartBehaviors.Strongmen.Common
{
    /// <summary>
    /// Интерфейс описывает плагин для работы с физикой для круглых объектов.
    /// </summary>
    public interface IPhysicalCirleBehaviorOptions
    {
        /// <summary>
        /// Получает или задает радиус фикстуры объекта.
        /// </summary>
        float FixtureRadius { get; set; }
    }
}
