/*
 * Holds two groups of string constants, editor names and converter names, and each value spells
 * out its own identifier. Because they are const, their text is copied into each referencing
 * assembly when that assembly is built. A changed value therefore takes effect only after those
 * assemblies are rebuilt. Nothing prevents two members from sharing a value.
 */
namespace RenriNex.Core
{
    /// <summary>
    /// Editor names. CustomObject has the same text as ConvertersNames.CustomObject, so the bare
    /// string alone cannot tell which group it came from.
    /// </summary>
    public static class EditorNames 
    {
        public const string JSScriptMachine = "JSScriptMachine";
        public const string JSScriptText = "JSScriptText";
        public const string Variable = "Variable";
        public const string StringArray = "StringArray";
        public const string Link = "Link";
        public const string Color = "Color";
        public const string ColorWithAlpha = "ColorWithAlpha";
        public const string Resource = "Resource";
        public const string CustomObject = "CustomObject";
        public const string CustomVisualObject = "CustomVisualObject";
        public const string VisualObjectName = "VisualObjectName";
        public const string VisualObjectPath = "VisualObjectPath";
        public const string EventName = "EventName";
        public const string SkeletonName = "SkeletonName";
        public const string EmitterName = "EmitterName";
        public const string SpriteName = "SpriteName";
        public const string DummyName = "DummyName";
        public const string UIStyle = "UIStyle";
        public const string MultilineString = "MultilineString";
        public const string FlagsEnum = "FlagsEnum";
        public const string ImagePicker = "ImagePicker";
        public const string FilePicker = "FilePicker";
    }

    /// <summary>
    /// Converter names; Empty holds the text "Empty", not an empty string.
    /// </summary>
    public static class ConvertersNames
    {
        public const string Radians = "Radians";
        public const string SpriteImage = "SpriteImage";
        public const string SkeletonAnimation = "SkeletonAnimation";
        public const string ObjectName = "ObjectName";
        public const string VisualObject = "VisualObject";
        public const string Component = "Component";
        public const string Vector = "Vector";
        public const string AnyObject = "AnyObject";
        public const string Expandable = "Expandable";
        public const string ImageResource = "ImageResource";
        public const string Empty = "Empty";
        public const string CustomObject = "CustomObject";
        public const string BehaviorName = "BehaviorName";
        public const string AnimationName = "AnimationName";
        public const string SoundName = "SoundName";
        public const string SkeletonAnimationName = "SkeletonAnimationName";
        public const string SkeletonBonesNames = "SkeletonBonesNames";
        public const string PrefabSceneNames = "PrefabSceneNames";
        public const string AtlasName = "AtlasName";
        public const string ClassCreater = "ClassCreater";
        public const string VertexPaintName = "VertexPaintName";
        public const string EventNamesList = "EventNamesList";
        public const string SkeletonSkin = "SkeletonSkin";
        public const string StandartValues = "StandartValues";
    }
}
