/*
 * Records source-to-clone pairs and produces clones of given values.
 */
namespace RenriNex.Engine.Serialization.Boost
{
    public interface ICloneExecutor
    {
        void RegisterClone(object source, object clone);
        object ExecuteCloning(object value);
    }
}
