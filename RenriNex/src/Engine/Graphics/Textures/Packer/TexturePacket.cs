namespace RenriNex.Engine.Graphics.Textures.Packer
{
    /// <summary>
    /// A texture packed into a shared atlas page. Resources that are not packed report none.
    /// </summary>
    public class TexturePacket
    {
    }
}
