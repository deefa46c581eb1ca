/*
 * Byte layer kinds numbered 0 to 8 as plain values, not flags: Terrain (0x01) combined with
 * Platforms (0x02) gives 0x03, which is Service.
 */
namespace RenriNex.Objects.Models
{
    public enum LayerType : byte
    {
        None            = 0x00,
        Terrain         = 0x01,
        Platforms       = 0x02,
        Service         = 0x03,
        Pipes           = 0x04,
        Rails           = 0x05,
        PolygonsMesh    = 0x06,
        VertexPaint     = 0x07,
        CameraHints     = 0x08
    }
}
