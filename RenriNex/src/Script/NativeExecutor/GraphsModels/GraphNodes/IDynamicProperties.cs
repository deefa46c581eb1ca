/*
 * Declares an indexed list of dynamic properties with a count.
 */
namespace RenriNex.Script.NativeExecutor.GraphsModels.GraphNodes
{
    public interface IDynamicProperties
    {
        int Count { get; }

        IDynamicProperty GetProperty(int index);
    }
}
