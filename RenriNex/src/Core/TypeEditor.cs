namespace RenriNex.Core
{
    /// <summary>
    /// Names of the property grid editors for BranoniaTypeEditorAttribute; the same names other
    /// attributes give as text.
    /// </summary>
    public static class TypeEditor
    {
        public const string CustomObject = "CustomObject";
        public const string CustomVisualObject = "CustomVisualObject";
    }

    /// <summary>
    /// The editor names under the names behaviour libraries use; the values are TypeEditor's.
    /// </summary>
    public static class BranoniaEditorTypeConverter
    {
        public const string CustomVisualObject = TypeEditor.CustomVisualObject;
    }

    /// <summary>
    /// The editor names under the names behaviour libraries use; the values are TypeEditor's.
    /// </summary>
    public static class BranoniaTypeEditorFlags
    {
        public const string CustomVisualObject = TypeEditor.CustomVisualObject;
    }
}
