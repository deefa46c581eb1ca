/*
 * Public class that declares no fields, properties or methods.
 */
namespace RenriNex.EngineLowLevel.UpdateSystems
{
    public class TransformSystem
    {
        
    }
}
