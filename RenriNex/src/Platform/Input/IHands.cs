/*
 * Declares access to the left and right hands as separate IHand objects.
 */
namespace RenriNex.Platform.Input
{
    public interface IHands
    {
        IHand GetLeft();

        IHand GetRight();
    }
}
