/*
 * Indexer kinds; None (0) is the default value.
 */
namespace RenriNex.Engine.Terrain
{
    public enum IndexerType
    {
        None,
        Platform,
        Terrain,
        Pipes
    }
}
