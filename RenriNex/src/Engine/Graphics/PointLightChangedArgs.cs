/*
 * Event data naming the changed light; PlayMode defaults to true.
 */
namespace RenriNex.Engine.Graphics
{
    public class PointLightChangedArgs
    {
        public PointLight Light;
        public bool PlayMode = true;
    }
}
