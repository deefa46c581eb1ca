/*
 * Ordered list of layers with lock and visibility flags, adding a layer by name, inserting before
 * or after an existing layer, removing a layer and looking up an index.
 */
namespace RenriNex.Objects.Models.Scenes
{
    public interface ILayersList
    {
        bool IsLocked { get; }
        bool IsVisible { get; }

        Layer AddLayer(string layerName);

        void InsertAfter(Layer position, Layer value);

        void InsertBefore(Layer position, Layer value);

        void RemoveLayer(Layer layer);

        int IndexOf(Layer value);
    }
}
