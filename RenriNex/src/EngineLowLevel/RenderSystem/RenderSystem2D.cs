/*
 * Internal class that declares no fields, properties or methods.
 */
namespace RenriNex.EngineLowLevel.RenderSystem
{
    class RenderSystem2D
    {
    }
}
