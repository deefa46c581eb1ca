#region Using Statements

using llge;
using RenriNex.Engine.Content;
using RenriNex.Script;

#endregion

namespace RenriNex.Platform.Rendering.OpenGL.Content
{
}
