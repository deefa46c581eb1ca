/*
 * Substitutes a single shared default instance per type for null references, so every null yields
 * the same object.
 */
namespace RenriNex.Core
{
    public static class ObjectDefaults<T> where T : class, new()
    {
        public static readonly T Default = new T();
    }

    public static class ObjectExtensions
    {
        public static T NullSafe<T>(this T value) where T : class, new()
        {
            return value ?? ObjectDefaults<T>.Default;
        }
    }
}
