/*
 * Lighting choice passed to SetupLightingMode: None (0) or DymanicCpu (1).
 */
namespace RenriNex.Engine.Graphics.Batch
{
    public enum LightingMode
    {
        None,
        DymanicCpu
    }
}
