namespace RenriNex.Core
{
    /// <summary>
    /// Round-trips a value through a string, so ConvertFromString must accept whatever
    /// ConvertToString produced.
    /// </summary>
    public interface IStringConvertible
    {
        // Сохранить значение в строку (для сохранения объекта)
        string ConvertToString();

        // Загрузить значение из строки при чтении файла
        void ConvertFromString(string value);
    }
}
