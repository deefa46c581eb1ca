using System;

namespace RenriNex.Core
{
    /// <summary>Irespective of type trimming settings, across platforms,
    /// ensures that a type is always available to runtime
    /// (rather than being trimmed out as unused - at build time). </summary>
    /// <remarks>
    /// For more info, see: http://www.mono-project.com/Xamarin_Android_Specifics#Linking
    /// </remarks>
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
