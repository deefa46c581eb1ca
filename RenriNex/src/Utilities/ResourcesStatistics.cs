/*
 * Keeps two counters, resource loads and unloads, each raised with an atomic increment so that
 * several threads may report at once, and prints both with their difference.
 */
namespace RenriNex.Utilities
{
    /// <summary>
    /// Counts the resources the content bundle loaded and unloaded.
    /// </summary>
    public class ResourcesStatistics
    {
        private int _loaded;
        private int _unloaded;

        public void AddLoad()
        {
            System.Threading.Interlocked.Increment(ref _loaded);
        }

        public void AddUnload()
        {
            System.Threading.Interlocked.Increment(ref _unloaded);
        }

        public override string ToString()
        {
            // held is loads minus unloads, e.g. 10 loaded and 4 unloaded give held 6.
            return $"loaded {_loaded}, unloaded {_unloaded}, held {_loaded - _unloaded}";
        }
    }
}
