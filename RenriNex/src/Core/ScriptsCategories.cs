/*
 * Holds the category strings used to group scripts as compile-time constants. Because they are
 * const, their values are copied into every referencing assembly at compile time, so changing one
 * requires rebuilding those callers.
 */
namespace RenriNex.Core
{
    /// <summary>
    /// Field names and values do not always match: many values add a " category" or " Category"
    /// suffix with differing case, and some are unrelated to the field name. Match on the constant,
    /// not on a retyped string.
    /// </summary>
    public static class ScriptsCategories
    {
        public const string CommonScripts = "CommonScripts";
        public const string Quests = "Quests";
        public const string Analytics = "Analytics category";
        public const string Animation = "Animation Category";
        public const string Billing = "Billing category";
        public const string Input = "Input category";
        public const string Sound = "Sound category";
        /// <summary>
        /// One of the constants whose value shares nothing with its field name.
        /// </summary>
        public const string IvanBehaviors = "Mirko";
        public const string Game = "Game category";
        public const string GameServices = "Game Services category";
        public const string Component = "Component category";
        public const string Logic = "Logic Category";
        public const string Array = "Array Category";
        public const string Math = "Math Category";
        public const string Variables = "Variables category";
        public const string Advertising = "Advertizing category";
        public const string AdMob = "AdMob category";
        public const string Drawing = "Drawing category";
        public const string Script = "Script category";
        public const string Social = "Social category";
        public const string Entity = "Entity category";
        public const string Text = "Text category";
        public const string Transform = "Transform category";
        public const string Devices = "Devices";
        public const string Physics = "Physics category";
        public const string PermanentVariables = "Permanent variables category";
        public const string Loops = "Loops category";
        public const string Emitter = "Emitter category";
        public const string Controls = "Controls category";
        public const string TorneVioBehaviors = "TorneVio";
        public const string PlatformerBehaviors = "PlatformerScripts";
        public const string StrongmenBehaviors = "StrongmenScripts";
        public const string SystemBehaviors = "SystemBehaviorsScripts";

        /// <summary>
        /// Its value equals its field name, as do CommonScripts, Quests and Devices.
        /// </summary>
        public const string Experimental = "Experimental";
    }
}
