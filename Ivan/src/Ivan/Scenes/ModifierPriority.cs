/*
 * Modifier priorities; values run from WalkPlatforms at zero to Boxes at six.
 */
namespace Ivan.Scenes
{
    public enum ModifierPriority
    {
        WalkPlatforms,
        Doors,
        Buttons,
        Jumps,
        Bridges,
        Lifts,
        Boxes,        
    }
}
