/*
 * Hook an object implements to act after it is cloned.
 */
namespace RenriNex.Core
{
    public interface ICloneListener
    {
        void AfterClone();
    }
}
