/*
 * Fly world update order; declares only None, the zero value.
 */
namespace Ivan.SceneFly.World
{
    public enum FlyUpdateOrder
    {
        None,  
    }
}
