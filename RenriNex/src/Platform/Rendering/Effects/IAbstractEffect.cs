/*
 * Effect driven by one parameter object of class type T.
 */
namespace RenriNex.Platform.Rendering.Effects
{
    public interface IAbstractEffect<in T> : IEffect where T : class
    {
        bool ParametersEqual(T p1, T p2);

        void ApplyParameters(T parameters);
    }
}
