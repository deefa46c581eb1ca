namespace RenriNex.Core
{
    /// <summary>
    /// Names of the property grid converters for BranoniaTypeConverterAttribute; the same names
    /// other attributes give as text.
    /// </summary>
    public static class TypeConverter
    {
        public const string AnimationName = "AnimationName";
        public const string CustomObject = "CustomObject";
        public const string Radians = "Radians";
        public const string SpriteImage = "SpriteImage";
        public const string Vector = "Vector";
    }

    /// <summary>
    /// The converter names under the names behaviour libraries use; the values are TypeConverter's.
    /// </summary>
    public static class BranoniaObjectsTypeConverter
    {
        public const string AnimationName = TypeConverter.AnimationName;
        public const string CustomObject = TypeConverter.CustomObject;
        public const string Vector = TypeConverter.Vector;
    }

    /// <summary>
    /// The converter names under the names behaviour libraries use; the values are TypeConverter's.
    /// </summary>
    public static class BranoniaTypeConverterFlags
    {
        public const string AnimationName = TypeConverter.AnimationName;
        public const string CustomObject = TypeConverter.CustomObject;
    }
}
