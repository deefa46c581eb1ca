/*
 * Kinds of scene graph arcs; None is the zero default value.
 */
namespace Ivan.Common
{
    public enum SceneGraphArcType
    {
        None,
        Bridge,
        Walk,
        Jump,
        Creep,
        Ladder,
        Door,
        ConnectionsWalk,
        Rails,
        Wall
    }
}
