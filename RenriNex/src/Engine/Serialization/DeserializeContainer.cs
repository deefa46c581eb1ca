/*
 * Carries a deserialised result together with an IObjectsSource of id-keyed objects.
 */
namespace RenriNex.Engine.Serialization
{
    public class DeserializeContainer
    {
        public object Result;
        public IObjectsSource ObjectsSource;
    }
}
