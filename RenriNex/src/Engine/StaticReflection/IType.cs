/*
 * Looks up an IMethod by name alone, without parameter types.
 */
namespace RenriNex.Engine.StaticReflection
{
    public interface IType
    {
        IMethod GetMethod(string name);
    }
}
