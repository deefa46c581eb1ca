/*
 * Lists the kinds of block a code generator can produce, from namespace down to plain code.
 */
namespace RenriNex.Engine.StaticSerialization.CodeGeneration
{
    public enum CodeBlockType
    {
        Namespace,
        Initializer,
        Class,
        Method,
        Code
    }
}
