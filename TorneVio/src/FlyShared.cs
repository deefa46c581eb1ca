/*
 * Declares an empty options type deriving from BehaviorOptions, tagged with GenerateBooster.
 */
namespace TorneVio
{
    using RenriNex.Core;
    using RenriNex.Objects.Models.Abstracts;
    
    [GenerateBooster]
    public class FlyShared: BehaviorOptions
    {
        
    }
}
