/*
 * Enumerates graph node color styles: a default plus four named colors.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    public enum GraphColorStyle
    {
        Default,
        Green,
        Red,
        Pink,
        Yellow
    }
}
