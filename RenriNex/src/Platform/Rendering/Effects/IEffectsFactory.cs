namespace RenriNex.Platform.Rendering.Effects
{
    using System;
    using RenriNex.Mathematics;

    /// <summary>
    /// Represents an effects factory interface for the current platform.
    /// </summary>
    public interface IEffectsFactory
    {
        /// <summary>
        /// Creates an IEffectBasic instance on the current platform.
        /// </summary>
        /// <returns>IEffectBasic instance.</returns>
        IEffectBasic CreateEffectBasic();
        
        /// <summary>
        /// Creates an IEffectCameraStream instance on the current platform.
        /// </summary>
        /// <returns>IEffectCameraStream instance.</returns>
        IEffectCameraStream CreateEffectHardwareCamera();

		/// <summary>
		/// Creates an IEffectBasicAlphaMask instance on the current platform.
		/// </summary>
		/// <returns>IEffectBasicAlphaMask instance.</returns>
		IEffectBasicAlphaMask CreateEffectBasicAlphaMask();

        /// <summary>
        /// Creates an IEffectFog instance on the current platform.
        /// </summary>
        /// <returns>IEffectFog instance.</returns>
        IEffectFog CreateEffectFog();

        /// <summary>
        /// Creates an IEffectHighlight instance on the current platform.
        /// </summary>
        /// <returns>IEffectHighlight instance.</returns>
		IEffectHighlight CreateEffectHightlight();
        
        /// <summary>
        /// Creates an ISolidEffect instance on the current platform.
        /// </summary>
        /// <returns>ISolidEffect instance.</returns>
        ISolidEffect CreateSolidEffect();

        /// <summary>
        /// Creates an ISpriteBatchEffect instance on the current platform.
        /// </summary>
        /// <returns>ISpriteBatchEffect instance.</returns>
        [Obsolete("CreateSpriteBatchEffect is deprecated, please use CreateSpritesEffect instead.")]
        ISpriteBatchEffect CreateSpriteBatchEffect();
        
        /// <summary>
        /// Creates an IAbstractEffect[SpritesEffectParameters] effect instance on the current platform.
        /// </summary>
        /// <returns>IAbstractEffect[SpritesEffectParameters] effect instance.</returns>
        IAbstractEffect<SpritesEffectParameters> CreateSpritesEffect();
        
        /// <summary>
        /// Creates an effect instance for the given parameters on the current platform.
        /// </summary>
        /// <typeparam name="T">Type of the parameters.</typeparam>
        /// <returns>IAbstractEffect instance.</returns>
        IAbstractEffect<T> CreateEffect<T>() where T : class;
    }
}
