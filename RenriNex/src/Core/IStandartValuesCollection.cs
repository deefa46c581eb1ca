/*
 * Returns an object array of values for the property named by propertyName.
 */
namespace RenriNex.Core
{
    public interface IStandartValuesCollection
    {
        object[] GetStandartValuesCollection(string propertyName);
    }
}
