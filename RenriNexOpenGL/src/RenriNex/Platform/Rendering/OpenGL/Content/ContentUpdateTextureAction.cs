/*
 * Adds to a content action a way to name the texture it writes; ContentSystem.Update checks that
 * texture so it is not disposed while the action is pending.
 */
#region Using Statements

using System.Runtime.CompilerServices;
using llge;
using RenriNex.Platform.Resources;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
    #region Imports

    using RenriNex.Platform.Resources;
    using RenriNex.Platform.Rendering.OpenGL.RenderingSystem;

    #endregion

    public abstract class ContentUpdateTextureAction : ContentUpdateAction
    {
        #region Methods

        public abstract TextureImage GetTexture();

        #endregion
    }
}
