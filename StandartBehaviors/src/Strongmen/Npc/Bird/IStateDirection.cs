/*
 * Exposes a read-write float Direction for a state object to implement.
 */
using RenriNex.Mathematics;
using RenriNex.Core;



namespace StandartBehaviors.Strongmen.Npc.Bird
{

    public interface IStateDirection
    {
        float Direction { get; set; }
    }

  
}
