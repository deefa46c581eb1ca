namespace RenriNex.Objects
{
    public static class ObjectCastExtension
    {
        /// <summary>
        /// The value seen as T, or null when it is null or not a T (the "as" cast in a call chain).
        /// </summary>
        public static T As<T>(this object value) where T : class
        {
            return value as T;
        }
    }
}
