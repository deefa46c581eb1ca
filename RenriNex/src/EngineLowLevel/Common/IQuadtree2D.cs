/*
 * Inserts a box with int data and returns an id, removes entries by id, and queries a box for an
 * int array.
 */
namespace RenriNex.EngineLowLevel.Common
{
    public interface IQuadtree2D
    {
        int Insert(float minX, float minY, float maxX, float maxY, int userData);
        void Remove(int quadtreeId);
        int[] Query(float minX, float minY, float maxX, float maxY);
    }
}
