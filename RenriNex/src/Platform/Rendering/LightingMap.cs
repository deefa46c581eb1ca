namespace RenriNex.Platform.Rendering
{
    /// <summary>
    /// The light map a batch renderer draws lit sprites with; none is set while lighting is off.
    /// </summary>
    public class LightingMap
    {
    }
}
