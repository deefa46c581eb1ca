using RenriNex.Objects;

namespace Ivan
{
    /// <summary>
    /// Binds each behavior and its shared-options type to the string key under which the engine
    /// looks it up, so keys must stay stable and unique.
    /// </summary>
    public static class IvanBehaviorsRegistrator
    {
        /// <summary>
        /// Call once at startup, before any scene or object that names one of these keys is loaded.
        /// </summary>
        public static void Register()
        {
            // Keys under Gui omit the sub-namespace, so the key is not derived from the full
            // type name.
            BehaviorsData.RegisterBehavior<Gui.CatBehavior, Gui.CatSharedOptions>("Ivan.CatBehavior");
        }
    }
}
