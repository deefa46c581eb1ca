/*
 * Declares a parameterless unit of work that a caller runs through Execute.
 */
#region Imports

using RenriNex.Platform.Resources;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.RenderingSystem
{
    #region Interface

    public interface IUpdateAction
    {
        #region Methods

        void Execute();

        #endregion
    }

    #endregion
}
