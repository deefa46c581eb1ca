/*
 * Exposes a Construct step separate from the constructor.
 */
namespace RenriNex.Core
{
    public interface IConstructible
    {
        void Construct();
    }

}
