// Stands in for Xamarin.Android's boxing of .NET values into Java objects (java.lang.String, java.lang.Integer, ...).

namespace Java.Lang
{
    /// <summary>
    /// A .NET value seen as a Java object, as Bundle.Get returns it; ToString gives the value's
    /// text.
    /// </summary>
    internal sealed class Value : Object
    {
        public Value(object value)
        {
            Content = value;
        }

        public object Content { get; private set; }

        public override string ToString()
        {
            return Content == null ? "null" : Content.ToString();
        }
    }
}
