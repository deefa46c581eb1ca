#region Using Statements

using System.Runtime.CompilerServices;
using llge;
using RenriNex.Platform.Resources;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
}
