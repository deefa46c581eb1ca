/*
 * Holds the static render data of a scene. It exposes a save path, a visibility check, a getter
 * and setter for LayerStaticData, vertex paint options, the current scene and the layer that owns
 * the data.
 */
namespace RenriNex.Objects.Models.Scenes
{
    public interface IStaticDataContainer
    {
        string SavePath { get; }

        bool IsStaticDataVisible();

        LayerStaticData GetStaticRenderData();

        void SetStaticRenderData(LayerStaticData data);

        IVertexPaintOptions GetVertexPaintOptions();

        BasicScene ActualScene { get; }

        Layer GetStaticDataContainerLayer();
    }
}
