/*
 * Byte-backed mesh render kinds; None is zero.
 */
namespace RenriNex.Objects.Models.Resources.Mesh
{
    public enum MeshRenderType : byte
    {
        None = 0,
        Blend = 1,
        Solid = 2
    }
}
