/*
 * Holds the category names used to group properties in the property grid; each value equals its
 * constant's name and serves as a localization key.
 */
namespace RenriNex.Core
{
    /// <summary>
    /// Property grid categories (localization keys) for BranoniaCategoryAttribute.
    /// </summary>
    public static class PropertyCategory
    {
        public const string Resources = "Resources";
        public const string ParticleEmitter = "ParticleEmitter";
        /// <summary>
        /// The particle emitter's grid groups take the ParticleEmitter_ prefix with one suffix per
        /// group.
        /// </summary>
        public const string ParticleEmitter_PTime = "ParticleEmitter_PTime";
        public const string ParticleEmitter_PSize = "ParticleEmitter_PSize";
        public const string ParticleEmitter_PVelocity = "ParticleEmitter_PVelocity";
        public const string ParticleEmitter_PAccel = "ParticleEmitter_PAccel";
        public const string ParticleEmitter_PAngle = "ParticleEmitter_PAngle";
        public const string ParticleEmitter_PAngleVelocity = "ParticleEmitter_PAngleVelocity";
    }
}
