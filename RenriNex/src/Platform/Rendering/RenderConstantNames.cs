namespace RenriNex.Platform.Rendering
{
    /// <summary>
    /// Names of the effect constants set through IRenderConstants.GetConstant.
    /// </summary>
    public static class RenderConstantNames
    {
        public const string MixLevel = "MixLevel";
        public const string AlphaMask = "AlphaMask";
        public const string CameraStreamTexture = "CameraStreamTexture";
    }
}
