/*
 * Enumerates two node kinds, Calculation (0) and Execution (1).
 */
namespace RenriNex.Core
{
    public enum BranoniaGraphNodeType
    {
        Calculation,
        Execution
    }
}
