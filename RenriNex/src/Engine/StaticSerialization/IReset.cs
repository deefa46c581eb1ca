/*
 * Resets an object in place and returns nothing.
 */
namespace RenriNex.Engine.StaticSerialization
{
    public interface IReset
    {
        void Reset();
    }
}
