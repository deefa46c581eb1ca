/*
 * Callback that receives a component together with a value, both typed only as object.
 */
namespace RenriNex.Core
{
    public interface ISetterListener
    {
        void Listen(object component, object value);
    }
}
