/*
 * Describes a sound effect by its duration and a list of locale names. HasLocalization reports
 * whether a given locale is in that list.
 */
using System;
using System.Linq;
using RenriNex.Core;

namespace RenriNex.Objects.Models.Resources
{
    /// <summary>
    /// Resource containing sound effect data
    /// </summary>
    [GenerateBooster]
    public class ResourceSoundEffect : Resource
    {
        public float Duration;
        //LOCALE RESOURCE
        public string[] SupportedLocales = new string[0];

        public ResourceSoundEffect()
        {
        }

        public ResourceSoundEffect(string name)
            : base(name)
        {
        }

        /// <summary>
        /// A null list returns false, and the default empty array also gives false for every
        /// locale.
        /// </summary>
        public override bool HasLocalization(string locale)
        {
            if (SupportedLocales == null)
                return false;
            return SupportedLocales.Contains(locale);
        }
    }
}
