namespace RenriNex.Core
{
    /// <summary>
    /// Тип диалога, который используется под конструкторе 
    ///  для создания нового объекта(иначе не реализуемо)
    /// </summary>
    public enum ConstructorDialogs
    {
        None,
        ResourceScript,
    }
}
