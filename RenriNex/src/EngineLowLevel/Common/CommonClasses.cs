/*
 * Holds one mutable static IQuadtree2D shared by all callers; it is null until assigned.
 */
namespace RenriNex.EngineLowLevel.Common
{
    public static class CommonClasses
    {
        public static IQuadtree2D Quadtree;
    }
}
