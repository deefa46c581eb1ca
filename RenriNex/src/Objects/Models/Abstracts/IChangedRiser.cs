/*
 * Lets a caller raise a changed notice on the implementer.
 */
namespace RenriNex.Objects.Models.Abstracts
{
    public interface IChangedRiser
    {
        void RiseChanged();
    }
}
