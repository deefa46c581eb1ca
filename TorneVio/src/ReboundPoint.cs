/*
 * Plain data holder pairing a 3D position with a time value.
 */
namespace TorneVio
{
    public class ReboundPoint
    {
        public float x { get; set; }
        public float y { get; set; }
        public float z { get; set; }
        public float time { get; set; }
    }
}
