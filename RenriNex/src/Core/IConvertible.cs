/*
 * Lets an object return itself converted to a given System.Type; this is not System.IConvertible
 * despite the shared name.
 */
namespace RenriNex.Core
{
    public interface IConvertible
    {
        object ConvertTo(System.Type type);
    }
}
