/*
 * Picks whether scene behaviours update for all objects or only for visible ones.
 */
namespace RenriNex.Objects.Models.Scenes
{
    public enum BehavioursUpdateMode
    {
        All,
        Visible
    }
}
