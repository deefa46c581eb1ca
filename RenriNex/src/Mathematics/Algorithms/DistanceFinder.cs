/*
 * Binary-searches an ascending array for the last index whose value is at most the query,
 * returning 0 when the query is below the first value.
 */
namespace RenriNex.Mathematics.Algorithms
{
    /// <summary>
    /// Ищет индекс элемента в списке, удовлетворяющего условию. 
    /// </summary>
    public static class DistanceFinder
    {
        public static int FindDistance(float[] sortedDistances, float distanceToFind)
        {
            return FindDistanceRecursive(sortedDistances, distanceToFind, 0, sortedDistances.Length);
        }

        private static int FindDistanceRecursive(float[] sortedDistances, float dist, int i, int count)
        {
            if (count == 1) return i;
            if (count == 2) return dist >= sortedDistances[i + 1] ? i + 1 : i;
            // Example: [0, 10, 20, 30] with 15 checks index 2 (20) and recurses into indices 0..2,
            // then finds 10 <= 15 < 20 and returns 1. An empty array fails on its first index
            // read.
            var splitPos = count/2;
            var splitPosInArray = i + splitPos;
            float thisVal = sortedDistances[splitPosInArray];
            float prevVal = sortedDistances[splitPosInArray + 1];
            if (dist < thisVal) //levaya polovina
            {
                return FindDistanceRecursive(sortedDistances, dist, i, splitPos + 1);
            }

            if (dist >= prevVal) //pravaya polovina
            {
                return FindDistanceRecursive(sortedDistances, dist, splitPosInArray + 1, count - splitPos - 1);
            }

            return splitPosInArray;
        }
    }
}
