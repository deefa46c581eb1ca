/*
 * Single callback that signals initialization is complete.
 */
namespace RenriNex.Objects.Scripting
{
    public interface IInitialized
    {
        void Initialized();
    }
}
